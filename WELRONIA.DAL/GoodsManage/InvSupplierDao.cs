/*
 * Reads and writes InvSupplier records through the IBatisNet mapper singleton, with one named
 * mapped statement per method. The entity, key or condition object goes to the mapper as its
 * parameter. Insert, Delete and Update share one ResultMessage from the constructor that is never
 * reset, so values from previous calls remain on what later calls return.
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
    /// Members are explicit interface implementations, reached only through IInvSupplierDao or
    /// IDao&lt;InvSupplier&gt;.
    /// </summary>
    public class InvSupplierDao : IInvSupplierDao
    {
        private ResultMessage _result;
        public InvSupplierDao() 
        {
            _result = new ResultMessage();
        }

        ResultMessage IDao<InvSupplier>.Insert(InvSupplier entity)
        {
            object o = Mapper.Instance().Insert("InsertInvSupplier", entity);
            // The returned key is parsed from its text. A returned 21 sets Id to 21, and
            // non-integer text throws.
            _result.Id = int.Parse(o.ToString());
            return _result;
        }
        ResultMessage IDao<InvSupplier>.Delete(int id)
        {
            int result = 0;
            // On an exception, result stays 0, so the caller receives two entries: the exception
            // text and the in-use text.
            try
            {
                result = Mapper.Instance().Delete("DeleteInvSupplier", id);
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
                // This branch covers both zero deleted rows and a failed delete.
                _result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
            }

            return _result;
        }
        ResultMessage IDao<InvSupplier>.Update(InvSupplier  entity)
        {
           // Exceptions propagate to the caller. A row count above 0 selects the success message.
           int result =  Mapper.Instance().Update("UpdateInvSupplier", entity);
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
        InvSupplier IDao<InvSupplier>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<InvSupplier>("SelectInvSupplierByKey", id);
        }
        IList<InvSupplier> IDao<InvSupplier>.FindAll(InvSupplier condition)
        {
            return Mapper.Instance().QueryForList<InvSupplier>("SelectInvSupplierList", condition);
        }
        int IDao<InvSupplier>.GetCount(InvSupplier condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectInvSupplierCount", condition);
        }
    }
}
