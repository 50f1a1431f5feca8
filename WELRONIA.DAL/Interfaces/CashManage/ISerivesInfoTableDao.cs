using WELRONIA.Models.CashManage;

namespace WELRONIA.DAL.Interfaces.CashManage
{
    /// <summary>
    /// 服务明细
    /// </summary>
    public interface ISerivesInfoTableDao : IDao<SerivesInfoTable>
    {
    }
}
