using WELRONIA.Models.SysManager;

namespace WELRONIA.DAL.Interfaces.SysManager
{
    /// <summary>
    /// 枚举类型
    /// </summary>
    public interface IEnumerationTypeDao : IDao<EnumerationType>
    {
    }
}
