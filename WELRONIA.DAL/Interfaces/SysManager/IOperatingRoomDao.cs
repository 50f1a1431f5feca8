using WELRONIA.Models.SysManager;

namespace WELRONIA.DAL.Interfaces.SysManager
{
    /// <summary>
    /// 房间
    /// </summary>
    public interface IOperatingRoomDao : IDao<OperatingRoom>
    {
    }
}
