/*
 * Stores checkout records (a header row, its sale or service lines and per-staff commission rows)
 * through IBatisNet mapped statements, and applies what a payment changes: goods stock, member
 * card balance and arrears, project, combo and gift counts, and free card state. Each save or
 * payment method opens a transaction on the mapper, writes the header first to get its id, then
 * inserts each line and passes that line's generated id to its staff rows. The work is committed
 * only if Complete is called before the session is disposed. The methods built on a local success
 * flag commit only when every checked step succeeded. The methods wrapped in try/catch commit
 * unless something throws, and otherwise put the exception text in Errors. The ResultMessage field
 * is shared between calls on one instance.
 */
using System;
using System.Collections.Generic;
using IBatisNet.Common;
using IBatisNet.DataMapper;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces.CashManage;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.FreeCardManage;
using WELRONIA.Models.GoodsManage;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.NotMemberManager;
using WELRONIA.Models.ProjectManage;
using Model = WELRONIA.Models;

namespace WELRONIA.DAL.CashManage
{
    /// <summary>
    /// Every method here is an explicit implementation of IDao&lt;CashManageSerialTable&gt; or
    /// ICashManageSerialTableDao, so callers can reach them only through a reference typed as one
    /// of those interfaces.
    /// </summary>
    public class CashManageSerialTableDao:ICashManageSerialTableDao
    {
        /// <summary>
        /// This one result object lives on the instance. Insert and Update do not replace it, so
        /// they return whatever Errors, Message or Id an earlier call left on it. Every other
        /// method that writes starts from a fresh ResultMessage.
        /// </summary>
        private ResultMessage _result;

        public CashManageSerialTableDao()
        {
            // Created here so that Insert and Update, which only set properties on the field,
            // never find it null.
            _result = new ResultMessage();
        }

        /// <summary>
        /// Runs the insert statement and reads its return value as the new key, and sets only Id.
        /// The text of that value must parse as an int: a null return throws NullReferenceException
        /// and non-numeric text throws FormatException. Nothing here catches either exception, so
        /// both reach the caller.
        /// </summary>
        ResultMessage Interfaces.IDao<CashManageSerialTable>.Insert(CashManageSerialTable entity)
        {
            var obj = Mapper.Instance().Insert("InsertCashManageSerialTable", entity);
            _result.Id = int.Parse(obj.ToString());
            return _result;
        }

        ResultMessage Interfaces.IDao<CashManageSerialTable>.Delete(int id)
        {
            // Replaced before use so that errors from earlier calls on this instance do not appear
            // in this result.
            _result= new ResultMessage();
            // Starts at 0, so if the delete throws, the count stays zero and the failure branch
            // below still runs.
            var count = 0;
            try
            {
                count = Mapper.Instance().Delete("DeleteCashManageSerialTable", id);
            }
            catch(Exception ex)
            {
                // Only the exception message is kept. Because count is still 0, the in-use error
                // below is added as well, so a delete that throws returns two Errors entries.
                _result.Errors.Add("Exception", ex.Message);
            }
            // Any zero count, whether or not an exception occurred, is reported as the record
            // being in use elsewhere and impossible to delete, not as an unknown id.
            if (count > 0)
                _result.Message = "删除成功！";
            else
                _result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
            
            return _result;
        }

        /// <summary>
        /// Unlike Delete, this does not reset the shared result and does not catch exceptions. Id
        /// works as a success flag: 1 with a success message when at least one row changed, 0 with
        /// a failure message when none did.
        /// </summary>
        ResultMessage Interfaces.IDao<CashManageSerialTable>.Update(CashManageSerialTable entity)
        {
            var count = Mapper.Instance().Update("UpdateCashManageSerialTable", entity);
            if (count > 0)
            {
                _result.Id = 1;
                _result.Message = "修改成功";
            }
            else
            {
                _result.Id = 0;
                _result.Message = "修改失败";
            }
            return _result;
        }

        CashManageSerialTable Interfaces.IDao<CashManageSerialTable>.FindById(int id)
        {
            // The id is passed directly as the statement parameter. Lookups produce no
            // ResultMessage.
            return Mapper.Instance().QueryForObject<CashManageSerialTable>("SelectCashManageSerialTableByKey", id);
        }

        IList<CashManageSerialTable> Interfaces.IDao<CashManageSerialTable>.FindAll(CashManageSerialTable condition)
        {
            // The condition object is the statement parameter, so the mapped select decides which
            // of its properties filter the list.
            return Mapper.Instance().QueryForList<CashManageSerialTable>("SelectCashManageSerialTableList", condition);
        }

        int Interfaces.IDao<CashManageSerialTable>.GetCount(CashManageSerialTable condition)
        {
            // Takes the same kind of condition object as FindAll, but counts through a separate
            // statement.
            return Mapper.Instance().QueryForObject<int>("SelectCashManageSerialTableCount", condition);
        }

        /// <summary>
        /// Settles a checkout in one transaction. It inserts or updates the header, deletes the
        /// lines and staff rows stored under that cash id, and re-inserts the lines from saleInfo
        /// with their staff rows. It then, where applicable, records a loss, a member operation and
        /// a member card update. Id is 1 when the transaction is committed and 0 otherwise. When
        /// the header write succeeds, lossesRecordTable and memberCardInfo are dereferenced without
        /// a null check.
        /// </summary>
        ResultMessage ICashManageSerialTableDao.CashManage(CashManageSerialTable serialTable, List<SerivesInfoTable> saleInfo, LossesRecordTable lossesRecordTable, Model.MemberManager.MemberOperationHistory memberOperationHistory, Model.MemberManager.MemberCardInfo memberCardInfo)
        {
            _result = new ResultMessage();
            // The session is opened on this mapper, and the statements below also go through
            // Mapper.Instance(), so they all run inside the one transaction.
            var sqlMapper = Mapper.Instance();
            // When the using block disposes the session, it commits only if Complete was called.
            // Any other exit, including an exception thrown by the int.Parse calls below, leaves
            // the writes uncommitted.
            using (var sqlMapSession = sqlMapper.BeginTransaction())
            {
                // Success flag. A step clears it on a zero row count or a non-positive key, and
                // the later optional steps check it before they run.
                bool result = true;
                // Looks for a header matching both CashManageID and CashManageSerialID. An empty
                // list means the header is new and is inserted; otherwise the existing row is
                // updated.
                var serialTables = Mapper.Instance().QueryForList<CashManageSerialTable>("SelectCashManageSerialTableList", new CashManageSerialTable() { CashManageID = serialTable.CashManageID, CashManageSerialID = serialTable.CashManageSerialID });
                var cashManageId = 0;
                var serivesInfoId = 0;
                if (serialTables.Count == 0)
                {
                    var obj = Mapper.Instance().Insert("InsertCashManageSerialTable", serialTable);
                    // The insert returns the generated key, and a value of 0 or less is treated as
                    // failure below.
                    cashManageId = int.Parse(obj.ToString());
                }
                else
                {
                    var count = Mapper.Instance().Update("UpdateCashManageSerialTable", serialTable);
                    // On update, the caller's CashManageID is used as the id. A zero row count
                    // turns it into 0, which sends control to the failure branch.
                    cashManageId = count > 0 ? serialTable.CashManageID : 0;
                }
                // Without a usable cash id nothing else is written, and the session is disposed
                // without Complete.
                if (cashManageId <= 0)
                {
                    result = false;
                }
                else
                {
                    // The existing lines for this cash id are removed, each after its staff
                    // percentage rows, so the lines from saleInfo replace the stored ones instead
                    // of adding to them.
                    var serivesInfoTables = Mapper.Instance().QueryForList<SerivesInfoTable>("SelectSerivesInfoTableList", new SerivesInfoTable() { CashManageId = cashManageId });
                    foreach (var serivesInfoTable in serivesInfoTables)
                    {
                        var staffPercentageTables = Mapper.Instance().QueryForList<StaffPercentageTable>("SelectStaffPercentageTableList", new StaffPercentageTable() { CashManageId = cashManageId, SericeTableId = serivesInfoId });
                        foreach (var staffPercentageTable in staffPercentageTables)
                        {
                            // Deletes by primary key. A zero count stops this staff loop, and the
                            // cleared flag then skips deleting the parent line.
                            var count = Mapper.Instance().Delete("DeleteStaffPercentageTable", staffPercentageTable.PercentageId);
                            if (count <= 0)
                            {
                                result = false;
                                // Exits only the staff loop. The flag check just below keeps the
                                // line itself from being deleted.
                                break;
                            }
                        }
                        if (result)
                        {
                            // The line is removed only after its staff rows, which carry the
                            // line's id in SericeTableId.
                            var count = Mapper.Instance().Delete("DeleteSerivesInfoTable", serivesInfoTable.SericeTableId);
                            if (count <= 0)
                            {
                                result = false;
                                // Exits the whole delete loop. The insert loop below still runs,
                                // but the false flag keeps the transaction from committing.
                                break;
                            }
                        }
                    }
                    // Runs whatever the flag's state. Each sale line is stamped with the cash id
                    // and inserted, and its generated id is given to its staff rows.
                    foreach (var temp in saleInfo)
                    {
                        temp.CashManageId = cashManageId;
                        var obj = Mapper.Instance().Insert("InsertSerivesInfoTable", temp);
                        // Kept in the outer variable so that this line's staff rows can refer to
                        // it.
                        serivesInfoId = int.Parse(obj.ToString());
                        if (serivesInfoId <= 0)
                        {
                            result = false;
                            // Stops inserting further lines. The optional steps below see the
                            // false flag and are skipped.
                            break;
                        }
                        if (temp.VirtualStaffPercentageTables != null)
                        {
                            // Staff rows receive the cash id and this line's id. Their rate and
                            // price are inserted as the caller supplied them.
                            foreach (var staffPercentageTable in temp.VirtualStaffPercentageTables)
                            {
                                var staffPercentageId = 0;
                                staffPercentageTable.CashManageId = cashManageId;
                                staffPercentageTable.SericeTableId = serivesInfoId;
                                var percentageInfo = Mapper.Instance().Insert("InsertStaffPercentageTable", staffPercentageTable);
                                staffPercentageId = int.Parse(percentageInfo.ToString());
                                if (staffPercentageId <= 0)
                                {
                                    result = false;
                                    // Exits only the staff loop. The next sale line is still
                                    // inserted, but the flag stays false, so nothing is committed.
                                    break;
                                }
                            }
                        }
                    }
                    // A loss is recorded only when LossesPrice is positive. For example, 0 skips
                    // it, while 12.5 inserts a row tied to this cash id.
                    if (lossesRecordTable.LossesPrice > 0)
                    {
                        if (result)
                        {
                            lossesRecordTable.CashManageId = cashManageId;
                            var lossesRecordId = Mapper.Instance().Insert("InsertLossesRecordTable", lossesRecordTable);
                            if (int.Parse(lossesRecordId.ToString()) <= 0)
                            {
                                result = false;
                            }
                        }
                    }
                    if (memberOperationHistory != null)
                    {
                        if (result)
                        {
                            // The history row is inserted as given. Unlike the loss record, it is
                            // not stamped with the cash id here.
                            var opertationHistoryId = Mapper.Instance().Insert("InsertMemberOperationHistory", memberOperationHistory);
                            if (int.Parse(opertationHistoryId.ToString()) <= 0)
                            {
                                result = false;
                            }
                        }
                    }
                    // A MemberCardId of 0 or less skips the card update. This still needs a
                    // non-null memberCardInfo.
                    if (memberCardInfo.MemberCardId > 0)
                    {
                        if (result)
                        {
                            var memberCardCount = Mapper.Instance().Update("UpdateMemberCardInfo", memberCardInfo);
                            if (memberCardCount <= 0)
                            {
                                result = false;
                            }
                        }
                    }
                }
                if (result)
                {
                    // Marks the session for commit when the using block ends. Without this call,
                    // every write above is rolled back on disposal.
                    sqlMapSession.Complete();
                    _result.Message = "结账成功";
                    _result.Id = 1;
                }
                else
                {
                    _result.Message = "结账失败";
                    _result.Id = 0;
                }
            }
            return _result;
        }
        /// <summary>
        /// Follows the same flow as the other CashManage overload, with three differences. No loss
        /// record is written. Each staff row's rate and price are taken from the first entry of
        /// that row's VirtualDefaultCommissions instead of being inserted as supplied. Each
        /// MemberCardProject in memberCardProList is updated before the member card. memberCardInfo
        /// is dereferenced whenever the header write succeeds.
        /// </summary>
        ResultMessage ICashManageSerialTableDao.CashManage(CashManageSerialTable serialTable, List<SerivesInfoTable> saleInfo, Model.MemberManager.MemberOperationHistory memberOperationHistory, List<MemberCardProject> memberCardProList, Model.MemberManager.MemberCardInfo memberCardInfo)
        {
            _result = new ResultMessage();
            var sqlMapper = Mapper.Instance();
            using (var sqlMapSession = sqlMapper.BeginTransaction())
            {
                bool result = true;
                // Same two-key header lookup as in the other overload: only a row matching both
                // ids is updated.
                var serialTables = Mapper.Instance().QueryForList<CashManageSerialTable>("SelectCashManageSerialTableList", new CashManageSerialTable() { CashManageID = serialTable.CashManageID, CashManageSerialID = serialTable.CashManageSerialID });
                var cashManageId = 0;
                var serivesInfoId = 0;
                if (serialTables.Count == 0)
                {
                    var obj = Mapper.Instance().Insert("InsertCashManageSerialTable", serialTable);
                    cashManageId = int.Parse(obj.ToString());
                }
                else
                {
                    var count = Mapper.Instance().Update("UpdateCashManageSerialTable", serialTable);
                    // A zero update count makes the id 0, which sends control straight to the
                    // uncommitted ending.
                    cashManageId = count > 0 ? serialTable.CashManageID : 0;
                }
                if (cashManageId <= 0)
                {
                    result = false;
                }
                else
                {
                    // Stored lines and their staff rows are deleted before the new lines are
                    // inserted, so the checkout ends up holding only the lines in saleInfo.
                    var serivesInfoTables = Mapper.Instance().QueryForList<SerivesInfoTable>("SelectSerivesInfoTableList", new SerivesInfoTable() { CashManageId = cashManageId });
                    foreach (var serivesInfoTable in serivesInfoTables)
                    {
                        var staffPercentageTables = Mapper.Instance().QueryForList<StaffPercentageTable>("SelectStaffPercentageTableList", new StaffPercentageTable() { CashManageId = cashManageId, SericeTableId = serivesInfoId });
                        foreach (var staffPercentageTable in staffPercentageTables)
                        {
                            var count = Mapper.Instance().Delete("DeleteStaffPercentageTable", staffPercentageTable.PercentageId);
                            if (count <= 0)
                            {
                                result = false;
                                break;
                            }
                        }
                        if (result)
                        {
                            var count = Mapper.Instance().Delete("DeleteSerivesInfoTable", serivesInfoTable.SericeTableId);
                            if (count <= 0)
                            {
                                result = false;
                                break;
                            }
                        }
                    }
                    foreach (var temp in saleInfo)
                    {
                        temp.CashManageId = cashManageId;
                        var obj = Mapper.Instance().Insert("InsertSerivesInfoTable", temp);
                        // The new line key is both checked for a positive value and stamped onto
                        // the staff rows below.
                        serivesInfoId = int.Parse(obj.ToString());
                        if (serivesInfoId <= 0)
                        {
                            result = false;
                            break;
                        }
                        if (temp.VirtualStaffPercentageTables != null)
                        {
                            foreach (var staffPercentageTable in temp.VirtualStaffPercentageTables)
                            {
                                var staffPercentageId = 0;
                                staffPercentageTable.CashManageId = cashManageId;
                                staffPercentageTable.SericeTableId = serivesInfoId;
                                // Rate and price come from the first default commission on the
                                // staff row itself, so that list needs at least one entry;
                                // otherwise indexing throws and the transaction is left
                                // uncommitted. The percentage is converted to double with an
                                // explicit cast before it is assigned.
                                staffPercentageTable.PercentageRate = (double)staffPercentageTable.VirtualDefaultCommissions[0].Percentage;
                                // The price is copied as a fixed cash amount; it is not computed
                                // from the line's SalePrice or Num.
                                staffPercentageTable.PercentagePrice = staffPercentageTable.VirtualDefaultCommissions[0].Cash;
                                var percentageInfo = Mapper.Instance().Insert("InsertStaffPercentageTable", staffPercentageTable);
                                staffPercentageId = int.Parse(percentageInfo.ToString());
                                if (staffPercentageId <= 0)
                                {
                                    result = false;
                                    break;
                                }
                            }
                        }
                    }
                    if (memberOperationHistory != null)
                    {
                        if (result)
                        {
                            var opertationHistoryId = Mapper.Instance().Insert("InsertMemberOperationHistory", memberOperationHistory);
                            if (int.Parse(opertationHistoryId.ToString()) <= 0)
                            {
                                result = false;
                            }
                        }
                    }
                    // A null list skips the project updates. An empty list passes with no
                    // statement run.
                    if (memberCardProList != null)
                    {
                        if (result)
                        {
                            foreach (var memberCardPro in memberCardProList)
                            {
                                // Each project row is updated as given. The first zero count stops
                                // the loop, and the cleared flag then blocks both the card update
                                // and the commit.
                                var memberCardProCount = Mapper.Instance().Update("UpdateMemberCardProject", memberCardPro);
                                if (memberCardProCount <= 0)
                                {
                                    result = false;
                                    break;
                                }
                            }

                        }
                    }
                    if (memberCardInfo.MemberCardId > 0)
                    {
                        if (result)
                        {
                            var memberCardCount = Mapper.Instance().Update("UpdateMemberCardInfo", memberCardInfo);
                            if (memberCardCount <= 0)
                            {
                                result = false;
                            }
                        }
                    }
                }
                // As in the other overload, only a flag still true at this point leads to Complete
                // and an Id of 1.
                if (result)
                {
                    sqlMapSession.Complete();
                    _result.Message = "结账成功";
                    _result.Id = 1;
                }
                else
                {
                    _result.Message = "结账失败";
                    _result.Id = 0;
                }
            }
            return _result;
        }

        /**
         * 保存结帐单
         */
        ResultMessage ICashManageSerialTableDao.SaveCash(CashManageSerialTable serialTable, List<SerivesInfoTable> saleInfo)
        {
            // Saves a checkout bill. If no header matches both ids, the header is inserted along
            // with each line in VirtualSerivesInfoTables and their staff rows, with computed
            // amounts. If a header exists, only the header row is updated and its stored lines are
            // left as they are. The commit depends only on getting a positive header id. Line and
            // staff inserts are not checked, but a null or non-numeric key from any insert throws
            // out of the method with the transaction uncommitted.
            _result = new ResultMessage();
            var sqlMapper = Mapper.Instance();
            using (var sqlMapSession = sqlMapper.BeginTransaction())
            {
                bool result = true;
                var serialTables = Mapper.Instance().QueryForList<CashManageSerialTable>("SelectCashManageSerialTableList", new CashManageSerialTable() { CashManageID = serialTable.CashManageID, CashManageSerialID = serialTable.CashManageSerialID });
                var id = 0;
                if (serialTables.Count == 0)
                {
                    // The attached free card's id is copied onto the header before the insert.
                    // Without a free card, the header keeps whatever FreeCardId it already has.
                    if (serialTable.VirtualFreeCard != null)
                    {
                        serialTable.FreeCardId = serialTable.VirtualFreeCard.FreeCardId;
                    }
                    var obj = Mapper.Instance().Insert("InsertCashManageSerialTable", serialTable);
                    // This new header id is stamped on each line and staff row below.
                    id = int.Parse(obj.ToString());
                    foreach (var serivesInfoTable in serialTable.VirtualSerivesInfoTables)
                    {
                        serivesInfoTable.CashManageId = id;
                        // The insert's result is the line key, which is passed to each of the
                        // line's staff rows.
                        var serivesInfoObject = sqlMapper.Insert("InsertSerivesInfoTable", serivesInfoTable);
                        var serivesInfoId = int.Parse(serivesInfoObject.ToString());
                        if (serivesInfoTable.VirtualStaffPercentageTables != null)
                        {
                            foreach (var staffPercentageTable in serivesInfoTable.VirtualStaffPercentageTables)
                            {
                                staffPercentageTable.CashManageId = id;
                                // The cash id and line id set here overwrite any values the caller
                                // put on the staff row.
                                staffPercentageTable.SericeTableId = serivesInfoId;
                                //如果是项目
                                if (serivesInfoTable.SaleProjectId > 0)
                                {
                                    // Amounts are computed only when the project line has default
                                    // commissions; otherwise the staff row keeps the amounts it
                                    // came with. A labour row gets ExpendPrice = first default
                                    // commission Cash × Num, and a commission row gets
                                    // PercentagePrice = SalePrice × Num. A row with both flags
                                    // gets both values. For example, Cash 20, SalePrice 50 and Num
                                    // 3 give ExpendPrice 60 and PercentagePrice 150.
                                    if (serivesInfoTable.VirtualDefaultCommissions != null)
                                    {
                                        staffPercentageTable.PercentageRate = staffPercentageTable.PercentageRate;
                                        if (serivesInfoTable.SaleProjectId > 0 && staffPercentageTable.VirtualIsLabour)//计算提成的时候只算工资
                                        {
                                            staffPercentageTable.ExpendPrice = serivesInfoTable.VirtualDefaultCommissions[0].Cash * serivesInfoTable.Num;
                                        }
                                        if (staffPercentageTable.VirtualIsCommsion)
                                        {
                                            staffPercentageTable.PercentagePrice = serivesInfoTable.SalePrice * serivesInfoTable.Num;
                                        }
                                    }
                                }
                                else if (serivesInfoTable.SaleGoodsId > 0)
                                {
                                    // Goods lines have no labour part: every staff row gets
                                    // PercentagePrice = SalePrice × Num, whatever its flags. For
                                    // example, 15 × 4 gives 60.
                                    staffPercentageTable.PercentagePrice = serivesInfoTable.SalePrice * serivesInfoTable.Num;
                                }
                                // The parsed key is discarded. The parse throws only if the insert
                                // returns no numeric key, which ends the method before Complete.
                                int.Parse(sqlMapper.Insert("InsertStaffPercentageTable", staffPercentageTable).ToString());
                            }
                        }
                    }
                }
                else
                {
                    // For an existing header only the header row changes. Its stored lines and
                    // staff rows are not touched in this branch.
                    var count = Mapper.Instance().Update("UpdateCashManageSerialTable", serialTable);
                    id = count > 0 ? serialTable.CashManageID : 0;
                }
                // Both branches meet at this check, so a zero update count or a non-positive new
                // key leads to the rollback below.
                if (id <= 0)
                {
                    result = false;
                }
                if (result)
                {
                    sqlMapSession.Complete();
                    _result.Message = "保存成功";
                    _result.Id = 1;
                }
                else
                {
                    // Rolls back explicitly while the session is still open, before the using
                    // block disposes it.
                    sqlMapSession.RollBackTransaction();
                    _result.Message = "保存失败";
                    _result.Id = 0;
                }
            }
            return _result;
        }
        /**
         * 保存临时结帐
         */
        ResultMessage ICashManageSerialTableDao.SaveCash(CashManageSerialTable serialTable)
        {
            // Saves a temporary checkout. It always inserts a new header, then each line of
            // VirtualSerivesInfoTables and its staff rows, without looking for an existing header.
            // On success it sets neither Message nor Id, so empty Errors is the only sign of
            // success. An exception is caught after the using block has disposed the uncommitted
            // session, and its full text is stored under the SaveCashException key.
            _result = new ResultMessage();
            try
            {
                var sqlMapper = Mapper.Instance();
                using (var sqlMapSession = sqlMapper.BeginTransaction())
                {
                    if (serialTable.VirtualFreeCard != null)
                    {
                        serialTable.FreeCardId = serialTable.VirtualFreeCard.FreeCardId;
                    }
                    var cashManageObject = sqlMapper.Insert("InsertCashManageSerialTable", serialTable);
                    // Key of the new header, which each line and staff row below refers to.
                    var cadhManagerId = int.Parse(cashManageObject.ToString());
                    foreach (var serivesInfoTable in serialTable.VirtualSerivesInfoTables)
                    {
                        serivesInfoTable.CashManageId = cadhManagerId;
                        var serivesInfoObject = sqlMapper.Insert("InsertSerivesInfoTable", serivesInfoTable);
                        var serivesInfoId = int.Parse(serivesInfoObject.ToString());
                        if (serivesInfoTable.VirtualStaffPercentageTables != null)
                        {
                            var virtualStaffPercentageTables = serivesInfoTable.VirtualStaffPercentageTables;
                            foreach (var staffPercentageTable in virtualStaffPercentageTables)
                            {
                                staffPercentageTable.CashManageId = cadhManagerId;
                                staffPercentageTable.SericeTableId = serivesInfoId;
                                // Helper staff earn nothing on a line: their rate, price and
                                // expense are set to 0 before the insert, whatever the caller
                                // supplied. All other staff get the same project or goods amounts
                                // as in the bill save above.
                                if (!staffPercentageTable.IsHelper)
                                {
                                    //如果是项目
                                    if (serivesInfoTable.SaleProjectId > 0)
                                    {
                                        if (serivesInfoTable.VirtualDefaultCommissions != null)
                                        {
                                            staffPercentageTable.PercentageRate = staffPercentageTable.PercentageRate;
                                            if (serivesInfoTable.SaleProjectId > 0 && staffPercentageTable.VirtualIsLabour)//计算提成的时候只算工资
                                            {
                                                // Labour cost scales with the quantity. For example,
                                                // a default Cash of 25 with Num 2 gives an
                                                // ExpendPrice of 50.
                                                staffPercentageTable.ExpendPrice = serivesInfoTable.VirtualDefaultCommissions[0].Cash * serivesInfoTable.Num;
                                            }
                                            if (staffPercentageTable.VirtualIsCommsion)
                                            {
                                                staffPercentageTable.PercentagePrice = serivesInfoTable.SalePrice * serivesInfoTable.Num;
                                            }
                                        }
                                    }
                                    else if (serivesInfoTable.SaleGoodsId > 0)
                                    {
                                        staffPercentageTable.PercentagePrice = serivesInfoTable.SalePrice * serivesInfoTable.Num;
                                    }
                                }
                                else
                                {
                                    staffPercentageTable.PercentageRate = 0;
                                    staffPercentageTable.PercentagePrice = 0;
                                    staffPercentageTable.ExpendPrice = 0;
                                }
                                // Parsed only so that a missing key throws; the value is not kept.
                                int.Parse(sqlMapper.Insert("InsertStaffPercentageTable", staffPercentageTable).ToString());
                            }
                        }
                    }
                    // Reached only when no statement threw. The commit happens when the using
                    // block then disposes the session.
                    sqlMapSession.Complete();
                }


            }
            catch (Exception ex)
            {
                _result.Errors.Add("SaveCashException", ex.ToString());
            }
            return _result;
        }
        /// <summary>
        /// Rewrites an existing checkout. It updates the header, runs the delete statement keyed by
        /// this CashManageID, then re-inserts each line and its staff rows under the same id. Staff
        /// rows get only the new line id; their CashManageId and amounts are inserted exactly as
        /// supplied. Update and delete counts are not checked. Only exceptions abort, and they are
        /// reported under EditCashException with the transaction uncommitted.
        /// </summary>
        ResultMessage ICashManageSerialTableDao.EditCash(CashManageSerialTable serialTable)
        {
            _result = new ResultMessage();
            try
            {
                var sqlMapper = Mapper.Instance();
                using (var sqlMapSession = sqlMapper.BeginTransaction())
                {
                    if (serialTable.VirtualFreeCard != null)
                    {
                        serialTable.FreeCardId = serialTable.VirtualFreeCard.FreeCardId;
                    }
                    Mapper.Instance().Update("UpdateCashManageSerialTable", serialTable);
                    // The delete runs before the inserts, so it cannot remove the lines inserted
                    // below.
                    sqlMapper.Delete("DeleteCurrentCashManageSerialTables", serialTable.CashManageID);
                    foreach (var serivesInfoTable in serialTable.VirtualSerivesInfoTables)
                    {
                        // Lines keep the caller's CashManageID; no new header key is generated on
                        // this path.
                        serivesInfoTable.CashManageId = serialTable.CashManageID;
                        var serivesInfoObject = sqlMapper.Insert("InsertSerivesInfoTable", serivesInfoTable);
                        var serivesInfoId = int.Parse(serivesInfoObject.ToString());
                        if (serivesInfoTable.VirtualStaffPercentageTables != null)
                        {
                            var virtualStaffPercentageTables = serivesInfoTable.VirtualStaffPercentageTables;
                            foreach (var staffPercentageTable in virtualStaffPercentageTables)
                            {
                                // Only the line link is refreshed here, because the old line rows
                                // are replaced by new ones with new keys.
                                staffPercentageTable.SericeTableId = serivesInfoId;
                                int.Parse(sqlMapper.Insert("InsertStaffPercentageTable", staffPercentageTable).ToString());
                            }
                        }
                    }
                    sqlMapSession.Complete();
                }

            }
            catch (Exception ex)
            {
                _result.Errors.Add("EditCashException", ex.ToString());
            }
            return _result;
        }
        /// <summary>
        /// Takes a payment by other means in one transaction. A CashManageID of 0 causes a new
        /// header to be inserted; any other value causes the existing header to be updated and its
        /// current rows cleared. Then each line is written, with a stock change for goods and its
        /// staff rows, and the free card state and card sale records are updated. No row count is
        /// checked. An exception leaves the transaction uncommitted, and its text goes to Errors
        /// under CashOtherPayException.
        /// </summary>
        ResultMessage ICashManageSerialTableDao.CashOtherPay(CashManageSerialTable serialTable)
        {
            _result = new ResultMessage();
            try
            {
                var sqlMapper = Mapper.Instance();
                using (var sqlMapSession = sqlMapper.BeginTransaction())
                {
                    var cashManageId = 0;
                    // A CashManageID of 0 marks a bill that was never saved, so a new header is
                    // inserted; any other value is treated as an existing header to overwrite.
                    if (serialTable.CashManageID == 0)
                    {
                        if (serialTable.VirtualFreeCard != null)
                        {
                            serialTable.FreeCardId = serialTable.VirtualFreeCard.FreeCardId;
                        }
                        var cashManageObject = sqlMapper.Insert("InsertCashManageSerialTable", serialTable);
                        cashManageId = int.Parse(cashManageObject.ToString());
                    }
                    else
                    {
                        if (serialTable.VirtualFreeCard != null)
                        {
                            serialTable.FreeCardId = serialTable.VirtualFreeCard.FreeCardId;
                        }
                        // The existing id is reused, and the delete below clears its current rows
                        // before the new lines are inserted.
                        cashManageId = serialTable.CashManageID;
                        Mapper.Instance().Update("UpdateCashManageSerialTable", serialTable);
                        Mapper.Instance().Delete("DeleteCurrentCashManageSerialTables", serialTable.CashManageID);
                    }
                    foreach (var serivesInfoTable in serialTable.VirtualSerivesInfoTables)
                    {
                        serivesInfoTable.CashManageId = cashManageId;
                        var serivesInfoObject = sqlMapper.Insert("InsertSerivesInfoTable", serivesInfoTable);
                        var serivesInfoId = int.Parse(serivesInfoObject.ToString());

                        //更改库存数量
                        if (serivesInfoTable.SaleGoodsId != 0)
                        {
                            // Any non-zero goods id, including a negative one, triggers this stock
                            // statement. The line's Num is passed as a positive Quantity, with
                            // VirtualCurrentWarehouseId as the warehouse. CashMoneyPay instead
                            // passes -Num and VirtualWarehouseId to a different statement.
                            sqlMapper.Update("UpdateSaleGoodsByCondition", new InvWarehouseGoods
                            {
                                GoodsId = serivesInfoTable.SaleGoodsId,
                                WarehouseId = serialTable.VirtualCurrentWarehouseId,
                                Quantity = serivesInfoTable.Num

                            });
                        }
                        // A null or empty staff list skips staff insertion for this line.
                        if (serivesInfoTable.VirtualStaffPercentageTables != null && serivesInfoTable.VirtualStaffPercentageTables.Count > 0)
                        {
                            foreach (var staffPercentageTable in serivesInfoTable.VirtualStaffPercentageTables)
                            {
                                staffPercentageTable.SericeTableId = serivesInfoId;
                                staffPercentageTable.CashManageId = cashManageId;
                                // Non-helper staff get the same project or goods amounts as in the
                                // save methods, then are inserted.
                                if (!staffPercentageTable.IsHelper)
                                {
                                    if (serivesInfoTable.SaleProjectId > 0)
                                    {
                                        if (serivesInfoTable.VirtualDefaultCommissions != null)
                                        {
                                            staffPercentageTable.PercentageRate = staffPercentageTable.PercentageRate;
                                            if (serivesInfoTable.SaleProjectId > 0 && staffPercentageTable.VirtualIsLabour)//计算提成的时候只算工资
                                            {
                                                staffPercentageTable.ExpendPrice = serivesInfoTable.VirtualDefaultCommissions[0].Cash * serivesInfoTable.Num;
                                            }
                                            if (staffPercentageTable.VirtualIsCommsion)
                                            {
                                                staffPercentageTable.PercentagePrice = serivesInfoTable.SalePrice * serivesInfoTable.Num;
                                            }
                                        }
                                    }
                                    else if (serivesInfoTable.SaleGoodsId>0)
                                    {
                                        staffPercentageTable.PercentagePrice = serivesInfoTable.SalePrice*serivesInfoTable.Num;
                                    }
                                    int.Parse(sqlMapper.Insert("InsertStaffPercentageTable", staffPercentageTable).ToString());
                                }
                                else
                                {
                                    // Helper rows are zeroed only when the line has default
                                    // commissions; otherwise they keep the caller's amounts.
                                    // ExpendPrice is cleared here too.
                                    if (serivesInfoTable.VirtualDefaultCommissions != null)
                                    {
                                        staffPercentageTable.PercentageRate = 0;
                                        staffPercentageTable.PercentagePrice = 0;
                                        staffPercentageTable.ExpendPrice = 0;
                                    }
                                    int.Parse(sqlMapper.Insert("InsertStaffPercentageTable", staffPercentageTable).ToString());
                                }
                            }
                        }

                    }
                    // Free card updates run only when a free card is attached to the header.
                    if (serialTable.VirtualFreeCard != null)
                    {
                        var freeCardSaleProjects = Mapper.Instance().QueryForList<FreeCardSaleProject>("SelectFreeCardSaleProjectList", new FreeCardSaleProject() { FreeCardId = serialTable.VirtualFreeCard.FreeCardId });
                        // An experience time of 0 or less uses the card up: each of its sale
                        // projects gets LastedNum 0 before the card itself is updated.
                        if (serialTable.VirtualFreeCard.LastedExperienceTime <= 0)
                        {
                            foreach (var model in freeCardSaleProjects)
                            {
                                model.LastedNum = 0;
                                Mapper.Instance().Update("UpdateFreeCardSaleProject", model);
                            }
                        }

                        // The free card is written back with whatever values the caller set on
                        // VirtualFreeCard.
                        Mapper.Instance().Update("UpdateFreeCard", serialTable.VirtualFreeCard);
                        // Only the first card sale record is examined, so the list needs at least
                        // one entry. When its IsComeBack is 0, a copy with IsComeBack 1 is written
                        // and the matching non-member's InsertDateTime is refreshed.
                        if (serialTable.VirtualFreeCard.VirtualCardSaleRecord[0].IsComeBack ==0)
                        {
                            // A new object is built from the first record's fields with IsComeBack
                            // set to 1, so the caller's record object is left unchanged.
                            var temp = new CardSaleRecord
                            {
                                ChangeHistoryId = serialTable.VirtualFreeCard.VirtualCardSaleRecord[0].ChangeHistoryId,
                                CustomerId = serialTable.VirtualFreeCard.VirtualCardSaleRecord[0].CustomerId,
                                UserNo = serialTable.VirtualFreeCard.VirtualCardSaleRecord[0].UserNo,
                                SaleDate = serialTable.VirtualFreeCard.VirtualCardSaleRecord[0].SaleDate,
                                Remark = serialTable.VirtualFreeCard.VirtualCardSaleRecord[0].Remark,
                                IsComeBack = 1,
                                OneSalePrice = serialTable.VirtualFreeCard.VirtualCardSaleRecord[0].OneSalePrice,
                                OneSaleTime = serialTable.VirtualFreeCard.VirtualCardSaleRecord[0].OneSaleTime
                            };
                            var obj = temp;
                            Mapper.Instance().Update("UpdateCardSaleRecord", obj);
                            // The non-member is found by the sale record's CustomerId. At least
                            // one row has to come back, because index 0 is read without a check.
                            var notMemberInfo = Mapper.Instance().QueryForList<MemberNotInfo>("SelectMemberNotInfoList",
                                new MemberNotInfo {MemberNotId = serialTable.VirtualFreeCard.VirtualCardSaleRecord[0].CustomerId});
                            // Only the first match is stamped with the current local time and
                            // written back.
                            notMemberInfo[0].InsertDateTime = DateTime.Now;
                            Mapper.Instance().Update("UpdateMemberNotInfo", notMemberInfo[0]);
                        }
                    }
                    // A sale record attached to the header is marked as come back. Its
                    // OneSalePrice is set to this payment's cash plus bank money (for example, 80
                    // + 20 = 100) and its OneSaleTime to now.
                    if (serialTable.VirtualCardSaleRecord != null)
                    {
                        var temp = new CardSaleRecord
                        {
                            CardSaleRecordId = serialTable.VirtualCardSaleRecord.CardSaleRecordId,
                            ChangeHistoryId = serialTable.VirtualCardSaleRecord.ChangeHistoryId,
                            CustomerId = serialTable.VirtualCardSaleRecord.CustomerId,
                            UserNo = serialTable.VirtualCardSaleRecord.UserNo,
                            SaleDate = serialTable.VirtualCardSaleRecord.SaleDate,
                            Remark = serialTable.VirtualCardSaleRecord.Remark,
                            IsComeBack = 1,
                            OneSalePrice = serialTable.CashMoney + serialTable.BankMoney,
                            OneSaleTime = DateTime.Now
                        };
                        var obj = temp;
                        Mapper.Instance().Update("UpdateCardSaleRecord", obj);
                    }
                    // Reached only if nothing above threw, including the unchecked index reads on
                    // the free card records.
                    sqlMapSession.Complete();
                }

            }
            catch (Exception ex)
            {
                _result.Errors.Add("CashOtherPayException", ex.ToString());
            }
            return _result;
        }
        /**
         * 现金结账消费
         * 保存结账单信息。明细信息
         * 更改储值卡所有库存、卡余额
        */
        ResultMessage ICashManageSerialTableDao.CashMoneyPay(CashManageSerialTable serialTable)
        {
            // Settles a cash or stored-value checkout in one transaction. It upserts the header (a
            // CashManageID of 0 means insert), then inserts each line, lowering stock for goods
            // and adding the staff rows. It then writes VirtualMemberCardInfo, records an optional
            // loss, adjusts the card found by MemberNo and inserts the operation history. Apart
            // from the key parsing, no result is checked. Exceptions are caught after the
            // uncommitted session is disposed and are reported under CashMoneyPayException.
            _result = new ResultMessage();
            try
            {

                var sqlMapper = Mapper.Instance();
                using (var sqlMapSession = sqlMapper.BeginTransaction())
                {
                    var cashManageId = 0;
                    if (serialTable.CashManageID == 0)
                    {
                        var cashManageObject = sqlMapper.Insert("InsertCashManageSerialTable", serialTable);
                        cashManageId = int.Parse(cashManageObject.ToString());
                    }
                    else
                    {
                        cashManageId = serialTable.CashManageID;
                        Mapper.Instance().Update("UpdateCashManageSerialTable", serialTable);
                        Mapper.Instance().Delete("DeleteCurrentCashManageSerialTables", serialTable.CashManageID);
                    }
                    foreach (var serivesInfoTable in serialTable.VirtualSerivesInfoTables)
                    {
                        serivesInfoTable.CashManageId = cashManageId;
                        var serivesInfoObject = sqlMapper.Insert("InsertSerivesInfoTable", serivesInfoTable);
                        var serivesInfoId = int.Parse(serivesInfoObject.ToString());
                        //更改库存数量
                        if (serivesInfoTable.SaleGoodsId > 0)
                        {
                            // The stock change is passed as a negative quantity: Num 2 becomes
                            // Quantity -2 for the goods in VirtualWarehouseId. Only positive goods
                            // ids reach this statement.
                            sqlMapper.Update("UpdateInToHGCondition", new InvWarehouseGoods
                            {
                                GoodsId = serivesInfoTable.SaleGoodsId,
                                Quantity = -serivesInfoTable.Num,
                                WarehouseId = serialTable.VirtualWarehouseId
                            });
                        }
                        if (serivesInfoTable.VirtualStaffPercentageTables != null)
                        {
                            foreach (var staffPercentageTable in serivesInfoTable.VirtualStaffPercentageTables)
                            {
                                staffPercentageTable.SericeTableId = serivesInfoId;
                                staffPercentageTable.CashManageId = cashManageId;
                                if (!staffPercentageTable.IsHelper)
                                {
                                    if (serivesInfoTable.SaleProjectId > 0)
                                    {
                                        if (serivesInfoTable.VirtualDefaultCommissions != null)
                                        {
                                            staffPercentageTable.PercentageRate = staffPercentageTable.PercentageRate;
                                            // Same split as in the save methods: labour staff
                                            // carry the cost of the line, and commission staff
                                            // carry its sale value.
                                            if (serivesInfoTable.SaleProjectId > 0 && staffPercentageTable.VirtualIsLabour)//计算提成的时候只算工资
                                            {
                                                staffPercentageTable.ExpendPrice = serivesInfoTable.VirtualDefaultCommissions[0].Cash * serivesInfoTable.Num;
                                            }
                                            if (staffPercentageTable.VirtualIsCommsion)
                                            {
                                                staffPercentageTable.PercentagePrice = serivesInfoTable.SalePrice * serivesInfoTable.Num;
                                            }
                                        }
                                    }
                                    else if (serivesInfoTable.SaleGoodsId > 0)
                                    {
                                        staffPercentageTable.PercentagePrice = serivesInfoTable.SalePrice * serivesInfoTable.Num;
                                    }
                                    int.Parse(sqlMapper.Insert("InsertStaffPercentageTable", staffPercentageTable).ToString());
                                }
                                else
                                {
                                    // Helper rows lose their rate and price only when the line has
                                    // default commissions, and their ExpendPrice stays as
                                    // supplied. SaveCash, by contrast, zeroes all three.
                                    if (serivesInfoTable.VirtualDefaultCommissions != null)
                                    {
                                        staffPercentageTable.PercentageRate = 0;
                                        staffPercentageTable.PercentagePrice = 0;
                                    }
                                    int.Parse(sqlMapper.Insert("InsertStaffPercentageTable", staffPercentageTable).ToString());
                                }
                            }
                        }

                    }
                    // Runs on every payment, so VirtualMemberCardInfo is written back as given
                    // before the balance step below reads the card again.
                    sqlMapper.Update("UpdateMemberCardInfo", serialTable.VirtualMemberCardInfo);
                    if (serialTable.VirtualLossesRecordTable != null)
                    {

                        // The loss record is optional; when present it is tied to this cash id
                        // before the insert.
                        serialTable.VirtualLossesRecordTable.CashManageId = cashManageId;
                        sqlMapper.Insert("InsertLossesRecordTable", serialTable.VirtualLossesRecordTable);
                    }
                    // 如果储值卡存在,改变储值卡信息 
                    if (!string.IsNullOrEmpty(serialTable.MemberNo))
                    {
                        // The card is read again by number inside the transaction, after the
                        // update above, so the arithmetic starts from the values just written. At
                        // least one card must match, or indexing throws. Balance drops by
                        // DepositMoney and Arrearage rises by ChargeMoney: for example, balance
                        // 500 with deposit 120 gives 380, and arrears 0 with charge 30 gives 30.
                        var temp = Mapper.Instance().QueryForList<MemberCardInfo>("SelectMemberCardInfoList",
                            new MemberCardInfo { MemberCardNo = serialTable.MemberNo });
                            temp[0].Balance -= serialTable.DepositMoney;
                            temp[0].Arrearage+= serialTable.ChargeMoney;
                            Mapper.Instance().Update("UpdateMemberCardInfo", temp[0]);
                    }
                    // The history is inserted last, on every call, just before Complete.
                    sqlMapper.Insert("InsertMemberOperationHistory", serialTable.VirtualMemberOperationHistory);
                    sqlMapSession.Complete();
                }

            }
            catch (Exception ex)
            {
                _result.Errors.Add("CashMoneyPayException", ex.ToString());
            }
            return _result;
        }
        /**
         * 计次结账
         */
        ResultMessage ICashManageSerialTableDao.CashNumPay(CashManageSerialTable serialTable)
        {
            // Settles a count-based checkout. After the usual header upsert and line inserts, each
            // project line deducts from the member card's project counts, combo counts or gift
            // counts. Staff rows are written as in CashMoneyPay and the operation history is
            // inserted. For combo cards, any combo with no times left is closed and its project
            // rows deleted. VirtualMemberCardInfo and the first entry of its
            // VirtualMemberCardSaleTypeInfo are read after the loop on every call. Exceptions are
            // reported under CashNumPayException with the transaction uncommitted.
            _result = new ResultMessage();
            try
            {
                var sqlMapper = Mapper.Instance();
                using (var sqlMapSession = sqlMapper.BeginTransaction())
                {
                    var cashManageId = 0;
                    if (serialTable.CashManageID == 0)
                    {
                        var cashManageObject = sqlMapper.Insert("InsertCashManageSerialTable", serialTable);
                        cashManageId = int.Parse(cashManageObject.ToString());
                    }
                    else
                    {
                        cashManageId = serialTable.CashManageID;
                        Mapper.Instance().Update("UpdateCashManageSerialTable", serialTable);
                        Mapper.Instance().Delete("DeleteCurrentCashManageSerialTables", serialTable.CashManageID);
                    }
                    foreach (var serivesInfoTable in serialTable.VirtualSerivesInfoTables)
                    {
                        serivesInfoTable.CashManageId = cashManageId;
                        var serivesInfoObject = sqlMapper.Insert("InsertSerivesInfoTable", serivesInfoTable);

                        var serivesInfoId = int.Parse(serivesInfoObject.ToString());
                        // Only project lines change counts. Goods lines go straight to their staff
                        // rows, and this method runs no stock statement.
                        if (serivesInfoTable.SaleProjectId != 0)
                        {
                            var giftId = serivesInfoTable.GiftInfoId;
                            // A gift id of 0 means the times come from the card's own projects or
                            // combos, and a positive id draws on a gift. A negative id changes no
                            // counts.
                            if (giftId == 0)
                            {
                                // On a count card, the project row matching this ProjectId and
                                // card number is updated with the line's Num. How the stored count
                                // changes is up to the mapped statement.
                                if (serialTable.VirtualMemberCardInfo.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "NUMCARDS")
                                {
                                    sqlMapper.Update("UpdateMemberCardProjectByCondition", new MemberCardProject
                                    {
                                        ProjectId = serivesInfoTable.SaleProjectId,
                                        VirtualMemberCardNo = serialTable.MemberNo,
                                        LeavingTimes = serivesInfoTable.Num
                                    });
                                }
                                else if (serivesInfoTable.VirtualSynthesizeTimes == 0)
                                {
                                    // On other card types, a line with no synthesize times updates
                                    // the matching project within its combo. The row is identified
                                    // by project, card number, combo id and member combo id.
                                    sqlMapper.Update("UpdateMemberCardProjectByConditionCombos", new MemberCardProject
                                    {
                                        ProjectId = serivesInfoTable.SaleProjectId,
                                        VirtualMemberCardNo = serialTable.MemberNo,
                                        LeavingTimes = serivesInfoTable.Num,
                                        CombosId = serivesInfoTable.VirtualSaleProjectCombosId,
                                        MemberCombosId = serivesInfoTable.MemberCombosId
                                    });
                                }
                                else
                                {
                                    // A line with synthesize times updates the member combo's own
                                    // count, with Num as SynthesizeTimes. Here CombosId comes from
                                    // the line's CombosId, whereas the branch above uses
                                    // VirtualSaleProjectCombosId.
                                    sqlMapper.Update("UpdateMemberCombosByCondition", new MemberCombos
                                    {
                                        CombosId = serivesInfoTable.CombosId,
                                        VirtualMemberCardNo = serialTable.MemberNo,
                                        SynthesizeTimes = serivesInfoTable.Num,
                                        MemberCombosId = serivesInfoTable.MemberCombosId
                                    });
                                }
                            }
                            else if (giftId > 0)
                            {
                                // The gift is used up by passing a negative LastedNum: Num 1 gives
                                // -1.
                                var tempModel = new GiftInfo
                                {
                                    GiftInfoId = serivesInfoTable.GiftInfoId,
                                    LastedNum = -serivesInfoTable.Num

                                };
                                var temp = tempModel;
                                sqlMapper.Update("UpdateGiftInfoAtConsume", temp);


                                // The gift is read back to find its MemberCardProjectId, so at
                                // least one row must come back.
                                var giftInfo = Mapper.Instance().QueryForList<GiftInfo>("SelectGiftInfoList",
                                    new GiftInfo() {GiftInfoId = serivesInfoTable.GiftInfoId});
                                var memberCardProjectId = 0;
                                memberCardProjectId = giftInfo[0].MemberCardProjectId ;
                                // The other gifts tied to the same member card project receive the
                                // same deduction.
                                var combosList = Mapper.Instance().QueryForList<GiftInfo>("SelectCombosByMemberCardProjectId", memberCardProjectId);
                                foreach (var combos in combosList)
                                {
                                    var tempinfo = new GiftInfo
                                              {
                                                  GiftInfoId = combos.GiftInfoId,
                                                  LastedNum = -serivesInfoTable.Num
                                              };
                                    var object3 = tempinfo;
                                    // The gift already updated above is skipped, so it is not
                                    // deducted twice.
                                    if (combos.GiftInfoId != temp.GiftInfoId)
                                    {
                                        sqlMapper.Update("UpdateGiftInfoAtConsume", object3);
                                    }

                                }
                            }
                        }
                        if (serivesInfoTable.VirtualStaffPercentageTables != null)
                        {
                            var virtualStaffPercentageTables = serivesInfoTable.VirtualStaffPercentageTables;
                            foreach (var staffPercentageTable in virtualStaffPercentageTables)
                            {
                                staffPercentageTable.SericeTableId = serivesInfoId;
                                staffPercentageTable.CashManageId = cashManageId;
                                // Staff amounts follow the same rules as in CashMoneyPay: helper
                                // rows are zeroed only when the line has default commissions, and
                                // their ExpendPrice is kept.
                                if (!staffPercentageTable.IsHelper)
                                {
                                    if (serivesInfoTable.SaleProjectId > 0)
                                    {
                                        if (serivesInfoTable.VirtualDefaultCommissions != null)
                                        {
                                            staffPercentageTable.PercentageRate = staffPercentageTable.PercentageRate;
                                            if (serivesInfoTable.SaleProjectId > 0 && staffPercentageTable.VirtualIsLabour)//计算提成的时候只算工资
                                            {
                                                staffPercentageTable.ExpendPrice = serivesInfoTable.VirtualDefaultCommissions[0].Cash * serivesInfoTable.Num;
                                            }
                                            if (staffPercentageTable.VirtualIsCommsion)
                                            {
                                                staffPercentageTable.PercentagePrice = serivesInfoTable.SalePrice * serivesInfoTable.Num;
                                            }
                                        }
                                    }
                                    else if (serivesInfoTable.SaleGoodsId > 0)
                                    {
                                        staffPercentageTable.PercentagePrice = serivesInfoTable.SalePrice * serivesInfoTable.Num;
                                    }
                                    int.Parse(sqlMapper.Insert("InsertStaffPercentageTable", staffPercentageTable).ToString());
                                }
                                else
                                {
                                    if (serivesInfoTable.VirtualDefaultCommissions != null)
                                    {
                                        staffPercentageTable.PercentageRate = 0;
                                        staffPercentageTable.PercentagePrice = 0;
                                    }
                                    int.Parse(sqlMapper.Insert("InsertStaffPercentageTable", staffPercentageTable).ToString());
                                }
                                
                            }
                        }
                    }
                    // The history is inserted before the combo clean-up, inside the same
                    // transaction.
                    sqlMapper.Insert("InsertMemberOperationHistory", serialTable.VirtualMemberOperationHistory);
                    // Combo clean-up runs only for cards whose first sale type number is
                    // COMBOSCARDS.
                    if (serialTable.VirtualMemberCardInfo.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "COMBOSCARDS")
                    {
                        // Only combos still marked unfinished, with IsFinished "0", are checked.
                        var memberComboses = Mapper.Instance().QueryForList<MemberCombos>("SelectMemberCombosList",
                            new MemberCombos {MemberCardId = serialTable.VirtualMemberCardInfo.MemberCardId, IsFinished = "0"});
                        foreach (var memberCombose in memberComboses)
                        {
                            // Total of the times left across the combo's projects for this card
                            // and member combo.
                            var leftTime = 0;
                            var projectCombosessss = Mapper.Instance().QueryForList<ProjectCombos>("SelectProjectCombosList",
                                new ProjectCombos {CombosId = memberCombose.CombosId});
                            foreach (var projectCombose in projectCombosessss)
                            {
                                // Only the first matching project row counts toward the total, and
                                // a project with no row adds nothing.
                                var s = Mapper.Instance().QueryForList<MemberCardProject>("SelectMemberCardProjectList",
                                    new MemberCardProject { MemberCardId = serialTable.VirtualMemberCardInfo.MemberCardId, ProjectId = projectCombose.ProjectId, CombosId = projectCombose.CombosId ,MemberCombosId = memberCombose.MemberCombosId});
                                if (s.Count > 0)
                                {
                                    leftTime += s[0].LeavingTimes;
                                }
                            }
                            // A combo whose total is 0 or less is closed: projects left at 0 and 0
                            // close it, while 0 and 2 give 2 and keep it open. Closing sets
                            // IsFinished to "1" and deletes each project row of that combo on the
                            // card.
                            if (leftTime <= 0)
                            {
                                memberCombose.IsFinished = "1";
                                Mapper.Instance().Update("UpdateMemberCombos", memberCombose);
                                var memberCardPro = Mapper.Instance().QueryForList<MemberCardProject>("SelectMemberCardProjectList",
                                new MemberCardProject { MemberCardId = serialTable.VirtualMemberCardInfo.MemberCardId, CombosId = memberCombose.CombosId,MemberCombosId = memberCombose.MemberCombosId });
                                foreach (var mc in memberCardPro)
                                {
                                    Mapper.Instance().Delete("DeleteMemberCardProject", mc.MemberCardProjectId);
                                }
                            }
                        }
                    }
                    // Commits the count deductions, staff rows and combo clean-up together. A
                    // throw anywhere before this point discards all of them.
                    sqlMapSession.Complete();
                }

            }
            catch (Exception ex)
            {
                _result.Errors.Add("CashNumPayException", ex.ToString());
            }
            return _result;
        }

        int ICashManageSerialTableDao.GetAllCount(CashManageSerialTable condition)
        {
            // Counts over the whole table through its own statement, separate from GetCount, with
            // the condition passed as the parameter.
            return Mapper.Instance().QueryForObject<int>("SelectCashManageSerialTableFindAllCount", condition);
        }

        IList<CashManageSerialTable> ICashManageSerialTableDao.FindSaleGoodsStatisticsInfo(CashManageSerialTable condition)
        {
            // Goods sales statistics are returned as header objects filled by the statistics
            // select. Nothing is written.
            return Mapper.Instance().QueryForList<CashManageSerialTable>("SelectCashManageSerialTableSaleGoodsStatisticsList", condition);
        }
    }
}
