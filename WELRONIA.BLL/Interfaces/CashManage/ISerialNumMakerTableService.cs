using WELRONIA.Models.CashManage;
using WELRONIA.Common;

namespace WELRONIA.BLL.Interfaces.CashManage
{
    /// <summary>
    /// 通用单号生成器操作接口
    /// </summary>
    public interface ISerialNumMakerTableService : IService<SerialNumMakerTable>
    {
        /// <summary>
        /// 获取通用单号记录
        /// </summary>
        /// <param name="name">通用单号名称</param>
        /// <returns>通用单号记录</returns>
        SerialNumMakerTable FindInfoByTableName(string name);
        
        /// <summary>
        /// 更新通用单号记录
        /// </summary>
        /// <param name="entiy">通用单号对象</param>
        /// <returns>消息结果</returns>
        ResultMessage UpdateByTablename(SerialNumMakerTable entiy);
    }
}
