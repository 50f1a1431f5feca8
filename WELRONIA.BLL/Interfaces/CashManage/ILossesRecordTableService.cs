using System.Collections.Generic;
using WELRONIA.Models.CashManage;

namespace WELRONIA.BLL.Interfaces.CashManage
{
    /// <summary>
    /// 计次卡消费项目（条码）管理业务层接口
    /// </summary>
    public interface ILossesRecordTableService : IService<LossesRecordTable>
    {
        /// <summary>
        /// 查找计次卡相关消费条码
        /// </summary>
        /// <param name="cardId">计次卡ID</param>
        /// <returns>计次卡相关的消费码</returns>
        IList<LossesRecordTable> FindByCardId(int cardId);
    }
}
