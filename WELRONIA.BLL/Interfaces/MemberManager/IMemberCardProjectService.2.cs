using System.Collections.Generic;
using WELRONIA.Models.MemberManager;
using WELRONIA.Common;
namespace WELRONIA.BLL.Interfaces.MemberManager
{
    /// <summary>
    ///表T_MemberCardProject的IService
    /// 若有自己的方法，请扩展
    /// 若要覆盖一些方法请使用new
    /// </summary>
    public partial interface IMemberCardProjectService:IService<MemberCardProject>
    {
        /// <summary>
        /// 修改会员账户项目
        /// </summary>
        /// <param name="ProjectList"></param>
        /// <param name="DeletionList"></param>
        /// <returns></returns>
        ResultMessage ModifyProject(IList<MemberCardProject> ProjectList, IList<int> DeletionList);

        /// <summary>
        /// Counts the member account projects that match the condition, for paging. It is separate
        /// from ModifyProject, which takes the rows to save plus a list of ids to delete.
        /// </summary>
        int GetAllCount(MemberCardProject condition);
    }
}
