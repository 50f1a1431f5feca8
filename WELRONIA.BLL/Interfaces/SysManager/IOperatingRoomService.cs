using WELRONIA.Models.SysManager;

namespace WELRONIA.BLL.Interfaces.SysManager
{
    /// <summary>
    /// 房间操作接口
    /// </summary>
    public interface IOperatingRoomService : IService<OperatingRoom>
    {
    }
}
