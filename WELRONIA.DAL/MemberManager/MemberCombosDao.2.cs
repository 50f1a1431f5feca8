/*
 * Stores and reads the links between member card types and combo packages through named IBatisNet
 * mapped statements, and adds a lookup by combo id next to the usual lookup by key. Insert, Delete
 * and Update record their outcome in one ResultMessage created with the instance and return it.
 * That object is never renewed, so its Id, Message and Errors carry over from earlier calls.
 * Queries pass their argument straight to the mapper.
 */
using System;
using System.Collections.Generic;
using IBatisNet.DataMapper;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces.MemberManager;
using WELRONIA.Models.MemberManager;

namespace WELRONIA.DAL.MemberManager
{
    /// <summary>
    /// MemberCombos数据访问类
    /// </summary>
    public class MemberCombosDao : IMemberCombosDao
    {
        /// <summary>
        /// Created in the constructor and reused unchanged by every write method of the instance.
        /// </summary>
        private ResultMessage _result;

        public MemberCombosDao()
        {
            _result = new ResultMessage();
        }

        /// <summary>
        /// 插入一个会员种类套餐数据
        /// </summary>
        /// <param name="entity">会员种类套餐实体</param>
        /// <returns></returns>
        ResultMessage IDao<MemberCombos>.Insert(MemberCombos entity)
        {
            try
            {
                // The new key arrives as an object and is parsed from its string form. A null or
                // non-numeric value throws here and is caught below.
                object ret = Mapper.Instance().Insert("InsertMemberCombos", entity);
                _result.Id = int.Parse(ret.ToString());
            }
            catch (Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            // Decided by Id only. A failed insert leaves Id at its value from before the call (0
            // on a fresh instance), so the failure entry is written.
            if (_result.Id > 0)
            {
                _result.Message = "插入成功！";
            }
            else
            {
                _result.Errors.Add("插入失败", "插入失败！");
            }
            return _result;
        }

        /// <summary>
        /// 删除一个会员种类套餐数据
        /// </summary>
        /// <param name="id">Key主键</param>
        /// <returns></returns>
        ResultMessage IDao<MemberCombos>.Delete(int id)
        {
            // Starts at 0 so that a thrown delete ends up in the failure branch.
            int rows = 0;
            try
            {
                //执行删除动作
                rows = Mapper.Instance().Delete("DeleteMemberCombos", id);
            }
            catch (Exception ex)
            {
                //如果异常
                //返回有错误信息的结果集
                _result.Errors.Add("Exception", ex.Message);
            }

            // A zero-row delete gets the in-use message no matter the cause, so after an exception
            // both entries are present.
            if (rows > 0)
            {
                //删除成功，记录信息
                _result.Message = "删除成功！";
            }
            else
            {
                //没有删除成功，记录错误信息
                _result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
            }

            //返回结果集
            return _result;
        }

        /// <summary>
        /// 修改一个会员种类套餐数据
        /// </summary>
        /// <param name="entity">会员种类套餐实体</param>
        /// <returns></returns>
        ResultMessage IDao<MemberCombos>.Update(MemberCombos entity)
        {
            // No try block: mapper exceptions go to the caller. Zero rows only changes Message.
            int rows = Mapper.Instance().Update("UpdateMemberCombos", entity);
            if (rows > 0)
            {
                _result.Message = "修改成功";
            }
            else
            {
                _result.Message = "修改失败";
            }
            return _result;
        }

        /// <summary>
        /// 通过Id取得一个会员种类套餐数据
        /// </summary>
        /// <param name="id">主键Id</param>
        /// <returns></returns>
        MemberCombos IDao<MemberCombos>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<MemberCombos>("SelectMemberCombosByKey", id);
        }

        /// <summary>
        /// 通过CombosId取得一个会员种类套餐数据
        /// </summary>
        /// <param name="id">CombosId</param>
        /// <returns></returns>
        MemberCombos IMemberCombosDao.FindByCombosId(int id)
        {
            // Looks up by the combo id column rather than the primary key, using its own mapped
            // statement. What it returns when several or no rows match depends on that statement
            // and the mapper.
            return Mapper.Instance().QueryForObject<MemberCombos>("SelectMemberCombosByCombosId", id);
        }

        /// <summary>
        /// 检索会员种类套餐实体列表
        /// </summary>
        /// <param name="condition">会员种类套餐实体</param>
        IList<MemberCombos> IDao<MemberCombos>.FindAll(MemberCombos condition)
        {
            return Mapper.Instance().QueryForList<MemberCombos>("SelectMemberCombosList", condition);
        }

        /// <summary>
        /// 检索分页会员种类套餐实体数量
        /// </summary>
        /// <param name="condition">会员种类套餐实体</param>
        int IDao<MemberCombos>.GetCount(MemberCombos condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectMemberCombosCount", condition);
        }
    }
}
