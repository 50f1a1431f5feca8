using System;
using System.Collections.Generic;
using WELRONIA.Common;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.MemberManager;

namespace WELRONIA.DAL.Interfaces.CashManage
{
    ///<summary>
    /// 销售交易主表接口类
    ///</summary>
    public interface ICashManageSerialTableDao : IDao<CashManageSerialTable>
    {
     
        /// <summary>
        /// 收银交易
        /// </summary>
        /// <param name="serialTable">销售交易主表实体</param>
        /// <param name="saleInfo">设计预约表实体</param>
        /// <param name="lossesRecordTable">损耗记录表</param>
        /// <param name="memberCardInfo">会员卡信息</param>
        /// <returns></returns>
        ResultMessage CashManage(CashManageSerialTable serialTable, 
                                             List<SerivesInfoTable> saleInfo,
                                             LossesRecordTable lossesRecordTable,
                                             MemberOperationHistory memberOperationHistory,
                                             MemberCardInfo memberCardInfo);

        /// <summary>
        /// 使用会员卡收银
        /// </summary>
        /// <param name="serialTable">销售交易主表实体</param>
        /// <param name="saleInfo">设计预约表实体</param>
        /// <param name="memberCardInfo">会员卡信息</param>
        /// <returns></returns>
        ResultMessage CashManage(CashManageSerialTable serialTable,
                                             List<SerivesInfoTable> saleInfo,
                                             MemberOperationHistory memberOperationHistory,
                                             List<MemberCardProject> memberCardProList,
                                              MemberCardInfo memberCardInfo);


        /// <summary>
        /// 暂时不向数据库中减少金额或次数
        /// </summary>
        /// <param name="serialTable">销售交易主表实体</param>
        /// <param name="saleInfo">设计预约表实体</param>
        /// <returns></returns>
        ResultMessage  SaveCash(CashManageSerialTable serialTable, List<SerivesInfoTable> saleInfo);

        /// <summary>
        ///  暂时不向数据库中减少金额或次数
        /// </summary>
        /// <param name="serialTable">销售交易主表实体</param>
        /// <returns></returns>
        ResultMessage SaveCash(CashManageSerialTable serialTable);
        /// <summary>
        /// 修改收银
        /// </summary>
        /// <param name="serialTable"></param>
        /// <returns></returns>
        ResultMessage CashMoneyPay(CashManageSerialTable serialTable);


        /// <summary>
        /// 修改次数收银
        /// </summary>
        /// <param name="serialTable"></param>
        /// <returns></returns>
        ResultMessage CashNumPay(CashManageSerialTable serialTable);


        /// <summary>
        /// 编辑收银
        /// </summary>
        /// <param name="serialTable"></param>
        /// <returns></returns>
        ResultMessage EditCash(CashManageSerialTable serialTable);


        /// <summary>
        /// 其他收银
        /// </summary>
        /// <param name="serialTable"></param>
        /// <returns></returns>
        ResultMessage CashOtherPay(CashManageSerialTable serialTable);


        /// <summary>
        /// 查询符合条件的行数
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        Int32 GetAllCount(CashManageSerialTable condition);


        /// <summary>
        /// 查询某时间段内销售明细统计
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        IList<CashManageSerialTable> FindSaleGoodsStatisticsInfo(CashManageSerialTable condition);
    }
}
