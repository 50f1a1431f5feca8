/*
 * Adds a login lookup to IService<SysUser>.
 */
using WELRONIA.Models.SysManager;
using WELRONIA.Common;
namespace WELRONIA.BLL.Interfaces.SysManager
{
    /// <summary>
    ///表T_SysUser的IService
    /// 若有自己的方法，请扩展
    /// 若要覆盖一些方法请使用new
    /// </summary>
    public partial interface ISysUserService:IService<SysUser>
    {
        /// <summary>
        /// Takes account and password strings and returns a SysUser.
        /// </summary>
        SysUser Login(string account, string pwd);
    }
}
