using WELRONIA.Models.CashManage;

namespace WELRONIA.BLL.Interfaces.CashManage
{
    /// <summary>
    /// 充值明细操作接口
    /// </summary>
    public interface IChargeDetailsTableService : IService<ChargeDetailsTable>
    {
    }
}
