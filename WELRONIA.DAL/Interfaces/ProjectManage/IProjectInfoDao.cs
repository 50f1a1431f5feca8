using WELRONIA.Models.ProjectManage;

namespace WELRONIA.DAL.Interfaces.ProjectManage
{
    /// <summary>
    /// 服务项目
    /// </summary>
    public interface IProjectInfoDao : IDao<ProjectInfo>
    {
    }
}
