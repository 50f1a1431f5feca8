using WELRONIA.Models.CashManage;

namespace WELRONIA.BLL.Interfaces.CashManage
{
    /// <summary>
    /// 还款记录操作接口
    /// </summary>
    public interface IOffCreditRecordTableService : IService<OffCreditRecordTable>
    {
    }
}
