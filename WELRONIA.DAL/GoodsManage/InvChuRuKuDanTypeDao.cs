/*
 * Single-statement IBatisNet data access for stock slip types (InvChuRuKuDanType): insert, delete,
 * update, lookup by key, filtered list and count. Write methods record their outcome in one
 * ResultMessage held by the instance, and queries return the mapper's result as is.
 */
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces;
using WELRONIA.DAL.Interfaces.GoodsManage;
using WELRONIA.Models.GoodsManage;
using System;
using System.Collections.Generic;
using IBatisNet.DataMapper;

namespace WELRONIA.DAL.GoodsManage
{
    public class InvChuRuKuDanTypeDao : IInvChuRuKuDanTypeDao
    {
        /// <summary>
        /// Shared by every call on this instance; each method writes into it and returns it.
        /// </summary>
        private ResultMessage _result;

        public InvChuRuKuDanTypeDao()
        {
            _result = new ResultMessage();
        }

        #region IDao<InvChuRuKuDanType> 成员

        ResultMessage IDao<InvChuRuKuDanType>.Insert(InvChuRuKuDanType entity)
        {
            object obj = Mapper.Instance().Insert("InsertInvChuRuKuDanType", entity);
            // The new key from the mapped insert is parsed from its string form into Id.
            _result.Id = int.Parse(obj.ToString());
            return _result;
        }

        ResultMessage IDao<InvChuRuKuDanType>.Delete(int id)
        {
            // An exception is recorded under "Exception" and leaves count at 0, so the in-use
            // error is added as well.
            var count = 0;
            try
            {
                count = Mapper.Instance().Delete("DeleteInvChuRuKuDanType", id);
            }
            catch (Exception e)
            {
                _result.Errors.Add("Exception", e.Message);
            }
            if (count > 0)
            {
                _result.Message = "删除成功！";
            }
            else
            {
                _result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
            }
            return _result;
        }

        ResultMessage IDao<InvChuRuKuDanType>.Update(InvChuRuKuDanType entity)
        {
            // Only Message changes here: more than zero affected rows is success, zero is failure,
            // and Id is left as before.
            int count = Mapper.Instance().Update("UpdateInvChuRuKuDanType", entity);
            if (count > 0)
            {
                _result.Message = "修改成功";
            }
            else
            {
                _result.Message = "修改失败";
            }
            return _result;
        }

        InvChuRuKuDanType IDao<InvChuRuKuDanType>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<InvChuRuKuDanType>("SelectInvChuRuKuDanTypeByKey", id);
        }

        IList<InvChuRuKuDanType> IDao<InvChuRuKuDanType>.FindAll(InvChuRuKuDanType condition)
        {
            return Mapper.Instance().QueryForList<InvChuRuKuDanType>("SelectInvChuRuKuDanTypeList", condition);
        }

        int IDao<InvChuRuKuDanType>.GetCount(InvChuRuKuDanType condition)
        {
            // Returns the scalar count for the same kind of condition object that FindAll takes.
            return Mapper.Instance().QueryForObject<int>("SelectInvChuRuKuDanTypeCount", condition);
        }

        #endregion
    }
}
