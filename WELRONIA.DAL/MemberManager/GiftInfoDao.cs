/*
 * Reads and writes GiftInfo records through the IBatisNet mapper singleton, one named mapped
 * statement per method. Insert catches mapper errors and decides success from the Id stored on the
 * shared ResultMessage, and Delete catches its errors the same way. Update lets exceptions
 * through. The constructor's single ResultMessage is never replaced, so Id, Message and Errors
 * from earlier calls carry into later ones.
 */
using System.Collections.Generic;
using WELRONIA.DAL.Interfaces.MemberManager;
using WELRONIA.DAL.Interfaces;
using WELRONIA.Models.MemberManager;
using WELRONIA.Common;
using IBatisNet.DataMapper;

namespace WELRONIA.DAL.MemberManager
{
    /// <summary>
    /// Members are explicit interface implementations, reachable through IGiftInfoDao or
    /// IDao&lt;GiftInfo&gt;.
    /// </summary>
    public class GiftInfoDao : IGiftInfoDao
    {
        private ResultMessage _result;
        public GiftInfoDao() 
        {
            _result = new ResultMessage();
        }

        ResultMessage IDao<GiftInfo>.Insert(GiftInfo entity)
        {
           try
            {
                object o = Mapper.Instance().Insert("InsertGiftInfo", entity);
                // The returned key must parse as an integer. If the insert or the parse throws, Id
                // keeps whatever value it had before this call.
                _result.Id = int.Parse(o.ToString());
            }
            catch (System.Exception e)
            {
                _result.Errors.Add("Exception", e.Message);
            }

            // Success is judged from the shared Id, not from this call alone. For example, if a
            // first insert set Id to 12 and a second one throws, Id is still 12, so Message gets
            // the success text while Errors also holds the exception.
            if (_result.Id > 0)
            {
                _result.Message = "插入成功！";
            }
            else
            {
                // This runs when Id is 0 or less, as on the first insert if it throws or if the
                // returned key parses to 0.
                _result.Errors.Add("失败", "插入失败！");
            }
            return _result;
        }
        ResultMessage IDao<GiftInfo>.Delete(int id)
        {
            int result = 0;
            try
            {
                // A caught exception leaves result at 0, so both the exception entry and the
                // in-use entry are added.
                result = Mapper.Instance().Delete("DeleteGiftInfo", id);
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
                _result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
            }

            return _result;
        }
        ResultMessage IDao<GiftInfo>.Update(GiftInfo  entity)
        {
           // Mapper exceptions are not caught here. A row count above 0 picks the success message.
           int result =  Mapper.Instance().Update("UpdateGiftInfo", entity);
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
        GiftInfo IDao<GiftInfo>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<GiftInfo>("SelectGiftInfoByKey", id);
        }
        IList<GiftInfo> IDao<GiftInfo>.FindAll(GiftInfo condition)
        {
            return Mapper.Instance().QueryForList<GiftInfo>("SelectGiftInfoList", condition);
        }
        int IDao<GiftInfo>.GetCount(GiftInfo condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectGiftInfoCount", condition);
        }

        /// <summary>
        /// This runs a count statement distinct from GetCount, with the same condition object as
        /// parameter.
        /// </summary>
        int IGiftInfoDao.GetAllCount(GiftInfo condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectGiftInfoAllCount", condition);
        }
    }
}
