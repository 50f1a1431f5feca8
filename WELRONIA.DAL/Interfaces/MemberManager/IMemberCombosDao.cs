using WELRONIA.Common;
using WELRONIA.Models.MemberManager;

namespace WELRONIA.DAL.Interfaces.MemberManager
{
    ///<summary>
    /// 会员卡表接口类
    ///</summary>
    public interface IMemberCombosDao : IDao<MemberCombos>
    {
     /// <summary>
     /// 根据Id查询消费记录
     /// </summary>
     /// <param name="id"></param>
     /// <returns></returns>
        MemberCombos FindByCombosId(int id);
    }
}
