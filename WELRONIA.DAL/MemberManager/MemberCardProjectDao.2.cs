/*
 * Reads and writes the rows that tie a member card to a project and its price, using named
 * IBatisNet mapped statements, and reports outcomes in a ResultMessage. Insert, Delete and Update
 * all write into one result object that is created with the instance. Because of that, Message, Id
 * and Errors entries from earlier calls on the same instance are still present on later results.
 * ModifyProject applies a batch inside one session: it deletes the given ids first, then inserts
 * the new entries, and completes the session only after both loops finish. The find and count
 * methods pass their argument straight to a mapped statement and return its result.
 */
using System;
using System.Collections.Generic;
using IBatisNet.DataMapper;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces.MemberManager;
using WELRONIA.Models.MemberManager;
using IBatisNet.Common;

namespace WELRONIA.DAL.MemberManager
{
    /// <summary>
    /// MemberCardProject数据访问类
    /// </summary>
    public class MemberCardProjectDao : IMemberCardProjectDao
    {
        /// <summary>
        /// Created once in the constructor and never replaced, so every write method on this
        /// instance returns the same object.
        /// </summary>
        private ResultMessage _result;

        public MemberCardProjectDao()
        {
            _result = new ResultMessage();
        }

        /// <summary>
        /// 插入一个会员种类扩展对象数据(项目、价格)
        /// </summary>
        /// <param name="entity">会员种类扩展对象实体</param>
        /// <returns></returns>
        ResultMessage IDao<MemberCardProject>.Insert(MemberCardProject entity)
        {
            try
            {
                // The mapped insert returns the new key as an object, which is turned into text
                // and parsed into the int Id. A null return or non-numeric text throws at this
                // point, and the catch below records it.
                object ret = Mapper.Instance().Insert("InsertMemberCardProject", entity);
                _result.Id = int.Parse(ret.ToString());
            }
            catch (Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            // Success is judged by Id alone. If the insert or the parse fails, Id keeps the value
            // it held before this call, which is 0 on a new instance, and the failure entry is
            // added.
            if (_result.Id > 0)
            {
                _result.Message = "插入成功！";
            }
            else
            {
                _result.Errors.Add("插入失败", "插入失败");
            }
            return _result;
        }

        /// <summary>
        /// 删除一个会员种类扩展对象数据
        /// </summary>
        /// <param name="id">Key主键</param>
        /// <returns></returns>
        ResultMessage IDao<MemberCardProject>.Delete(int id)
        {
            // Starts at 0 so that an exception thrown by the delete falls through to the failure
            // branch below.
            int rows = 0;
            try
            {
                //执行删除动作
                rows = Mapper.Instance().Delete("DeleteMemberCardProject", id);
            }
            catch (Exception ex)
            {
                //如果异常
                //返回有错误信息的结果集
                _result.Errors.Add("Exception", ex.Message);
            }

            // Zero affected rows, whether from an unknown id or from a caught exception, is
            // reported with the in-use message. When an exception was caught, the result carries
            // both that entry and the Exception entry.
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
        /// 修改一个会员种类扩展对象数据
        /// </summary>
        /// <param name="entity">会员种类扩展对象实体</param>
        /// <returns></returns>
        ResultMessage IDao<MemberCardProject>.Update(MemberCardProject entity)
        {
            // There is no try block here, so an exception from the mapper leaves this method. A
            // zero-row update only sets Message and adds nothing to Errors.
            int rows = Mapper.Instance().Update("UpdateMemberCardProject", entity);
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
        /// 通过Id取得一个会员种类扩展对象数据
        /// </summary>
        /// <param name="id">主键Id</param>
        /// <returns></returns>
        MemberCardProject IDao<MemberCardProject>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<MemberCardProject>("SelectMemberCardProjectByKey", id);
        }

        /// <summary>
        /// 检索会员种类扩展对象实体列表
        /// </summary>
        /// <param name="condition">会员种类扩展对象实体</param>
        IList<MemberCardProject> IDao<MemberCardProject>.FindAll(MemberCardProject condition)
        {
            return Mapper.Instance().QueryForList<MemberCardProject>("SelectMemberCardProjectList", condition);
        }

        /// <summary>
        /// 检索分页会员种类扩展对象实体数量
        /// </summary>
        /// <param name="condition">会员种类扩展对象实体</param>
        int IDao<MemberCardProject>.GetCount(MemberCardProject condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectMemberCardProjectCount", condition);
        }

        /// <summary>
        /// 修改一个会员种类扩展对象数据
        /// </summary>
        /// <param name="ProjectList">相关内容集合</param>
        /// <param name="DeletionList">删除Id的集合</param>
        /// <returns></returns>
        ResultMessage IMemberCardProjectDao.ModifyProject(IList<MemberCardProject> ProjectList, IList<int> DeletionList)
        {
            // The session opened from this mapper wraps the whole batch and is disposed when the
            // using block ends, including when an exception escapes.
            ISqlMapper mapper = Mapper.Instance();
            //开启 事务
            using (ISqlMapSession session = mapper.BeginTransaction())
            {
                #region  删除对应数据列表为0直接跳过

                // Deletions run before inserts. Each delete has its own try, so a failing id
                // records an Exception entry and the loop moves on to the next id.
                if (DeletionList.Count != 0)
                {
                    for (int i = 0; i < DeletionList.Count; i++)
                    {
                        int rows = 0;
                        try
                        {
                            //执行删除动作
                            rows = Mapper.Instance().Delete("DeleteMemberCardProject", DeletionList[i]);
                        }
                        catch (Exception ex)
                        {
                            //如果异常
                            //返回有错误信息的结果集
                            _result.Errors.Add("Exception", ex.Message);
                        }

                        // Message is overwritten for each id while Errors entries accumulate. With
                        // DeletionList {5, 7}, where 5 removes a row and 7 removes none, Message
                        // ends as the success text and Errors holds one in-use entry.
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
                    }
                }

                #endregion

                #region 插入对应数据列表为0直接跳过

                // Only entries whose MemberCardProjectId is 0 are treated as new and inserted.
                // Entries with any other id are neither updated nor deleted here.
                if (ProjectList.Count != 0)
                {
                    for (int i = 0; i < ProjectList.Count; i++)
                    {
                        if (ProjectList[i].MemberCardProjectId == 0)
                        {
                            // The new object carries over only MemberCardId, ProjectId, Price and
                            // InsertDateTime, so no other field of the list item reaches the
                            // insert.
                            MemberCardProject p = new MemberCardProject();
                            p.MemberCardId = ProjectList[i].MemberCardId;
                            p.ProjectId = ProjectList[i].ProjectId;
                            p.Price = ProjectList[i].Price;
                            p.InsertDateTime = ProjectList[i].InsertDateTime;
                            // The returned key is discarded, and this insert has no try, so an
                            // exception here leaves the method before session.Complete is reached.
                            Mapper.Instance().Insert("InsertMemberCardProject", p);
                        }
                    }
                }

                #endregion
                // Reached only when no exception escaped the two loops. Delete failures that were
                // caught above do not prevent this call.
                session.Complete();
            }
            //返回结果集对象
            return _result;
        }


        /// <summary>
        /// 检索分页会员种类扩展对象实体数量
        /// </summary>
        /// <param name="condition">会员种类扩展对象实体</param>
        int IMemberCardProjectDao.GetAllCount(MemberCardProject condition)
        {
            // Uses a different mapped statement from GetCount, taking the same kind of condition
            // object.
            return Mapper.Instance().QueryForObject<int>("SelectMemberCardProjectAllCount", condition);
        }
    }
}
