using WELRONIA.Models.SysManager;

namespace WELRONIA.DAL.Interfaces.SysManager
{
    /// <summary>
    /// 用户
    /// </summary>
    public interface ISysUserDao : IDao<SysUser>
    {
    }
}
