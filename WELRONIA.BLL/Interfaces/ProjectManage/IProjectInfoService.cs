using WELRONIA.Models.ProjectManage;
using WELRONIA.Common;

namespace WELRONIA.BLL.Interfaces.ProjectManage
{
    /// <summary>
    /// 项目操作接口
    /// </summary>
    public interface IProjectInfoService : IService<ProjectInfo>
    {
        /// <summary>
        /// 查询项目总数
        /// </summary>
        /// <param name="condition">项目对象</param>
        /// <returns>项目总数</returns>
        int GetInfoCount(ProjectInfo condition);
    }
}
