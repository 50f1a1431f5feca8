using WELRONIA.Models.CashManage;

namespace WELRONIA.DAL.Interfaces.CashManage
{
    /// <summary>
    /// 充值明细
    /// </summary>
    public interface IChargeDetailsTableDao : IDao<ChargeDetailsTable>
    {
    }
}
