using WELRONIA.Models.SysManager;

namespace WELRONIA.DAL.Interfaces.SysManager
{
    /// <summary>
    /// 职务类别
    /// </summary>
    public interface ISysDutyCategoryDao : IDao<SysDutyCategory>
    {
    }
}
