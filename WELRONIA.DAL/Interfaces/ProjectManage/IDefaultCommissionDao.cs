/*
 * Data access for default commissions, with a lookup returning a single commission per project id.
 */
using System.Collections.Generic;
using WELRONIA.Models.ProjectManage;

namespace WELRONIA.DAL.Interfaces.ProjectManage
{
    /// <summary>
    /// 默认提成
    /// </summary>
    public interface IDefaultCommissionDao : IDao<DefaultCommission>
    {
        DefaultCommission FindByProjectId(int projectId);
    }
}
