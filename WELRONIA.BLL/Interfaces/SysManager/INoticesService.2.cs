using System.Collections.Generic;
using WELRONIA.Models.SysManager;
using WELRONIA.Common;
namespace WELRONIA.BLL.Interfaces.SysManager
{
    /// <summary>
    ///表T_Notices的IService
    /// 若有自己的方法，请扩展
    /// 若要覆盖一些方法请使用new
    /// </summary>
    public partial interface INoticesService:IService<Notices>
    {
        /// <summary>
        /// 获取公告列表
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        IList<Notices> FindAllInfo(Notices condition);
        /// <summary>
        /// 获取公告上一条下一条
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        IList<Notices> FindPreAndNextInfo(Notices condition);

        /// <summary>
        /// 获取公告列表条数
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        int GetInfoCount(Notices condition);
    }
}
