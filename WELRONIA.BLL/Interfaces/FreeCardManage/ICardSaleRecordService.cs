using WELRONIA.Models.FreeCardManage;

namespace WELRONIA.BLL.Interfaces.FreeCardManage
{
    /// <summary>
    /// 免费卡销售记录操作接口
    /// </summary>
    public interface ICardSaleRecordService : IService<CardSaleRecord>
    {
    }
}
