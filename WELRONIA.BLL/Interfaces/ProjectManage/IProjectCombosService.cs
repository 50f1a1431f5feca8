using WELRONIA.Models.ProjectManage;

namespace WELRONIA.BLL.Interfaces.ProjectManage
{
    /// <summary>
    /// 套餐的项目操作接口
    /// </summary>
    public interface IProjectCombosService : IService<ProjectCombos>
    {
    }
}
