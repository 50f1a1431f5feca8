/*
 * Manages FreeCard entities through the IBatisNet mapper: the generic IDao members each map to one
 * named statement, FindInfoForSearch runs a separate search list statement, and FreeCardSale
 * records a sale. FreeCardSale opens a transaction, inserts the customer first so its generated
 * key can be written into the sale record, copies the guide's employee number into the record,
 * inserts it and completes the session. Write results go through the instance's ResultMessage
 * field, which FreeCardSale replaces with a fresh object before it starts, so later writes on the
 * instance return that new object.
 */
using System;
using System.Collections.Generic;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces.FreeCardManage;
using WELRONIA.Models.FreeCardManage;
using IBatisNet.DataMapper;
using WELRONIA.DAL.Interfaces;
using WELRONIA.Models.NotMemberManager;
using WELRONIA.Models.SysManager;
using IBatisNet.Common;

namespace WELRONIA.DAL.FreeCardManage
{
    /// <summary>
    /// 届购卡基础信息表
    /// </summary>
    public class FreeCardDao : IFreeCardDao 
    {
        /// <summary>
        /// Replaced by FreeCardSale at its start; every other write reuses whatever object is held
        /// here.
        /// </summary>
        private ResultMessage _result;
        public FreeCardDao()
        {
            _result = new ResultMessage();
        }
        #region IFreeCardDao 成员
        ResultMessage IDao<FreeCard>.Insert(WELRONIA.Models.FreeCardManage.FreeCard entity)
        {
            // An unparsable or null key makes this throw, and nothing here catches it.
            object obj = Mapper.Instance().Insert("InsertFreeCard", entity);
            this._result.Id = int.Parse(obj.ToString());
            return this._result;
        }
        #endregion
        #region IDao<FreeCard> 成员

        ResultMessage IDao<FreeCard>.Delete(int id)
        {
            int result = 0;
            try
            {
                // A zero result, from no matching row or a caught exception, yields the in-use
                // error entry.
                result = Mapper.Instance().Delete("DeleteFreeCard", id);
            }
            catch (Exception e)
            {
                this._result.Errors.Add("Exception", e.Message);
            }
            if (result > 0)
            {
                this._result.Message = "删除成功！";
            }
            else
            {
                this._result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
            }
            return this._result;
        }

        ResultMessage IDao<FreeCard>.Update(WELRONIA.Models.FreeCardManage.FreeCard entity)
        {
            int result = Mapper.Instance().Update("UpdateFreeCard", entity);
            if (result > 0)
            {
                _result.Message = "修改成功";
            }
            else
            {
                _result.Message = "修改失败";
            }
            return this._result;
        }

        WELRONIA.Models.FreeCardManage.FreeCard IDao<FreeCard>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<FreeCard>("SelectFreeCardByKey", id);
        }

        IList<WELRONIA.Models.FreeCardManage.FreeCard> IDao<FreeCard>.FindAll(FreeCard condition)
        {
            return Mapper.Instance().QueryForList<FreeCard>("SelectFreeCardList",condition);
        }

        int IDao<FreeCard>.GetCount(FreeCard condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectFreeCardCount", condition);
        }
        #endregion

        #region IFreeCardDao 成员

        /// <summary>
        /// 免费卡查询（带类别、状态和销售人员）
        /// </summary>
        IList<FreeCard> IFreeCardDao.FindInfoForSearch(FreeCard condition)
        {
            // Same condition parameter as FindAll, but a separate statement, so its result rows
            // are shaped by that statement.
            return Mapper.Instance().QueryForList<FreeCard>("SelectFreeCardInfoForSearchList", condition);
        }

        /// <summary>
        /// 免费卡销售：登记客户，再以导购的员工号写销售记录，同一事务
        /// </summary>
        /// <param name="theGuide">导购</param>
        /// <param name="theCustomer">客户</param>
        /// <param name="theSaleRecord">销售记录</param>
        ResultMessage IFreeCardDao.FreeCardSale(Employee theGuide, MemberNotInfo theCustomer, CardSaleRecord theSaleRecord)
        {
            // A new object here means this sale's result carries no Id, Message or Errors from
            // earlier calls.
            _result = new ResultMessage();
            // The session is disposed on leaving the block; without Complete the transaction is
            // rolled back, so if either insert throws neither row is kept.
            using (IDalSession session = Mapper.Instance().BeginTransaction())
            {
                // The customer must be inserted first because its generated key becomes the sale
                // record's CustomerId; the direct (int) cast, unlike the int.Parse used in Insert,
                // requires the returned key to be a boxed int. theSaleRecord is changed in place,
                // so the caller sees the new CustomerId.
                theSaleRecord.CustomerId = (int)Mapper.Instance().Insert("InsertMemberNotInfo", theCustomer);
                theSaleRecord.UserNo = theGuide.ENo;
                // The record's own generated key becomes the result Id, e.g. 57 if the mapper
                // returns 57.
                _result.Id = (int)Mapper.Instance().Insert("InsertCardSaleRecord", theSaleRecord);
                // Commits both inserts together; it is reached only if neither insert threw.
                session.Complete();
            }
            // Set only after the session closes normally, since an exception skips this line.
            _result.Message = "免费卡销售成功";
            return _result;
        }

        #endregion
    }
}
