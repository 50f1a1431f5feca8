/*
 * Data access for revisit reminders, with a search driven by a condition object's fields.
 */
using System.Collections.Generic;
using WELRONIA.Models.MemberManager;

namespace WELRONIA.DAL.Interfaces.MemberManager
{
    /// <summary>
    /// 回访提醒
    /// </summary>
    public interface IRemaindVisitDao : IDao<RemaindVisit>
    {
        IList<RemaindVisit> FindInfoForSearch(RemaindVisit condition);
    }
}
