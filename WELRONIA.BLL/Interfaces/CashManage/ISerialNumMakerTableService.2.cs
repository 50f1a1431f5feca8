using WELRONIA.Models.CashManage;
using WELRONIA.Common;
namespace WELRONIA.BLL.Interfaces.CashManage
{
    /// <summary>
    ///表SerialNumMaker_Table的IService
    /// 若有自己的方法，请扩展
    /// 若要覆盖一些方法请使用new
    /// </summary>
    public partial interface ISerialNumMakerTableService:IService<SerialNumMakerTable>
    {
        /// <summary>
        /// 根据tablename返回数据
        /// </summary>
        /// <param name="name">tablename</param>
        /// <returns></returns>
        SerialNumMakerTable FindInfoByTableName(string name);

        /// <summary>
        /// 根据tablename更新数据
        /// </summary>
        /// <param name="entiy"></param>
        /// <returns></returns>
        ResultMessage UpdateByTablename(SerialNumMakerTable entiy);
    }
}
