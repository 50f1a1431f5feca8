using WELRONIA.Models.SysManager;

namespace WELRONIA.BLL.Interfaces.SysManager
{
    /// <summary>
    /// 公告类型操作接口
    /// </summary>
    public interface INoticeTypeService : IService<NoticeType>
    {
    }
}
