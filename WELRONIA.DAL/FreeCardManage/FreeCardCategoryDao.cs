/*
 * Reads and writes FreeCardCategory entities through the IBatisNet mapper, mapping each IDao
 * member to one named statement. All writes report through the ResultMessage created in the
 * constructor and reused for the life of the instance, so earlier Id, Message and Errors values
 * remain in later results. Lookups by key, filtered lists and counts return the mapper's result
 * directly.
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
    /// 届购卡种类
    /// </summary>
    public class FreeCardCategoryDao : IFreeCardCategoryDao
    {
        /// <summary>
        /// Set once here and shared by Insert, Delete and Update.
        /// </summary>
        private ResultMessage _result;
        public FreeCardCategoryDao()
        {
            _result = new ResultMessage();
        }
        #region IFreeCardCategoryDao 成员
        ResultMessage IDao<FreeCardCategory>.Insert(WELRONIA.Models.FreeCardManage.FreeCardCategory entity)
        {
            // Any exception from the mapper or from parsing the key leaves this method unhandled;
            // on success Id holds the new key.
            object obj = Mapper.Instance().Insert("InsertFreeCardCategory", entity);
            this._result.Id = int.Parse(obj.ToString());
            return this._result;
        }
        #endregion
        #region IDao<FreeCardCategory> 成员

        ResultMessage IDao<FreeCardCategory>.Delete(int id)
        {
            int result = 0;
            try
            {
                // Delete catches exceptions only around the mapper call; the later check still
                // runs and adds the in-use entry whenever result is 0.
                result = Mapper.Instance().Delete("DeleteFreeCardCategory", id);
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

        ResultMessage IDao<FreeCardCategory>.Update(WELRONIA.Models.FreeCardManage.FreeCardCategory entity)
        {
            // A positive row count means success; zero sets the failure Message and exceptions
            // propagate.
            int result = Mapper.Instance().Update("UpdateFreeCardCategory", entity);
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
        
        WELRONIA.Models.FreeCardManage.FreeCardCategory IDao<FreeCardCategory>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<FreeCardCategory>("SelectFreeCardCategoryByKey", id);
        }

        IList<WELRONIA.Models.FreeCardManage.FreeCardCategory> IDao<FreeCardCategory>.FindAll(FreeCardCategory condition)
        {
            // The condition object is passed unchanged as the list statement's parameter.
            return Mapper.Instance().QueryForList<FreeCardCategory>("SelectFreeCardCategoryList",condition);
        }

        int IDao<FreeCardCategory>.GetCount(FreeCardCategory condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectFreeCardCategoryCount", condition);
        }
        #endregion
    }
}
