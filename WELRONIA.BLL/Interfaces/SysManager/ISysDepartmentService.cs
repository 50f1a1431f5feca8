using WELRONIA.Models.SysManager;

namespace WELRONIA.BLL.Interfaces.SysManager
{
    /// <summary>
    /// 部门操作接口
    /// </summary>
    public interface ISysDepartmentService : IService<SysDepartment>
    {
    }
}
