/*
 * Reads and writes InvSeries records through the IBatisNet mapper singleton. Each method runs one
 * named mapped statement with the entity, key or condition as its parameter. The constructor
 * creates one ResultMessage that Insert, Delete and Update keep writing into, so a caller can see
 * Id, Message or Errors left by an earlier call on the same instance.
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
    /// All members are explicit interface implementations, used through IInvSeriesDao or
    /// IDao&lt;InvSeries&gt;.
    /// </summary>
    public class InvSeriesDao : IInvSeriesDao
    {
        private ResultMessage _result;
        public InvSeriesDao() 
        {
            _result = new ResultMessage();
        }

        ResultMessage IDao<InvSeries>.Insert(InvSeries entity)
        {
            object o = Mapper.Instance().Insert("InsertInvSeries", entity);
            // The insert statement must return an integer key. For example, a returned 3 becomes
            // Id 3.
            _result.Id = int.Parse(o.ToString());
            return _result;
        }
        ResultMessage IDao<InvSeries>.Delete(int id)
        {
            int result = 0;
            // A caught exception keeps result at 0, which also triggers the in-use entry below.
            try
            {
                result = Mapper.Instance().Delete("DeleteInvSeries", id);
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
                // Zero affected rows are treated the same as a failure.
                _result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
            }

            return _result;
        }
        ResultMessage IDao<InvSeries>.Update(InvSeries  entity)
        {
           // Mapper exceptions are not caught. The message reflects only the affected-row count.
           int result =  Mapper.Instance().Update("UpdateInvSeries", entity);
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
        InvSeries IDao<InvSeries>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<InvSeries>("SelectInvSeriesByKey", id);
        }
        IList<InvSeries> IDao<InvSeries>.FindAll(InvSeries condition)
        {
            return Mapper.Instance().QueryForList<InvSeries>("SelectInvSeriesList", condition);
        }
        int IDao<InvSeries>.GetCount(InvSeries condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectInvSeriesCount", condition);
        }
    }
}
