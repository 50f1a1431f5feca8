using WELRONIA.Models.ProjectManage;

namespace WELRONIA.DAL.Interfaces.ProjectManage
{
    /// <summary>
    /// 套餐的项目
    /// </summary>
    public interface IProjectCombosDao : IDao<ProjectCombos>
    {
    }
}
