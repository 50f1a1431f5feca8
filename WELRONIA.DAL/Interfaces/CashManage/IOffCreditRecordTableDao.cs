using WELRONIA.Models.CashManage;

namespace WELRONIA.DAL.Interfaces.CashManage
{
    /// <summary>
    /// 还款记录
    /// </summary>
    public interface IOffCreditRecordTableDao : IDao<OffCreditRecordTable>
    {
    }
}
