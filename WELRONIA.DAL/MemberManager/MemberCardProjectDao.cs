/*
 * Reads and writes member card project rows through named statements of an IBatisNet SQL map,
 * reached via Mapper.Instance(). Insert, Delete and Update write their outcome into the one
 * _result object made by the constructor and return that same object. Id, Message and Errors from
 * one call therefore stay visible on the next call to the same instance. ModifyProject applies a
 * batch of deletions and then a batch of inserts inside one mapper transaction. The lookup and
 * count methods return the mapper's results unchanged.
 */
using System;
using WELRONIA.Common;
using WELRONIA.Models;
using System.Collections;
using System.Collections.Generic;
using WELRONIA.DAL.Interfaces;
using IBatisNet.DataMapper;
using WELRONIA.DAL.Interfaces.MemberManager;
using WELRONIA.Models.MemberManager;

namespace WELRONIA.DAL.MemberManager
{
    public class MemberCardProjectDao : IMemberCardProjectDao
    {
        /// <summary>
        /// Created once and shared by every write method; nothing in this class clears it between
        /// calls.
        /// </summary>
        private ResultMessage _result;

        public MemberCardProjectDao()
        {
            _result = new ResultMessage();
        }

        #region IDao<MemberCardProject> メンバ

        ResultMessage IDao<MemberCardProject>.Insert(MemberCardProject entity)
        {
            try
            {
                Object Obj = Mapper.Instance().Insert("InsertMemberCardProject", entity);
                // The key comes from the string form of what the mapper's Insert returns. A null
                // or non-numeric result throws, and the catch records it under "Exception". Id is
                // not reset before the call, so it keeps whatever value an earlier call left.
                _result.Id = int.Parse(Obj.ToString());
            }
            catch (System.Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            // Success is judged only by a positive Id; zero or a negative value adds the failure
            // entry.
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

        ResultMessage IDao<MemberCardProject>.Delete(int id)
        {
            int iCount = 0;
            try
            {
                // The mapper's Delete returns the number of rows removed.
                iCount = Mapper.Instance().Delete("DeleteMemberCardProject", id);
            }
            catch (System.Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }

            // A count of zero covers both an id with no row and a delete that threw, and both add
            // the same entry.
            if (iCount > 0)
            {
                _result.Message = "删除成功！";
            }
            else
            {
                _result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
            }
            return _result;
        }

        ResultMessage IDao<MemberCardProject>.Update(MemberCardProject entity)
        {
            // There is no try/catch here, so mapper exceptions reach the caller. Zero rows changed
            // only sets the failure message and adds nothing to Errors.
            int ires = Mapper.Instance().Update("UpdateMemberCardProject", entity);
            if (ires > 0)
            {
                _result.Message = "修改成功";
            }
            else
            {
                _result.Message = "修改失败";
            }
            return _result;
        }

        MemberCardProject IDao<MemberCardProject>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<MemberCardProject>("SelectMemberCardProjectByKey", id);
        }

        IList<MemberCardProject> IDao<MemberCardProject>.FindAll(MemberCardProject condition)
        {
            return Mapper.Instance().QueryForList<MemberCardProject>("SelectMemberCardProjectList", condition);
        }

        int IDao<MemberCardProject>.GetCount(MemberCardProject condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectMemberCardProjectCount", condition);
        }

        #endregion

        #region IMemberCardProjectDao 成员
        /// <summary>
        /// Deletions run first, then inserts, so an id removed here cannot clash with a row added
        /// later in the same call. Both lists must be non-null, because Count is read on each.
        /// </summary>
        ResultMessage IMemberCardProjectDao.ModifyProject(IList<WELRONIA.Models.MemberManager.MemberCardProject> ProjectList, IList<int> DeletionList)
        {
            ISqlMapper mapper = Mapper.Instance();
            // Statements sent through the mapper while this session is open belong to its
            // transaction. Leaving the using block without Complete ends it without committing.
            using (IBatisNet.DataMapper.ISqlMapSession session = mapper.BeginTransaction())
            {
                if (DeletionList.Count != 0)
                {
                    // Each deletion is tried on its own and its exception is caught. One failed id
                    // records errors but does not stop the remaining deletions or the inserts.
                    for (int j = 0; j < DeletionList.Count; j++)
                    {
                        int iCount = 0;
                        try
                        {
                            iCount = Mapper.Instance().Delete("DeleteMemberCardProject", DeletionList[j]);
                        }
                        catch (System.Exception ex)
                        {
                            _result.Errors.Add("Exception", ex.Message);
                        }
                        if (iCount > 0)
                        {
                            _result.Message = "删除成功！";
                        }
                        else
                        {
                            _result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
                        }
                    }
                }

                if (ProjectList.Count != 0)
                {
                    for (int j = 0; j < ProjectList.Count; j++)
                    {
                        // Only entries whose MemberCardProjectId is 0 are inserted; entries with a
                        // key are skipped, not updated. For keys {0, 12, 0}, two rows are
                        // inserted.
                        if (ProjectList[j].MemberCardProjectId == 0)
                        {
                            // A fresh object carries just these four fields to the insert, leaving
                            // every other field of the list entry out.
                            MemberCardProject tmpdata = new MemberCardProject();
                            tmpdata.MemberCardId = ProjectList[j].MemberCardId;
                            tmpdata.ProjectId = ProjectList[j].ProjectId;
                            tmpdata.Price = ProjectList[j].Price;
                            tmpdata.InsertDateTime = ProjectList[j].InsertDateTime;
                            // The returned key is discarded. An exception here is not caught, so
                            // it leaves the using block before Complete and the whole batch is not
                            // committed.
                            Mapper.Instance().Insert("InsertMemberCardProject", tmpdata);
                        }
                    }
                }
                // This is reached even when deletions recorded errors, so the successful deletions
                // and all inserts are committed together.
                session.Complete();
            }
            return _result;
        }

        int IMemberCardProjectDao.GetAllCount(WELRONIA.Models.MemberManager.MemberCardProject condition)
        {
            // Uses a separate count statement from GetCount, with the same condition object passed
            // through.
            return Mapper.Instance().QueryForObject<int>("SelectMemberCardProjectAllCount", condition);
        }

        #endregion
    }
}
