using WELRONIA.Models.MemberManager;

namespace WELRONIA.BLL.Interfaces.MemberManager
{
    /// <summary>
    /// 会员操作历史操作接口
    /// </summary>
    public interface IMemberOperationHistoryService : IService<MemberOperationHistory>
    {
        /// <summary>
        /// 查询会员卡历史记录总数
        /// </summary>
        /// <param name="condition">会员卡操作历史对象</param>
        /// <returns>总数</returns>
        int GetAllCount(MemberOperationHistory condition);
    }
}
