using WELRONIA.Models.ProjectManage;

namespace WELRONIA.BLL.Interfaces.ProjectManage
{
    /// <summary>
    /// 从属提成设置操作接口
    /// </summary>
    public interface IDefaultCommissionService : IService<DefaultCommission>
    {
        /// <summary>
        /// 根据从属提成业绩设置.ProjectId查询从属提成业绩设置
        /// </summary>
        /// <param name="id">从属提成业绩设置.ProjectId</param>
        /// <returns>从属提成业绩设置</returns>
        DefaultCommission FindByProjectId(int id);
    }
}
