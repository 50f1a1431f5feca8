using WELRONIA.Models.SysManager;

namespace WELRONIA.DAL.Interfaces.SysManager
{
    /// <summary>
    /// 公告接收
    /// </summary>
    public interface INoticeReceivingDao : IDao<NoticeReceiving>
    {
    }
}
