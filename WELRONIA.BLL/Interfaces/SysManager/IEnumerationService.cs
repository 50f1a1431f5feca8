using WELRONIA.Models.SysManager;

namespace WELRONIA.BLL.Interfaces.SysManager
{
    /// <summary>
    /// 枚举值操作接口
    /// </summary>
    public interface IEnumerationService : IService<Enumeration>
    {
    }
}
