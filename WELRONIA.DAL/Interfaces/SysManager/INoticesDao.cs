using WELRONIA.Common;
using WELRONIA.Models.SysManager;
using System.Collections.Generic;

namespace WELRONIA.DAL.Interfaces.SysManager
{
    ///<summary>
    /// 公告表接口类
    ///</summary>
    public interface INoticesDao : IDao<Notices>
    {

        /// <summary>
        /// 搜索所有内容
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        IList<Notices> FindAllInfo(Notices condition);

        /// <summary>
        /// 查询公告的上一条记录和下一条记录
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        IList<Notices> FindPreAndNextInfo(Notices condition);
    }
}
