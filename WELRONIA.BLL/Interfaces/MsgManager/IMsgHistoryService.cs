using WELRONIA.Models.MsgManager;

namespace WELRONIA.BLL.Interfaces.MsgManager
{
    /// <summary>
    /// 短信发送记录操作接口
    /// </summary>
    public interface IMsgHistoryService : IService<MsgHistory>
    {
    }
}
