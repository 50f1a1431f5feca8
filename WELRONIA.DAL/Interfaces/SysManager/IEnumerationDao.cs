using WELRONIA.Models.SysManager;

namespace WELRONIA.DAL.Interfaces.SysManager
{
    /// <summary>
    /// 枚举值
    /// </summary>
    public interface IEnumerationDao : IDao<Enumeration>
    {
    }
}
