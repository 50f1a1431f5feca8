using WELRONIA.Models.SysManager;

namespace WELRONIA.DAL.Interfaces.SysManager
{
    /// <summary>
    /// 公告类型
    /// </summary>
    public interface INoticeTypeDao : IDao<NoticeType>
    {
    }
}
