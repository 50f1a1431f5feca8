/*
 * Stores and fetches CardSaleProject entities through the IBatisNet mapper, each IDao member
 * mapped to one named statement. The write members share one ResultMessage created with the
 * instance, so state from an earlier call can appear in a later result. The find and count members
 * pass their argument through and return what the mapper gives back.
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
    /// 届购卡可销售项目
    /// </summary>
    public class CardSaleProjectDao : ICardSaleProjectDao
    {
        /// <summary>
        /// Never replaced after construction; callers holding an earlier result see it change on
        /// the next write.
        /// </summary>
        private ResultMessage _result;
        public CardSaleProjectDao()
        {
            _result = new ResultMessage();
        }
        #region ICardSaleProjectDao 成员
        ResultMessage IDao<CardSaleProject>.Insert(WELRONIA.Models.FreeCardManage.CardSaleProject entity)
        {
            // Id is set only when the returned key's text parses as an integer; any failure here
            // propagates uncaught.
            object obj = Mapper.Instance().Insert("InsertCardSaleProject", entity);
            this._result.Id = int.Parse(obj.ToString());
            return this._result;
        }
        #endregion
        #region IDao<CardSaleProject> 成员

        ResultMessage IDao<CardSaleProject>.Delete(int id)
        {
            int result = 0;
            try
            {
                // A zero result, whether nothing was deleted or the call threw and was caught,
                // adds the in-use error.
                result = Mapper.Instance().Delete("DeleteCardSaleProject", id);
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

        ResultMessage IDao<CardSaleProject>.Update(WELRONIA.Models.FreeCardManage.CardSaleProject entity)
        {
            // Only Message distinguishes success from zero rows updated; Errors is left untouched.
            int result = Mapper.Instance().Update("UpdateCardSaleProject", entity);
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

        WELRONIA.Models.FreeCardManage.CardSaleProject IDao<CardSaleProject>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<CardSaleProject>("SelectCardSaleProjectByKey", id);
        }

        IList<WELRONIA.Models.FreeCardManage.CardSaleProject> IDao<CardSaleProject>.FindAll(CardSaleProject condition)
        {
            return Mapper.Instance().QueryForList<CardSaleProject>("SelectCardSaleProjectList",condition);
        }

        int IDao<CardSaleProject>.GetCount(CardSaleProject condition)
        {
            // The scalar count is read straight into an int by the mapper.
            return Mapper.Instance().QueryForObject<int>("SelectCardSaleProjectCount", condition);
        }
        #endregion
    }
}
