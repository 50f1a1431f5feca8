/*
 * Stores and reads combo package records through named IBatisNet mapped statements. Insert, delete
 * and update return a ResultMessage; the other methods forward their argument to the mapper and
 * return its result. Delete and Update replace the result object at their start. Insert writes
 * into whatever object the field holds at that moment, which may be the one left by an earlier
 * Delete or Update. Insert has no exception handling, so mapper or parse errors go to its caller.
 */
using System;
using System.Collections.Generic;
using IBatisNet.DataMapper;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces;
using WELRONIA.DAL.Interfaces.ProjectManage;
using WELRONIA.Models.ProjectManage;

namespace WELRONIA.DAL.ProjectManage
{
    /// <summary>
    /// Combos数据访问类
    /// </summary>
    public class CombosDao : ICombosDao
    {
        /// <summary>
        /// Result object of this instance; Delete and Update start a fresh one, Insert reuses it.
        /// </summary>
        private ResultMessage _result;

        public CombosDao()
        {
            _result = new ResultMessage();
        }

        /// <summary>
        /// 插入一个套餐数据
        /// </summary>
        /// <param name="entity">套餐实体</param>
        /// <returns></returns>
        ResultMessage IDao<Combos>.Insert(Combos entity)
        {
            // Without a try block, a mapper exception or a null return, which makes ToString
            // throw, leaves the method uncaught.
            object ret = Mapper.Instance().Insert("InsertCombos", entity);
            // Only Id is set, so Insert never adds a Message or Errors entry of its own; any such
            // values come from whatever object the field already held.
            _result.Id = int.Parse(ret.ToString());
            return _result;
        }

        /// <summary>
        /// 删除一个套餐数据
        /// </summary>
        /// <param name="id">Key主键</param>
        /// <returns></returns>
        ResultMessage IDao<Combos>.Delete(int id)
        {
            _result = new ResultMessage();
            // Left at 0 if the delete throws, so the exception case is also reported through the
            // failure branch.
            int rows = 0;
            try
            {
                //执行删除动作
                rows = Mapper.Instance().Delete("DeleteCombos", id);
            }
            catch (Exception ex)
            {
                //如果异常
                //返回有错误信息的结果集
                _result.Errors.Add("Exception", ex.Message);
            }

            // A zero-row result always gets the in-use entry, which after a caught exception sits
            // alongside the Exception entry.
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
        /// 修改一个套餐数据
        /// </summary>
        /// <param name="entity">套餐实体</param>
        /// <returns></returns>
        ResultMessage IDao<Combos>.Update(Combos entity)
        {
            _result = new ResultMessage();
            // Mapper exceptions are not caught. Zero rows only sets the failure text in Message.
            int rows = Mapper.Instance().Update("UpdateCombos", entity);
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
        /// 通过Id取得一个套餐数据
        /// </summary>
        /// <param name="id">主键Id</param>
        /// <returns></returns>
        Combos IDao<Combos>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<Combos>("SelectCombosByKey", id);
        }

        /// <summary>
        /// 检索套餐实体列表
        /// </summary>
        /// <param name="condition">套餐实体</param>
        IList<Combos> IDao<Combos>.FindAll(Combos condition)
        {
            return Mapper.Instance().QueryForList<Combos>("SelectCombosList", condition);
        }

        /// <summary>
        /// 检索分页套餐实体数量
        /// </summary>
        /// <param name="condition">套餐实体</param>
        int IDao<Combos>.GetCount(Combos condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectCombosCount", condition);
        }
    }
}
