/*
 * Revisit-reminder entity, also passed as the search condition object.
 */
using System;

namespace WELRONIA.Models.MemberManager
{
    /// <summary>
    /// 回访提醒
    /// </summary>
    [Serializable]
    public class RemaindVisit : ModelBase
    {
        public int RemaindVisitId { get; set; }
    }
}
