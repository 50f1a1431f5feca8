/*
 * Reads and writes InvWarehouse records through the IBatisNet mapper singleton, each method naming
 * one mapped statement. Delete and Update each replace the shared ResultMessage before working.
 * Insert keeps writing into whichever one is current. Reads return mapper results directly.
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
    /// Members are explicit interface implementations, reachable through IInvWarehouseDao or
    /// IDao&lt;InvWarehouse&gt;.
    /// </summary>
    public class InvWarehouseDao : IInvWarehouseDao
    {
        /// <summary>
        /// Message, Id and Errors belong to the instance and carry over between operations; Delete and Update start a fresh one.
        /// </summary>
        private ResultMessage _result;
        public InvWarehouseDao() 
        {
            _result = new ResultMessage();
        }

        ResultMessage IDao<InvWarehouse>.Insert(InvWarehouse entity)
        {
            object o = Mapper.Instance().Insert("InsertInvWarehouse", entity);
            // Insert does not replace _result, so it writes Id into the object the last Delete or
            // Update returned, and a caller still holding that object sees its Id change. A
            // returned key of 9 sets Id to 9.
            _result.Id = int.Parse(o.ToString());
            return _result;
        }
        ResultMessage IDao<InvWarehouse>.Delete(int id)
        {
            _result = new ResultMessage();
            int result = 0;
            try
            {
                // If this throws, result stays 0, so the exception entry and the in-use entry are
                // both added to the fresh object.
                result = Mapper.Instance().Delete("DeleteInvWarehouse", id);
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
                // Zero deleted rows and a failed delete share this in-use text.
                _result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
            }

            return _result;
        }
        ResultMessage IDao<InvWarehouse>.Update(InvWarehouse  entity)
        {
           _result = new ResultMessage();
           // There is no try block, so exceptions reach the caller before any message is set on
           // the new object.
           int result =  Mapper.Instance().Update("UpdateInvWarehouse", entity);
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
        InvWarehouse IDao<InvWarehouse>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<InvWarehouse>("SelectInvWarehouseByKey", id);
        }
        IList<InvWarehouse> IDao<InvWarehouse>.FindAll(InvWarehouse condition)
        {
            return Mapper.Instance().QueryForList<InvWarehouse>("SelectInvWarehouseList", condition);
        }
        int IDao<InvWarehouse>.GetCount(InvWarehouse condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectInvWarehouseCount", condition);
        }

    }
}
