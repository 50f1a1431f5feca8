using WELRONIA.Models.SysManager;

namespace WELRONIA.BLL.Interfaces.SysManager
{
    /// <summary>
    /// 员工操作接口
    /// </summary>
    public interface IEmployeeService : IService<Employee>
    {
        /// <summary>
        /// 根据条件查询职员
        /// </summary>
        /// <param name="condition">职员编号</param>
        /// <returns>员工</returns>
        Employee FindByNo(string condition);
    }
}
