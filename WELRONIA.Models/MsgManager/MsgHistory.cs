/*
 * SMS send record entity keyed by MsgHistoryId, with inherited query fields.
 */
using System;

namespace WELRONIA.Models.MsgManager
{
    /// <summary>
    /// 短信发送记录
    /// </summary>
    [Serializable]
    public class MsgHistory : ModelBase
    {
        public int MsgHistoryId { get; set; }
    }
}
