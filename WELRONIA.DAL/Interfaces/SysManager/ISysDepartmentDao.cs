using WELRONIA.Models.SysManager;

namespace WELRONIA.DAL.Interfaces.SysManager
{
    /// <summary>
    /// 部门
    /// </summary>
    public interface ISysDepartmentDao : IDao<SysDepartment>
    {
    }
}
