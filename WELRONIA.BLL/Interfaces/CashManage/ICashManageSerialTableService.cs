using System.Collections.Generic;
using WELRONIA.Models.CashManage;
using WELRONIA.Common;
using WELRONIA.Models.MemberManager;

namespace WELRONIA.BLL.Interfaces.CashManage
{
    /// <summary>
    /// 会员收银操作接口
    /// </summary>
    public interface ICashManageSerialTableService : IService<CashManageSerialTable>
    {
        /// <summary>
        /// 商品、服务收银操作
        /// </summary>
        /// <param name="serialTable">收银单对象</param>
        /// <param name="saleInfoLossesRecordTable">销售详细信息、销售—初始化对象项会员消费记录</param>
        /// <param name="lossesRecordTable">初始化对象项会员消费记录</param>
        /// <param name="memberOperationHistory">会员操作历史</param>
        /// <param name="memberCardInfo">会员卡详细信息</param>
        /// <returns>消息结果</returns>
        ResultMessage CashManage(CashManageSerialTable serialTable, List<SerivesInfoTable> saleInfoLossesRecordTable, LossesRecordTable lossesRecordTable, MemberOperationHistory memberOperationHistory, MemberCardInfo memberCardInfo);


        /// <summary>
        ///  商品、服务收银操作
        /// </summary>
        /// <param name="serialTable">收银单对象</param>
        /// <param name="saleInfo">销售详细信息</param>
        /// <param name="memberOperationHistory">会员操作历史</param>
        /// <param name="memberCardProList">会员卡详细列表</param>
        /// <param name="memberCardInfo">会员卡详细信息</param>
        /// <returns>消息结果</returns>
        ResultMessage CashManage(CashManageSerialTable serialTable, List<SerivesInfoTable> saleInfo,MemberOperationHistory memberOperationHistory, List<MemberCardProject> memberCardProList, MemberCardInfo memberCardInfo);
       
        /// <summary>
        /// 购物车操作
        /// </summary>
        /// <param name="serialTable">收银单对象</param>
        /// <param name="saleInfo">销售收银历史记录</param>
        /// <returns>消息结果</returns>
        ResultMessage SaveCash(CashManageSerialTable serialTable, List<SerivesInfoTable> saleInfo);
       
        /// <summary>
        /// 初始化界面操作
        /// </summary>
        /// <param name="serialTable">收银单对象</param>
        /// <returns>消息结果</returns>
        ResultMessage SaveCash(CashManageSerialTable serialTable);

        /// <summary>
        /// 获取数量
        /// </summary>
        /// <param name="condition">收银单对象</param>
        /// <returns>销售历史数量</returns>
        int GetAllCount(CashManageSerialTable condition);

        /// <summary>
        /// 商品,服务销售统计
        /// </summary>
        /// <param name="condition">收银单信息</param>
        /// <returns>收银信息列表</returns>
        IList<CashManageSerialTable> FindSaleGoodsStatisticsInfo(CashManageSerialTable condition);

        /// <summary>
        /// 商品,服务销售统计总条数
        /// </summary>
        /// <param name="condition">收银信息</param>
        /// <returns>收银信息总条数</returns>
        int GetStatisticsCount(CashManageSerialTable condition);
    }
}
