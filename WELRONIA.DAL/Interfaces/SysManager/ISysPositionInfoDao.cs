using WELRONIA.Models.SysManager;

namespace WELRONIA.DAL.Interfaces.SysManager
{
    /// <summary>
    /// 职位
    /// </summary>
    public interface ISysPositionInfoDao : IDao<SysPositionInfo>
    {
    }
}
