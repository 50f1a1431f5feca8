/*
 * SMS template entity keyed by MsgTemplateId, with inherited query fields.
 */
using System;

namespace WELRONIA.Models.MsgManager
{
    /// <summary>
    /// 短信模板
    /// </summary>
    [Serializable]
    public class MsgTemplate : ModelBase
    {
        public int MsgTemplateId { get; set; }
    }
}
