using WELRONIA.Models.ProjectManage;
using WELRONIA.Common;
namespace WELRONIA.BLL.Interfaces.ProjectManage
{
    /// <summary>
    ///表T_ProjectInfo的IService
    /// 若有自己的方法，请扩展
    /// 若要覆盖一些方法请使用new
    /// </summary>
    public partial interface IProjectInfoService:IService<ProjectInfo>
    {
        /// <summary>
        /// 查询项目总条数
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        int GetInfoCount(ProjectInfo condition);
    }
}
