using WELRONIA.Models.SysManager;

namespace WELRONIA.BLL.Interfaces.SysManager
{
    /// <summary>
    /// 公告接收操作接口
    /// </summary>
    public interface INoticeReceivingService : IService<NoticeReceiving>
    {
    }
}
