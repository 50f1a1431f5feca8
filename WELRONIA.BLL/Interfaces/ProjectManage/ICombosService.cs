using WELRONIA.Models.ProjectManage;

namespace WELRONIA.BLL.Interfaces.ProjectManage
{
    /// <summary>
    /// 套餐操作接口
    /// </summary>
    public interface ICombosService : IService<Combos>
    {
    }
}
