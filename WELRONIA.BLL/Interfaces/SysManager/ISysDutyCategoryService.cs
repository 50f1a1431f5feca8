using WELRONIA.Models.SysManager;

namespace WELRONIA.BLL.Interfaces.SysManager
{
    /// <summary>
    /// 职务类别操作接口
    /// </summary>
    public interface ISysDutyCategoryService : IService<SysDutyCategory>
    {
    }
}
