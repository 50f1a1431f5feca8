using System.Collections.Generic;
using WELRONIA.Models.SysManager;

namespace WELRONIA.BLL.Interfaces.SysManager
{
    /// <summary>
    /// 系统消息操作接口
    /// </summary>
    public interface INoticesService:IService<Notices>
    {
        /// <summary>
        /// 查询系统消息及前一条和后一条系统消息
        /// </summary>
        /// <param name="condition">系统消息对象</param>
        /// <returns>系统消息列表</returns>
        IList<Notices> FindPreAndNextInfo(Notices condition);
    }
}
