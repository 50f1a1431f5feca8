/*
 * Stores and retrieves FreeCardSaleProject entities through the IBatisNet mapper, with one named
 * mapped statement for each IDao member. Insert, Delete and Update share the single ResultMessage
 * built in the constructor, so values set by one call are still present when another returns it.
 * FindById, FindAll and GetCount hand their argument to the mapper and return its result as is.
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
    public class FreeCardSaleProjectDao : IFreeCardSaleProjectDao 
    {
        /// <summary>
        /// Lives as long as the DAO instance; nothing resets it between writes.
        /// </summary>
        private ResultMessage _result;
        public FreeCardSaleProjectDao()
        {
            _result = new ResultMessage();
        }
        #region IFreeCardSaleProjectDao 成员
        ResultMessage IDao<FreeCardSaleProject>.Insert(WELRONIA.Models.FreeCardManage.FreeCardSaleProject entity)
        {
            // The key is taken from the returned object's text, so an integer of any width parses;
            // null or non-numeric text throws out of this method.
            object obj = Mapper.Instance().Insert("InsertFreeCardSaleProject", entity);
            this._result.Id = int.Parse(obj.ToString());
            return this._result;
        }
        #endregion
        #region IDao<FreeCardSaleProject> 成员
        ResultMessage IDao<FreeCardSaleProject>.Delete(int id)
        {
            int result = 0;
            try
            {
                // Exceptions are caught only here; afterwards result is still 0, which also
                // triggers the in-use entry.
                result = Mapper.Instance().Delete("DeleteFreeCardSaleProject", id);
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

        ResultMessage IDao<FreeCardSaleProject>.Update(WELRONIA.Models.FreeCardManage.FreeCardSaleProject entity)
        {
            // Failure on zero rows is signalled only by Message, never via Errors, and exceptions
            // are not caught.
            int result = Mapper.Instance().Update("UpdateFreeCardSaleProject", entity);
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

        WELRONIA.Models.FreeCardManage.FreeCardSaleProject IDao<FreeCardSaleProject>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<FreeCardSaleProject>("SelectFreeCardSaleProjectByKey", id);
        }

        IList<WELRONIA.Models.FreeCardManage.FreeCardSaleProject> IDao<FreeCardSaleProject>.FindAll(FreeCardSaleProject condition)
        {
            return Mapper.Instance().QueryForList<FreeCardSaleProject>("SelectFreeCardSaleProjectList",condition);
        }

        int IDao<FreeCardSaleProject>.GetCount(FreeCardSaleProject condition)
        {
            // Uses the same condition shape as FindAll, so a caller can count and list with one
            // filter.
            return Mapper.Instance().QueryForObject<int>("SelectFreeCardSaleProjectCount", condition);
        }
        #endregion
    }
}
