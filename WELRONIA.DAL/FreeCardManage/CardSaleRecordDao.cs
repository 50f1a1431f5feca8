/*
 * Persists CardSaleRecord entities with the IBatisNet mapper, calling one named mapped statement
 * per IDao member. Insert, Delete and Update all return the same ResultMessage instance created in
 * the constructor, so its Id, Message and Errors accumulate across calls. The query members return
 * entities, lists or a count with no result wrapper.
 */
using System;
using System.Collections.Generic;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces.FreeCardManage;
using WELRONIA.Models.FreeCardManage;
using IBatisNet.DataMapper;
using WELRONIA.DAL.Interfaces;
namespace WELRONIA.DAL.FreeCardManage
{
    /// <summary>
    /// 届购卡销售记录
    /// </summary>
    public class CardSaleRecordDao : ICardSaleRecordDao 
    {
        /// <summary>
        /// Shared result holder for all write methods on this instance.
        /// </summary>
        private ResultMessage _result;
        public CardSaleRecordDao()
        {
            _result = new ResultMessage();
        }
        #region ICardSaleRecordDao 成员
        ResultMessage IDao<CardSaleRecord>.Insert(WELRONIA.Models.FreeCardManage.CardSaleRecord entity)
        {
            // Converting through ToString and int.Parse means the key may come back as any integer
            // type, e.g. a boxed long; a null return throws here.
            object obj = Mapper.Instance().Insert("InsertCardSaleRecord", entity);
            this._result.Id = int.Parse(obj.ToString());
            return this._result;
        }
        #endregion
        #region IDao<CardSaleRecord> 成员
        ResultMessage IDao<CardSaleRecord>.Delete(int id)
        {
            int result = 0;
            try
            {
                // result is only replaced when Delete returns, so after a caught exception it is
                // still 0 and both error entries are recorded.
                result = Mapper.Instance().Delete("DeleteCardSaleRecord", id);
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

        ResultMessage IDao<CardSaleRecord>.Update(WELRONIA.Models.FreeCardManage.CardSaleRecord entity)
        {
            // Mapper exceptions are not caught; zero rows changes Message only.
            int result = Mapper.Instance().Update("UpdateCardSaleRecord", entity);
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

        WELRONIA.Models.FreeCardManage.CardSaleRecord IDao<CardSaleRecord>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<CardSaleRecord>("SelectCardSaleRecordByKey", id);
        }

        IList<WELRONIA.Models.FreeCardManage.CardSaleRecord> IDao<CardSaleRecord>.FindAll(CardSaleRecord condition)
        {
            // The condition entity is the statement's sole parameter and serves as its filter.
            return Mapper.Instance().QueryForList<CardSaleRecord>("SelectCardSaleRecordList",condition);
        }

        int IDao<CardSaleRecord>.GetCount(CardSaleRecord condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectCardSaleRecordCount", condition);
        }
        #endregion
    }
}
