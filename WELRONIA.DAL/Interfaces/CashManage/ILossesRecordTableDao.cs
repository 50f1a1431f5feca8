/*
 * Data access for debt records, plus a lookup of every record for one card id.
 */
using System.Collections.Generic;
using WELRONIA.Models.CashManage;

namespace WELRONIA.DAL.Interfaces.CashManage
{
    /// <summary>
    /// 欠款记录
    /// </summary>
    public interface ILossesRecordTableDao : IDao<LossesRecordTable>
    {
        IList<LossesRecordTable> FindByCardId(int cardId);
    }
}
