using WELRONIA.Models.FreeCardManage;

namespace WELRONIA.DAL.Interfaces.FreeCardManage
{
    /// <summary>
    /// 免费卡销售记录
    /// </summary>
    public interface ICardSaleRecordDao : IDao<CardSaleRecord>
    {
    }
}
