using WELRONIA.Models.CashManage;

namespace WELRONIA.BLL.Interfaces.CashManage
{
    /// <summary>
    /// 服务明细操作接口
    /// </summary>
    public interface ISerivesInfoTableService : IService<SerivesInfoTable>
    {
    }
}
