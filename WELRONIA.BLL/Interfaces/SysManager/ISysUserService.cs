using WELRONIA.Models.SysManager;

namespace WELRONIA.BLL.Interfaces.SysManager
{
    /// <summary>
    /// 系统用户操作接口
    /// </summary>
    public interface ISysUserService : IService<SysUser>
    {
        /// <summary>
        /// 系统用户登陆操作
        /// </summary>
        /// <param name="account">系统用户账户</param>
        /// <param name="pwd">系统用户密码</param>
        /// <returns>系统用户</returns>
        SysUser Login(string account, string pwd);
    }
}
