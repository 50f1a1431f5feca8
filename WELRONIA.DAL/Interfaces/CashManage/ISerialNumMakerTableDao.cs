using System;
using WELRONIA.Common;
using WELRONIA.Models.CashManage;


namespace WELRONIA.DAL.Interfaces.CashManage
{
    ///<summary>
    /// 生成订单流水号接口
    ///</summary>
    public interface ISerialNumMakerTableDao : IDao<SerialNumMakerTable>
    {
        /// <summary>
        /// 根据表名查找
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        SerialNumMakerTable FindInfoByTableName(String name);

        /// <summary>
        /// 根据表名修改
        /// </summary>
        /// <param name="entiy"></param>
        /// <returns></returns>
        ResultMessage UpdateByTablename(SerialNumMakerTable entiy);


    }
}
