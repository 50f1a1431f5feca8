/*
 * Reads and writes InvChuRuKuDanType records through the IBatisNet mapper singleton. Each method
 * runs one named mapped statement with the entity, key or condition object as its parameter.
 * Insert, Delete and Update share the one ResultMessage made in the constructor and never replace
 * it, so values set by earlier calls remain visible to later callers.
 */
using System.Collections.Generic;
using WELRONIA.DAL.Interfaces.GoodsManage;
using WELRONIA.DAL.Interfaces;
using WELRONIA.Models.GoodsManage;
using WELRONIA.Common;
using IBatisNet.DataMapper;

namespace WELRONIA.DAL.GoodsManage
{
    /// <summary>
    /// Members are explicit interface implementations, reachable only through IInvChuRuKuDanTypeDao
    /// or IDao&lt;InvChuRuKuDanType&gt;.
    /// </summary>
    public class InvChuRuKuDanTypeDao : IInvChuRuKuDanTypeDao
    {
        private ResultMessage _result;
        public InvChuRuKuDanTypeDao() 
        {
            _result = new ResultMessage();
        }

        ResultMessage IDao<InvChuRuKuDanType>.Insert(InvChuRuKuDanType entity)
        {
            object o = Mapper.Instance().Insert("InsertInvChuRuKuDanType", entity);
            // The returned key must have integer text: a returned 8 sets Id to 8, and text that
            // does not parse throws.
            _result.Id = int.Parse(o.ToString());
            return _result;
        }
        ResultMessage IDao<InvChuRuKuDanType>.Delete(int id)
        {
            int result = 0;
            // After a caught exception, result is still 0, so both the exception entry and the
            // in-use entry below are added.
            try
            {
                result = Mapper.Instance().Delete("DeleteInvChuRuKuDanType", id);
            }
            catch (System.Exception e)
            {
                _result.Errors.Add("Exception", e.Message);
            }

            if (result > 0)
            {
                _result.Message = "删除成功！";
            }
            else
            {
                // Zero deleted rows and a failed delete both land here with the same in-use text.
                _result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
            }

            return _result;
        }
        ResultMessage IDao<InvChuRuKuDanType>.Update(InvChuRuKuDanType  entity)
        {
           // Exceptions are not caught here. The message depends only on whether any row changed.
           int result =  Mapper.Instance().Update("UpdateInvChuRuKuDanType", entity);
           if (result > 0)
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
            return Mapper.Instance().QueryForObject<int>("SelectInvChuRuKuDanTypeCount", condition);
        }

      
    }
}
