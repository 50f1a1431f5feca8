/*
 * Provides the FreeCard business service. It offers transactional insert, update and delete
 * wrappers around ServiceBase and direct DAO lookups, plus a search, a single-card sale and a
 * group-buying sale. FreeCardSale is handed entirely to the DAO. GroupBuying bypasses both
 * ServiceBase and the DAO and opens its own iBATIS.NET session transaction. Inside it, it inserts
 * the free card, one FreeCardSaleProject per CardSaleProject of the given category, the customer
 * and finally the sale record, which needs the ids the earlier inserts return. Any exception in
 * that sequence becomes an error entry in the returned ResultMessage instead of propagating.
 */
using System;
using System.Collections.Generic;

using IBatisNet.DataMapper;
using IBatisNet.Common;

using Castle.Services.Transaction;
using Castle.Facilities.IBatisNetIntegration;

using WELRONIA.Common;

using WELRONIA.Models.FreeCardManage;
using WELRONIA.Models.NotMemberManager;
using WELRONIA.Models.SysManager;

using WELRONIA.DAL.Interfaces.FreeCardManage;
using WELRONIA.DAL.FreeCardManage;

using WELRONIA.BLL.Interfaces.FreeCardManage;
using WELRONIA.BLL.Interfaces;
namespace WELRONIA.BLL.FreeCardManage
{
    [Transactional]
    [UsesAutomaticSessionCreation]
    public class FreeCardService
        : ServiceBase<FreeCard>,IFreeCardService
    {
        private readonly IFreeCardDao _FreeCardDao;
        /// <summary>
        /// Shared by the ServiceBase hooks on this instance; GroupBuying replaces it with a fresh
        /// object on every call.
        /// </summary>
        private ResultMessage _result;

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public FreeCardService()
        {
            _FreeCardDao = new FreeCardDao();
            _result = new ResultMessage();
        }

        #endregion


        /// <summary>
        /// 插入操作前先检查
        /// </summary>
        protected override ResultMessage BeforeInsert(FreeCard entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        /// <summary>
        /// 执行插入操作
        /// </summary>
        protected override ResultMessage ExecuteInsert(FreeCard entity)
        {
            // Only the Id from the DAO's returned card is placed on the result object that _result
            // already holds.
            _result.Id = _FreeCardDao.Insert(entity).Id;
            return _result;
        }

        /// <summary>
        /// 执行删除操作前检查
        /// </summary>
        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        /// <summary>
        /// 执行删除操作
        /// </summary>
        protected override ResultMessage ExecuteDelete(int id)
        {
            _result = _FreeCardDao.Delete(id);
            return _result;
        }

        /// <summary>
        /// 更新操作前检查
        /// </summary>
        protected override ResultMessage BeforeUpdate(FreeCard entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        /// <summary>
        /// 执行更新操作
        /// </summary>
        protected override ResultMessage ExecuteUpdate(FreeCard entity)
        {
            _result = _FreeCardDao.Update(entity);
            return _result;
        }
        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<FreeCard>.Insert(FreeCard entity)
        {
            try
            {
                return base.Insert(entity);
            }
            catch (Exception)
            {
                throw;
            }
        }
        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<FreeCard>.Update(FreeCard entity)
        {
            try
            {
                return base.Update(entity);
            }
            catch (Exception)
            {
                throw;
            }
        }
        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<FreeCard>.Delete(int id)
        {
            try
            {
                return base.Delete(id);
            }
            catch (Exception)
            {
                // Delete does not pass the exception on; the caller receives whatever
                // ResultMessage _result holds at that point, with nothing added for the failure.
                // Insert and Update rethrow instead.
                return _result;
            }
        }
        /// <summary>
        /// Reads forward straight to the DAO without ServiceBase checks or a Transaction attribute.
        /// </summary>
        FreeCard Interfaces.IService<FreeCard>.FindById(int id)
        {
            return _FreeCardDao.FindById(id);
        }
        IList<FreeCard> Interfaces.IService<FreeCard>.FindAll(FreeCard condition)
        {
            return _FreeCardDao.FindAll(condition);
        }
        int Interfaces.IService<FreeCard>.GetCount(FreeCard condition)
        {
            return _FreeCardDao.GetCount(condition);
        }

        #region FreeCardService 成员
        IList<FreeCard> Interfaces.FreeCardManage.IFreeCardService.FindInfoForSearch(FreeCard condition)
        {
            return _FreeCardDao.FindInfoForSearch(condition);
        }
        /// <summary>
        /// 免费卡销售
        /// </summary>
        /// <param name="theGuide">导游</param>
        /// <param name="theCustomer">客户</param>
        /// <param name="theSaleRecord">销售记录</param>
        /// <returns></returns>
        ResultMessage Interfaces.FreeCardManage.IFreeCardService.FreeCardSale(Employee theGuide, MemberNotInfo theCustomer, CardSaleRecord theSaleRecord)
        {
            // The DAO's ResultMessage is returned unchanged; no ServiceBase checks or Transaction
            // attribute apply here.
            return _FreeCardDao.FreeCardSale(theGuide, theCustomer, theSaleRecord);
        }
       


        /// <summary>
        /// 免费卡团购销售
        /// </summary>
        /// <param name="theGuide">导游</param>
        /// <param name="theCustomer">客户</param>
        /// <param name="theSaleRecord">销售记录</param>
        /// <param name="theFreeCard">免费卡</param>
        /// <param name="freeCardCategory">免费卡类别</param>
        /// <param name="creatorId">操作本次操作的人的编号</param> 
        /// <returns>操作结果信息</returns>
        ResultMessage Interfaces.FreeCardManage.IFreeCardService.GroupBuying(SysUser theGuide, MemberNotInfo theCustomer, CardSaleRecord theSaleRecord,FreeCard theFreeCard, FreeCardCategory freeCardCategory,int creatorId)
        {
            // A new result on each call keeps errors from earlier calls on this instance out of
            // this one. On success it comes back with no Id and no errors set by this method.
            _result = new ResultMessage();
            // Mapper.Instance() returns the shared default mapper, so the inserts below, which
            // call it again, run inside the session this transaction opens.
            ISqlMapper sqlMapper = Mapper.Instance();           
            try
            {
                //打开连接开始事务
                using (ISqlMapSession trans = sqlMapper.BeginTransaction())
                {
                    // The key returned by this insert becomes the free card id for the project
                    // rows and the sale record. The later (int) casts throw if it is not a boxed
                    // int, and that exception is caught below.
                    object newFreeCardId = Mapper.Instance().Insert("InsertFreeCard", theFreeCard);
                    //根据免费卡类别查找对应的项目
                    List<CardSaleProject> saleProject = (List<CardSaleProject>)Mapper.Instance().QueryForList<CardSaleProject>("SelectCardSaleProjectList", new CardSaleProject { FreeCardCategoryId = freeCardCategory.FreeCardCategoryId });
                    // Example: if the category has three CardSaleProject rows, three
                    // FreeCardSaleProject rows are inserted, each with LastedNum 1 and that
                    // project's ProjectId and ExpendPrice. An empty list inserts none, and the
                    // sale still goes ahead.
                    foreach (CardSaleProject g in saleProject)
                    {
                        //添加免费卡项目明细
                        FreeCardSaleProject fsp = new FreeCardSaleProject
                        {
                            FreeCardId = (int)newFreeCardId,
                            ProjectId = g.ProjectId,
                            LastedNum = 1,
                            ExpendPrice = g.ExpendPrice
                        };
                        object newFreeCardSaleProjectId = Mapper.Instance().Insert("InsertFreeCardSaleProject", fsp);

                    }
                    //写入客户信息
                    object customerId = Mapper.Instance().Insert("InsertMemberNotInfo", theCustomer);
                    //写入销售记录
                    theSaleRecord.CustomerId = (int)customerId;
                    // The sale record takes the new free card id as ChangeHistoryId and the new
                    // customer id as CustomerId, so it has to be written after both of those
                    // inserts.
                    theSaleRecord.ChangeHistoryId = (int)newFreeCardId;
                    Mapper.Instance().Insert("InsertCardSaleRecord", theSaleRecord);
                    // Complete marks the session's transaction to commit when the using block
                    // disposes it. If any statement above throws, Complete is skipped and disposal
                    // ends the transaction without committing, so none of the inserts remain.
                    trans.Complete();
                }

            }
            catch (System.Exception e)
            {
                // The method then returns normally, so callers have to check Errors to tell a
                // failed sale from a successful one.
                _result.Errors.Add("SubmitGroupBuyingError", e.Message);
            }

            return _result;
        }

        #endregion
    }
}
