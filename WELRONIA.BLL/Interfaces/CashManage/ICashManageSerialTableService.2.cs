/*
 * Declares cash-serial operations beyond the generic IService<CashManageSerialTable> members. The
 * two CashManage overloads share the header, the SerivesInfoTable detail list, the
 * MemberOperationHistory and the MemberCardInfo. They differ in the rest: one takes a
 * LossesRecordTable as its third parameter, and the other takes a List<MemberCardProject> as its
 * fourth. The two SaveCash overloads differ only in whether a detail list is passed. Every write
 * method returns a ResultMessage. The report methods take a CashManageSerialTable as the filter
 * and return either a list or an int count.
 */
using System.Collections.Generic;
using WELRONIA.Models.CashManage;
using WELRONIA.Common;
using WELRONIA.Models.MemberManager;

namespace WELRONIA.BLL.Interfaces.CashManage
{
    /// <summary>
    ///表T_CashManageSerialTable的IService
    /// 若有自己的方法，请扩展
    /// 若要覆盖一些方法请使用new
    /// </summary>
    public partial interface ICashManageSerialTableService:IService<CashManageSerialTable>
    {
        
        /// <summary>
        /// 退单
        /// </summary>
        /// <param name="serialTable">退单表头</param>
        /// <param name="saleInfoLossesRecordTable">退单明细表</param>
        /// <param name="lossesRecordTable">损失财务流水表</param>
        /// <param name="memberOperationHistory">会员《储值总账》</param>
        /// <param name="memberCardInfo">会员账户信息</param>
        /// <returns></returns>
        ResultMessage CashManage(CashManageSerialTable serialTable, 
                                                            List<SerivesInfoTable> saleInfoLossesRecordTable, 
                                                            LossesRecordTable lossesRecordTable,
                                                            MemberOperationHistory memberOperationHistory,
                                                            MemberCardInfo memberCardInfo);

        /// <summary>
        /// 退会员项目
        /// </summary>
        /// <param name="serialTable">退单表头</param>
        /// <param name="saleInfo">SaleInfoLossesRecordTable不传</param>
        /// <param name="memberOperationHistory">会员《储值总账》</param>
        /// <param name="memberCardProList">会员账户项目信息</param>
        /// <param name="memberCardInfo">会员账户信息</param>
        ResultMessage CashManage(CashManageSerialTable serialTable,
                                                            List<SerivesInfoTable> saleInfo,
                                                            MemberOperationHistory memberOperationHistory,
                                                            List<MemberCardProject> memberCardProList,
                                                            MemberCardInfo memberCardInfo);
        /// <summary>
        /// 买项目-改
        /// 插入数据表
        /// </summary>
        /// <param name="serialTable">头</param>
        ResultMessage SaveCash(CashManageSerialTable serialTable,
                                                    List<SerivesInfoTable> saleInfo);

        /// <summary>
        /// 买赠送项目-改
        /// 插入数据表
        /// </summary>
        /// <param name="serialTable"></param>
        ResultMessage SaveCash(CashManageSerialTable serialTable);

        #region 收费统计报表FindSaleGoodsStatisticsInfo
        /// <summary>
        /// Takes the same kind of condition entity as the statistics queries below and returns a
        /// plain int. It is a separate member from GetStatisticsCount, which is the count
        /// documented for FindSaleGoodsStatisticsInfo. Callers paging that list need to pick the
        /// count whose filter matches the list they show.
        /// </summary>
        int GetAllCount(CashManageSerialTable condition);
        #endregion

        #region 销售统计汇总表
        /// <summary>
        /// 销售统计
        /// 获取项目分页列表
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns>指定对象的列表</returns>
        IList<CashManageSerialTable> FindSaleGoodsStatisticsInfo(CashManageSerialTable condition);

        /// <summary>
        /// 获取销售统计总共条数
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        int GetStatisticsCount(CashManageSerialTable condition);
        #endregion
    }
}
