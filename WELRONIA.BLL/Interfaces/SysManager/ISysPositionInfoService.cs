using WELRONIA.Models.SysManager;

namespace WELRONIA.BLL.Interfaces.SysManager
{
    /// <summary>
    /// 职位操作接口
    /// </summary>
    public interface ISysPositionInfoService : IService<SysPositionInfo>
    {
    }
}
