using WELRONIA.Models.MsgManager;

namespace WELRONIA.DAL.Interfaces.MsgManager
{
    /// <summary>
    /// 短信发送记录
    /// </summary>
    public interface IMsgHistoryDao : IDao<MsgHistory>
    {
    }
}
