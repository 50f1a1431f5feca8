using WELRONIA.Models.SysManager;

namespace WELRONIA.BLL.Interfaces.SysManager
{
    /// <summary>
    /// 枚举类型操作接口
    /// </summary>
    public interface IEnumerationTypeService : IService<EnumerationType>
    {
    }
}
