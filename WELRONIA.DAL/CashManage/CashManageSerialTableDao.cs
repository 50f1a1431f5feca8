/*
 * Persists cashier checkouts through IBatisNet SqlMapper statement ids. A checkout is a bill
 * header row, its service or sale line rows, and per-line staff commission rows, plus side effects
 * on member cards, card projects, combos, gifts, free cards, warehouse stock and stock-out
 * documents. Each checkout method opens a transaction and writes the header first to get the bill
 * id, then writes child rows keyed by that id. It calls session.Complete only at the end of a
 * successful flow, so an early exit or exception leaves the work uncommitted.
 * DealWithStaffPercentages, shared by most flows, computes commission amounts before each staff
 * row is inserted.
 */
using IBatisNet.DataMapper;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces.CashManage;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.GoodsManage;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.NotMemberManager;
using WELRONIA.Models.ProjectManage;
using WELRONIA.Models.FreeCardManage;
using System;
using System.Collections.Generic;
using System.Linq;
namespace WELRONIA.DAL.CashManage
{
    /// <summary>
    /// Data-access object for the cashier bill header table and the checkout flows built around it;
    /// every database call goes through Mapper.Instance() by statement id.
    /// </summary>
    public class CashManageSerialTableDao : ICashManageSerialTableDao
    {
        /// <summary>
        /// Shared result object returned to callers. Most methods replace it at entry, but Insert
        /// and Update write into whatever instance is current, so fields set by an earlier call on
        /// the same object can still be present.
        /// </summary>
        private ResultMessage _result;
        /// <summary>
        /// 构造函数
        /// </summary>
        public CashManageSerialTableDao()
        {
            _result = new ResultMessage();

        }
        #region 操作CashManageSerialTable

        /// <summary>
        /// Inserts one header row and reports the key the insert statement returns.
        /// </summary>
        public ResultMessage Insert(CashManageSerialTable entity)
        {
            object obj = Mapper.Instance().Insert("InsertCashManageSerialTable", entity);
            // The returned key is parsed from its string form, so a key that is not an integer
            // string throws FormatException here instead of producing an Id.
            _result.Id = int.Parse(obj.ToString());
            return _result;
        }

        /// <summary>
        /// Deletes by id and turns the affected-row count into a message or an error entry.
        /// </summary>
        public ResultMessage Delete(int id)
        {
            _result = new ResultMessage();
            var obj = 0;
            try
            {
                obj = Mapper.Instance().Delete("DeleteCashManageSerialTable", id);
            }
            catch (Exception e)
            {
                // The exception is recorded and obj stays 0, so the else branch below also adds
                // the "in use elsewhere" error; a thrown delete therefore yields two error
                // entries, while a delete that simply matches no rows yields only the second one.
                _result.Errors.Add("Exception", e.Message);
            }
            if (obj > 0)
            {
                _result.Message = "删除成功！";
            }
            else
            {
                _result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
            }
            return _result;
        }

        /// <summary>
        /// Updates a header row and encodes the outcome in Id: 1 when at least one row changed, 0
        /// when none did, with a matching message.
        /// </summary>
        public ResultMessage Update(CashManageSerialTable entity)
        {
            var obj = Mapper.Instance().Update("UpdateCashManageSerialTable", entity);
            if (obj > 0)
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

        /// <summary>
        /// Loads one header by primary key through the "ByKey" select statement.
        /// </summary>
        public CashManageSerialTable FindById(int id)
        {
            return Mapper.Instance().QueryForObject<CashManageSerialTable>("SelectCashManageSerialTableByKey", id);
        }

        /// <summary>
        /// The condition object acts as the filter parameter of the list statement; which of its
        /// fields are used is decided by the mapped SQL.
        /// </summary>
        public IList<CashManageSerialTable> FindAll(CashManageSerialTable condition)
        {
            return Mapper.Instance().QueryForList<CashManageSerialTable>("SelectCashManageSerialTableList", condition);
        }
        /// <summary>
        /// Count query using the same kind of condition object as FindAll.
        /// </summary>
        public int GetCount(CashManageSerialTable condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectCashManageSerialTableCount", condition);
        }

        /// <summary>
        /// Checkout that rebuilds a bill's lines in one transaction. It upserts the header, deletes
        /// the bill's existing service lines and their commission rows, inserts the supplied lines
        /// with their commissions, then optionally writes a losses record, a member operation
        /// history row and a member card update. Any step that affects no rows sets result to
        /// false, and the transaction is then never completed. No try/catch exists here, so an
        /// exception propagates out of the using block without a commit.
        /// </summary>
        public ResultMessage CashManage(CashManageSerialTable serialTable, List<SerivesInfoTable> saleInfo, LossesRecordTable lossesRecordTable, MemberOperationHistory memberOperationHistory, MemberCardInfo memberCardInfo)
        {
            _result = new ResultMessage();
            var sqlMap = Mapper.Instance();
            using (ISqlMapSession session = sqlMap.BeginTransaction())
            {
                bool result = true;
                // The header is looked up by both CashManageID and CashManageSerialID; an empty
                // result means the bill is new and gets inserted, otherwise the existing row is
                // updated in place.
                IList<CashManageSerialTable> serialTables = Mapper.Instance().QueryForList<CashManageSerialTable>("SelectCashManageSerialTableList", new CashManageSerialTable { CashManageID = serialTable.CashManageID, CashManageSerialID = serialTable.CashManageSerialID });
                int cashManageId = 0;
                int serivesInfoTableId = 0;
                if (serialTables.Count == 0)
                {
                    var obj = Mapper.Instance().Insert("InsertCashManageSerialTable", serialTable);
                    cashManageId = int.Parse(obj.ToString());
                }
                else
                {
                    var count = Mapper.Instance().Update("UpdateCashManageSerialTable", serialTable);
                    if (count > 0)
                    {
                        // On update the caller's CashManageID is reused as the bill id, because
                        // the update statement returns only a row count, not a key.
                        cashManageId = serialTable.CashManageID;
                    }
                    else
                    {
                        cashManageId = 0;
                    }
                }
                // A non-positive id means either the insert returned no usable key or the update
                // matched no row; every child write below is then skipped.
                if (cashManageId <= 0)
                {
                    result = false;
                }
                else
                {
                    // Existing lines of this bill are removed before the new ones go in, so a
                    // resubmitted bill ends up with only the lines in saleInfo rather than the old
                    // lines plus the new.
                    IList<SerivesInfoTable> currentSerivesInfoTables = Mapper.Instance().QueryForList<SerivesInfoTable>("SelectSerivesInfoTableList", new SerivesInfoTable { CashManageId = cashManageId });
                    foreach (SerivesInfoTable serivesInfoTable in currentSerivesInfoTables)
                    {
                        IList<StaffPercentageTable> currentPercentageTables = Mapper.Instance().QueryForList<StaffPercentageTable>("SelectStaffPercentageTableList", new StaffPercentageTable { CashManageId = cashManageId, SericeTableId = serivesInfoTableId });
                        // Commission rows of a line are deleted before the line itself; one delete
                        // that affects nothing sets result false and leaves this inner loop, and
                        // the check below then keeps that line from being deleted.
                        foreach (StaffPercentageTable staffPercentageTable in currentPercentageTables)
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
                                // This break leaves the loop over existing lines entirely, so
                                // lines after the failing one are not deleted.
                                break;
                            }
                        }
                    }
                    // The insert loop still runs after a failed delete, but result is already
                    // false, so those inserts are never committed.
                    foreach (SerivesInfoTable serivesInfoTable in saleInfo)
                    {
                        serivesInfoTable.CashManageId = cashManageId;
                        var obj = Mapper.Instance().Insert("InsertSerivesInfoTable", serivesInfoTable);
                        // The new line id links the line's commission rows to it; a non-positive
                        // key stops inserting further lines.
                        serivesInfoTableId = int.Parse(obj.ToString());
                        if (serivesInfoTableId <= 0)
                        {
                            result = false;
                            break;
                        }
                        if (serivesInfoTable.VirtualStaffPercentageTables != null)
                        {
                            // Each commission row is stamped with both the bill id and the new
                            // line id before insert. A failing insert breaks only this inner loop,
                            // so later lines are still inserted, but the false result prevents
                            // commit.
                            foreach (StaffPercentageTable staffPercentageTable in serivesInfoTable.VirtualStaffPercentageTables)
                            {
                                int insertid = 0;
                                staffPercentageTable.CashManageId = cashManageId;
                                staffPercentageTable.SericeTableId = serivesInfoTableId;
                                var obj2 = Mapper.Instance().Insert("InsertStaffPercentageTable", staffPercentageTable);
                                insertid = int.Parse(obj2.ToString());
                                if (insertid <= 0)
                                {
                                    result = false;
                                    break;
                                }
                            }
                        }
                    }
                    // lossesRecordTable must be non-null even when there is no loss, because
                    // LossesPrice is read directly. A price of 0 skips the insert, and the &&
                    // result guard skips it after any earlier failure.
                    if (lossesRecordTable.LossesPrice > 0 && result)
                    {
                        lossesRecordTable.CashManageId = cashManageId;
                        var obj = Mapper.Instance().Insert("InsertLossesRecordTable", lossesRecordTable);
                        if (int.Parse(obj.ToString()) <= 0)
                        {
                            result = false;
                        }
                    }
                    // A null history object is allowed and simply skipped.
                    if (memberOperationHistory != null && result)
                    {
                        var obj = Mapper.Instance().Insert("InsertMemberOperationHistory",  memberOperationHistory);
                        if (int.Parse(obj.ToString()) <= 0)
                        {
                            result = false;
                        }
                    }
                    // memberCardInfo must be non-null; a MemberCardId of 0 (no member card) skips
                    // the card update.
                    if (memberCardInfo.MemberCardId > 0 && result)
                    {
                        var count = Mapper.Instance().Update("UpdateMemberCardInfo", memberCardInfo);
                        if (count <= 0)
                        {
                            result = false;
                        }
                    }
                }
                // Complete commits every statement issued since BeginTransaction; on the false
                // branch the using block ends without it, so the header upsert and all line
                // changes stay uncommitted and Id 0 reports the failure.
                if (result)
                {
                    session.Complete();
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
        /// Variant of the checkout above for card-project consumption. It writes no losses record,
        /// and it takes each commission row's rate and amount from the first default-commission
        /// entry instead of the values the caller set. After the history insert it updates each
        /// supplied member card project row before the card itself. The failure handling is the
        /// same: result false means no Complete and Id 0.
        /// </summary>
        public ResultMessage CashManage(CashManageSerialTable serialTable, List<SerivesInfoTable> saleInfo, MemberOperationHistory memberOperationHistory, List<MemberCardProject> memberCardProList, MemberCardInfo memberCardInfo)
        {
            _result = new ResultMessage();
            var sqlMap = Mapper.Instance();
            using (ISqlMapSession session = sqlMap.BeginTransaction())
            {
                bool result = true;
                // Same header lookup and upsert as the other overload: insert when no row matches
                // CashManageID plus CashManageSerialID, update otherwise.
                IList<CashManageSerialTable> serialTables = Mapper.Instance().QueryForList<CashManageSerialTable>("SelectCashManageSerialTableList", new CashManageSerialTable { CashManageID = serialTable.CashManageID, CashManageSerialID = serialTable.CashManageSerialID });
                int cashManageId = 0;
                int serivesInfoTableId = 0;
                if (serialTables.Count == 0)
                {
                    var obj = Mapper.Instance().Insert("InsertCashManageSerialTable", serialTable);
                    cashManageId = int.Parse(obj.ToString());
                }
                else
                {
                    var count = Mapper.Instance().Update("UpdateCashManageSerialTable", serialTable);
                    if (count > 0)
                    {
                        cashManageId = serialTable.CashManageID;
                    }
                    else
                    {
                        cashManageId = 0;
                    }
                }
                if (cashManageId <= 0)
                {
                    result = false;
                }
                else
                {
                    IList<SerivesInfoTable> currentSerivesInfoTables = Mapper.Instance().QueryForList<SerivesInfoTable>("SelectSerivesInfoTableList", new SerivesInfoTable { CashManageId = cashManageId });
                    // Old lines and their commission rows are removed before reinsertion, with the
                    // same stop-on-first-failure behaviour as the other overload.
                    foreach (SerivesInfoTable serivesInfoTable in currentSerivesInfoTables)
                    {
                        IList<StaffPercentageTable> currentPercentageTables = Mapper.Instance().QueryForList<StaffPercentageTable>("SelectStaffPercentageTableList", new StaffPercentageTable { CashManageId = cashManageId, SericeTableId = serivesInfoTableId });
                        foreach (StaffPercentageTable staffPercentageTable in currentPercentageTables)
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
                    // Each supplied line gets the bill id and is inserted; its returned key ties
                    // the following commission rows to it.
                    foreach (SerivesInfoTable serivesInfoTable in saleInfo)
                    {
                        serivesInfoTable.CashManageId = cashManageId;
                        var obj = Mapper.Instance().Insert("InsertSerivesInfoTable", serivesInfoTable);
                        serivesInfoTableId = int.Parse(obj.ToString());
                        if (serivesInfoTableId <= 0)
                        {
                            result = false;
                            break;
                        }
                        if (serivesInfoTable.VirtualStaffPercentageTables != null)
                        {
                            foreach (StaffPercentageTable staffPercentageTable in serivesInfoTable.VirtualStaffPercentageTables)
                            {
                                int insertid = 0;
                                staffPercentageTable.CashManageId = cashManageId;
                                staffPercentageTable.SericeTableId = serivesInfoTableId;
                                // VirtualDefaultCommissions must hold at least one entry, or
                                // indexing [0] throws and the transaction is left uncommitted.
                                // Example: a first entry with Percentage 10 and Cash 25 stores
                                // PercentageRate 10.0 and PercentagePrice 25.
                                staffPercentageTable.PercentageRate = Convert.ToDouble(staffPercentageTable.VirtualDefaultCommissions[0].Percentage);
                                staffPercentageTable.PercentagePrice = staffPercentageTable.VirtualDefaultCommissions[0].Cash;
                                var obj2 = Mapper.Instance().Insert("InsertStaffPercentageTable", staffPercentageTable);
                                insertid = int.Parse(obj2.ToString());
                                if (insertid <= 0)
                                {
                                    result = false;
                                    break;
                                }
                            }
                        }
                    }
                    if (memberOperationHistory != null && result)
                    {
                        var obj = Mapper.Instance().Insert("InsertMemberOperationHistory", memberOperationHistory);
                        if (int.Parse(obj.ToString()) <= 0)
                        {
                            result = false;
                        }
                    }
                    // Each card project update must touch at least one row; the first that does
                    // not stops the loop and fails the checkout.
                    if (memberCardProList != null && result)
                    {
                        foreach (MemberCardProject memberCardPro in memberCardProList)
                        {
                            var count = Mapper.Instance().Update("UpdateMemberCardProject", memberCardPro);
                            if (count <= 0)
                            {
                                result = false;
                                break;
                            }
                        }
                    }
                    // memberCardInfo is dereferenced, so it must be non-null; MemberCardId 0 skips
                    // the card update.
                    if (memberCardInfo.MemberCardId > 0 && result)
                    {
                        var count = Mapper.Instance().Update("UpdateMemberCardInfo", memberCardInfo);
                        if (count <= 0)
                        {
                            result = false;
                        }
                    }
                }
                if (result)
                {
                    session.Complete();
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
        /// Saves a bill without member-card effects. For a new bill it inserts the header, then
        /// every line in serialTable.VirtualSerivesInfoTables with commissions computed by
        /// DealWithStaffPercentages. For an existing bill it only updates the header and leaves its
        /// lines untouched. Success depends only on obtaining a positive bill id; keys returned by
        /// the line inserts are not checked.
        /// </summary>
        public ResultMessage SaveCash(CashManageSerialTable serialTable, List<SerivesInfoTable> saleInfo)
        {
            _result = new ResultMessage();
            var sqlMap = Mapper.Instance();
            using (ISqlMapSession session = sqlMap.BeginTransaction())
            {
                bool result = true;
                IList<CashManageSerialTable> serialTables = Mapper.Instance().QueryForList<CashManageSerialTable>("SelectCashManageSerialTableList", new CashManageSerialTable { CashManageID = serialTable.CashManageID, CashManageSerialID = serialTable.CashManageSerialID });
                int cashManageId = 0;
                int serivesInfoTableId = 0;
                if (serialTables.Count == 0)
                {
                    // The selected free card, if any, is copied onto the header's FreeCardId
                    // before insert so the bill row records which card was used.
                    if (serialTable.VirtualFreeCard != null)
                    {
                        serialTable.FreeCardId = serialTable.VirtualFreeCard.FreeCardId;
                    }
                    var obj = Mapper.Instance().Insert("InsertCashManageSerialTable", serialTable);
                    cashManageId = int.Parse(obj.ToString());
                    // VirtualSerivesInfoTables must be non-null for a new bill, since it is
                    // enumerated without a check.
                    foreach (var vst in serialTable.VirtualSerivesInfoTables)
                    {
                        vst.CashManageId = cashManageId;
                        var serivesInfoTableObj = sqlMap.Insert("InsertSerivesInfoTable", vst);
                        serivesInfoTableId = int.Parse(serivesInfoTableObj.ToString());
                        if (vst.VirtualStaffPercentageTables != null)
                        {
                            foreach (var spt in vst.VirtualStaffPercentageTables)
                            {
                                DealWithStaffPercentages(vst, spt, cashManageId, serivesInfoTableId, sqlMap);
                            }
                        }
                    }
                }
                else
                {
                    var count = Mapper.Instance().Update("UpdateCashManageSerialTable", serialTable);
                    if (count > 0)
                    {
                        cashManageId = serialTable.CashManageID;
                    }
                    else
                    {
                        cashManageId = 0;
                    }
                }
                if (cashManageId <= 0)
                {
                    result = false;
                }
                if (result)
                {
                    session.Complete();
                    _result.Message = "保存成功";
                    _result.Id = 1;
                }
                else
                {
                    // The failure path rolls back explicitly before the session is disposed, so
                    // nothing written in this call persists.
                    session.RollBackTransaction();
                    _result.Message = "保存失败";
                    _result.Id = 0;
                }
            }
            return _result;
        }
        /// <summary>
        /// 根据SerivesInfoTable的值生成对应的StaffPercentageTable
        /// </summary>
        /// <param name="serivesInfoTable"></param>
        /// <param name="staffPercentageTable"></param>
        /// <param name="cashManageId"></param>
        /// <param name="serivesInfoTableId"></param>
        /// <param name="sqlMap"></param>
        private void DealWithStaffPercentages(SerivesInfoTable serivesInfoTable,StaffPercentageTable staffPercentageTable, int cashManageId, int serivesInfoTableId, ISqlMapper sqlMap)
        {
            int insertid = 0;
            staffPercentageTable.CashManageId = cashManageId;
            staffPercentageTable.SericeTableId = serivesInfoTableId;
            if (serivesInfoTable.SaleProjectId > 0)
            {
                if (serivesInfoTable.VirtualDefaultCommissions != null)
                {
                    if (serivesInfoTable.SaleProjectId > 0 && staffPercentageTable.VirtualIsLabour)
                    {
                        // Worked example: default Cash 30, Num 2, PercentageRate 50 gives 60, then
                        // 60 × 0.5 = 30 as ExpendPrice. The product is computed in double and
                        // converted back to decimal.
                        staffPercentageTable.ExpendPrice = serivesInfoTable.VirtualDefaultCommissions[0].Cash * serivesInfoTable.Num;
                        staffPercentageTable.ExpendPrice = Convert.ToDecimal(Convert.ToDouble(staffPercentageTable.ExpendPrice) *
                                                                          (staffPercentageTable.PercentageRate / 100));
                    }
                    if (staffPercentageTable.VirtualIsCommsion)
                    {
                        // Worked example: after-check price 200, Num 2, PercentageRate 10 gives
                        // 400, then 400 × 0.10 = 40 as PercentagePrice.
                        staffPercentageTable.PercentagePrice = serivesInfoTable.VirtualSalePriceAfterCheck * serivesInfoTable.Num;
                        staffPercentageTable.PercentagePrice = Convert.ToDecimal(Convert.ToDouble(staffPercentageTable.PercentagePrice) *
                                                                          (staffPercentageTable.PercentageRate / 100));
                    }
                }
            }
            else if (serivesInfoTable.SaleGoodsId > 0)//提成的时候按照实际折扣后的销售价来提成
            {
                // Goods lines are paid on the actual discounted price as well, e.g. 80 × 3 = 240
                // at rate 5 gives 12. This branch is reached only when SaleProjectId is not
                // positive.
                staffPercentageTable.PercentagePrice = serivesInfoTable.VirtualSalePriceAfterCheck * serivesInfoTable.Num;
                staffPercentageTable.PercentagePrice = Convert.ToDecimal(Convert.ToDouble(staffPercentageTable.PercentagePrice) *
                                                                  (staffPercentageTable.PercentageRate / 100));
            }
            // The row is inserted with the bill id and line id assigned at the top of this method.
            var spObj = sqlMap.Insert("InsertStaffPercentageTable", staffPercentageTable);
            insertid = int.Parse(spObj.ToString());
        }
        /// <summary>
        /// 新增出入库单
        /// </summary>
        /// <param name="theGoods"></param>
        /// <param name="WarehouseId"></param>
        /// <param name="creator"></param>
        /// <param name="danNo"></param>
        private void CreatChuRuKuDanForSaleGoods(List<SerivesInfoTable> theGoods, int WarehouseId, int creator, string danNo)
        {
            if (theGoods == null || theGoods.Count < 1)
            {
                return;
            }
            var chuRuKuDanTypes = Mapper.Instance().QueryForList<InvChuRuKuDanType>("SelectInvChuRuKuDanTypeList", new InvChuRuKuDanType { Mark = "6" });
            var theDan = new InvChuRuKuDan
            {
                ChuRuKuDanTypeId = chuRuKuDanTypes[0].ChuRuKuDanTypeId,
                WarehouseId = WarehouseId,
                CreatTime = DateTime.Now,
                Creator = creator,
                Type = 1,
                DanNo = danNo,
                ExWarehouseId = WarehouseId
            };
            // The insert result is cast directly to int rather than parsed from a string as
            // elsewhere, so the statement must return a boxed Int32 or an InvalidCastException is
            // thrown.
            int chuRuKuId = (int)Mapper.Instance().Insert("InsertInvChuRuKuDan", theDan);
            foreach (var item in theGoods)
            {
                // Each line's SaleGoodsId and Num become the goods id and quantity, e.g. a line
                // selling 3 of goods 12 yields a row with GoodsId 12 and ChuRuKuShu 3.
                var goods = new InvChuRuKuDanGoods
                {
                    ChuRuKuDanId = chuRuKuId,
                    GoodsId = item.SaleGoodsId,
                    ChuRuKuShu = item.Num
                };
                Mapper.Instance().Insert("InsertInvChuRuKuDanGoods", goods);
            }
        }

        /// <summary>
        /// Always inserts a new bill, never looks up an existing one, and then inserts every line
        /// and its computed commission rows. On success the result carries no Message or Id set
        /// here. An exception skips Complete and is reported only as an error entry under
        /// "SaveCashException".
        /// </summary>
        public ResultMessage SaveCash(CashManageSerialTable serialTable)
        {
            _result = new ResultMessage();
            try
            {
                var sqlMap = Mapper.Instance();
                using (ISqlMapSession session = sqlMap.BeginTransaction())
                {
                    if (serialTable.VirtualFreeCard != null)
                    {
                        serialTable.FreeCardId = serialTable.VirtualFreeCard.FreeCardId;
                    }
                    var obj = sqlMap.Insert("InsertCashManageSerialTable", serialTable);
                    var m1 = int.Parse(obj.ToString());
                    // Each line is linked to the new bill id m1, and its own returned key m2 links
                    // its commission rows.
                    foreach (var vst in serialTable.VirtualSerivesInfoTables)
                    {
                        vst.CashManageId = m1;
                        var serivesInfoTableObj = sqlMap.Insert("InsertSerivesInfoTable", vst);
                        var m2 = int.Parse(serivesInfoTableObj.ToString());
                        if (vst.VirtualStaffPercentageTables != null)
                        {
                            foreach (var spt in vst.VirtualStaffPercentageTables)
                            {
                                DealWithStaffPercentages(vst, spt, m1, m2, sqlMap);
                            }
                        }
                    }
                    session.Complete();
                }
                
            }
            catch (Exception ex)
            {
                _result.Errors.Add("SaveCashException",ex.Message);
            }
            return _result;
        }

        /// <summary>
        /// Rewrites an existing bill: it updates the header, runs
        /// DeleteCurrentCashManageSerialTables keyed by the bill id, then re-inserts every line.
        /// Unlike the other save paths, commission rows are stored exactly as supplied, with no
        /// recalculation. Exceptions are reported under "EditCashException", and no commit happens
        /// in that case.
        /// </summary>
        public ResultMessage EditCash(CashManageSerialTable serialTable)
        {
            _result = new ResultMessage();
            try
            {
                var sqlMap = Mapper.Instance();
                using (ISqlMapSession session = sqlMap.BeginTransaction())
                {
                    if (serialTable.VirtualFreeCard != null)
                    {
                        serialTable.FreeCardId = serialTable.VirtualFreeCard.FreeCardId;
                    }
                    var count = Mapper.Instance().Update("UpdateCashManageSerialTable", serialTable);
                    // This delete runs after the header update and before the line inserts, so the
                    // inserted lines reach the database only after it.
                    count = sqlMap.Delete("DeleteCurrentCashManageSerialTables", serialTable.CashManageID);
                    foreach (var vst in serialTable.VirtualSerivesInfoTables)
                    {
                        vst.CashManageId = serialTable.CashManageID;
                        var serivesInfoTableObj = sqlMap.Insert("InsertSerivesInfoTable", vst);
                        var m2 = int.Parse(serivesInfoTableObj.ToString());
                        if (vst.VirtualStaffPercentageTables != null)
                        {
                            // Commission rows are only re-linked to the new line id and bill id;
                            // their rate and amounts come from the caller unchanged.
                            foreach (var spt in vst.VirtualStaffPercentageTables)
                            {
                                spt.SericeTableId = m2;
                                spt.CashManageId = serialTable.CashManageID;
                                var obj = sqlMap.Insert("InsertStaffPercentageTable", spt);
                                var m1 = int.Parse(obj.ToString());
                            }
                        }
                    }
                    session.Complete();
                }

            }
            catch (Exception ex)
            {
                _result.Errors.Add("EditCashException", ex.Message);
            }
            return _result;
        }

        /// <summary>
        /// Pays a bill by other means and settles related records in one transaction. It inserts or
        /// rewrites the header and lines, decrements stock for goods lines, computes commissions,
        /// updates the selected free card and its first sale record, creates a stock-out document
        /// for goods lines, and marks a supplied card sale record as paid back. Any exception
        /// abandons the whole transaction and is reported under "CashOtherPayException".
        /// </summary>
        public ResultMessage CashOtherPay(CashManageSerialTable serialTable)
        {
            _result = new ResultMessage();
            try
            {
                var sqlMap = Mapper.Instance();
                using (ISqlMapSession session = sqlMap.BeginTransaction())
                {
                    int cashId = 0;
                    // A CashManageID of 0 marks a new bill to insert; any other value is treated
                    // as an existing bill that gets its header updated before the delete-current
                    // statement runs.
                    if (serialTable.CashManageID == 0)
                    {
                        if (serialTable.VirtualFreeCard != null)
                        {
                            serialTable.FreeCardId = serialTable.VirtualFreeCard.FreeCardId;
                        }
                        var obj = sqlMap.Insert("InsertCashManageSerialTable", serialTable);
                        cashId = int.Parse(obj.ToString());                        
                    }
                    else
                    {
                        if (serialTable.VirtualFreeCard != null)
                        {
                            serialTable.FreeCardId = serialTable.VirtualFreeCard.FreeCardId;
                        }
                        cashId = serialTable.CashManageID;
                        var count = sqlMap.Update("UpdateCashManageSerialTable", serialTable);
                        count = sqlMap.Delete("DeleteCurrentCashManageSerialTables", serialTable.CashManageID);
                    }
                    //开始生成ServicesInfoTable及其员工提成，同时更新库存
                    foreach (var vst in serialTable.VirtualSerivesInfoTables)
                    {
                        vst.CashManageId = cashId;
                        var serivesInfoTableObj = sqlMap.Insert("InsertSerivesInfoTable", vst);
                        var serivesInfoTableId = int.Parse(serivesInfoTableObj.ToString());
                        if (vst.SaleGoodsId != 0)
                        {
                            // Stock is adjusted against VirtualCurrentWarehouseId with the
                            // positive quantity Num; how the mapped statement applies that
                            // quantity is decided in its SQL.
                            sqlMap.Update("UpdateSaleGoodsByCondition", new InvWarehouseGoods { GoodsId = vst.SaleGoodsId, WarehouseId = serialTable.VirtualCurrentWarehouseId,Quantity=vst.Num });
                        }
                        // Lines with a null or empty commission list insert no staff rows.
                        if (vst.VirtualStaffPercentageTables != null && vst.VirtualStaffPercentageTables.Count > 0)
                        {
                            foreach (var spt in vst.VirtualStaffPercentageTables)
                            {
                                DealWithStaffPercentages(vst, spt, cashId, serivesInfoTableId, sqlMap);
                            }
                        }
                    }
                    //修改优惠次卡状态
                    if (serialTable.VirtualFreeCard != null)
                    {
                        var currentSaleProjects=Mapper.Instance().QueryForList<FreeCardSaleProject>("SelectFreeCardSaleProjectList", new FreeCardSaleProject
                        {
                            FreeCardId=serialTable.VirtualFreeCard.FreeCardId
                        });
                        // When the free card's LastedExperienceTime is zero or negative, every
                        // sale project on the card has its LastedNum set to 0 before the card
                        // itself is updated.
                        if (serialTable.VirtualFreeCard.LastedExperienceTime <= 0)
                        {
                            foreach (var csp in currentSaleProjects)
                            {
                                csp.LastedNum = 0;
                                var iresult = Mapper.Instance().Update("UpdateFreeCardSaleProject", csp);
                            }
                        }
                        var result = Mapper.Instance().Update("UpdateFreeCard", serialTable.VirtualFreeCard);
                        // VirtualCardSaleRecord must contain at least one entry. Only when its
                        // IsComeBack is still 0 is a copy saved with IsComeBack 1, so repeated
                        // payments on the same card update the record only once.
                        if (serialTable.VirtualFreeCard.VirtualCardSaleRecord[0].IsComeBack == 0)//第一次合计收款时更新回款状态为1
                        {
                            var record = new CardSaleRecord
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
                            int m = Mapper.Instance().Update("UpdateCardSaleRecord", record);
                            // The non-member customer of that sale record must exist, because [0]
                            // is read; only its InsertDateTime is changed to the current time
                            // before it is written back.
                            var currentNotMemberInfo = Mapper.Instance().QueryForList<MemberNotInfo>("SelectMemberNotInfoList", new MemberNotInfo { MemberNotId = serialTable.VirtualFreeCard.VirtualCardSaleRecord[0].CustomerId });
                            currentNotMemberInfo[0].InsertDateTime = DateTime.Now;
                            var re2 = Mapper.Instance().Update("UpdateMemberNotInfo", currentNotMemberInfo[0]);
                        }
                    }
                    // Goods lines are those with a positive SaleGoodsId; when none exist, no stock
                    // document is created.
                    var tempVSITS = serialTable.VirtualSerivesInfoTables.Where(vst => vst.SaleGoodsId>0).ToList();
                    if (tempVSITS.Count > 0)
                    {
                        CreatChuRuKuDanForSaleGoods(tempVSITS, serialTable.VirtualWarehouseId, serialTable.OperateId,serialTable.VirtualChuKuDanNo);
                    }
                    //发卡，来源于未到店顾客回款
                    if (serialTable.VirtualCardSaleRecord != null)
                    {
                        // The paid-back sale record is rewritten with IsComeBack 1 and
                        // OneSalePrice = CashMoney + BankMoney, e.g. 300 cash plus 200 bank stores
                        // 500, stamped with the current time.
                        var record = new CardSaleRecord
                        {
                            CardSaleRecordId= serialTable.VirtualCardSaleRecord.CardSaleRecordId,
                            ChangeHistoryId = serialTable.VirtualCardSaleRecord.ChangeHistoryId,
                            CustomerId = serialTable.VirtualCardSaleRecord.CustomerId,
                            UserNo = serialTable.VirtualCardSaleRecord.UserNo,
                            SaleDate = serialTable.VirtualCardSaleRecord.SaleDate,
                            Remark = serialTable.VirtualCardSaleRecord.Remark,
                            IsComeBack = 1,
                            OneSalePrice =serialTable.CashMoney+serialTable.BankMoney,
                            OneSaleTime = DateTime.Now
                        };
                        int m = Mapper.Instance().Update("UpdateCardSaleRecord", record);
                    }                    
                    session.Complete();
                }
            }
            catch (Exception ex)
            {
                _result.Errors.Add("CashOtherPayException", ex.Message);
            }
            return _result;

        }

        /// <summary>
        /// Checkout paid from a member card balance or in money. It inserts or rewrites the header
        /// and lines, reduces warehouse stock for goods lines, computes commissions, writes the
        /// supplied card info, inserts a losses record when present, applies the deposit and charge
        /// to the card found by MemberNo, and always inserts the operation history. Exceptions
        /// abandon the transaction and are reported under "CashMoneyPayException".
        /// </summary>
        public ResultMessage CashMoneyPay(CashManageSerialTable serialTable)
        {
            _result = new ResultMessage();
            try
            {
                var sqlMap = Mapper.Instance();
                using (ISqlMapSession session = sqlMap.BeginTransaction())
                {
                    int cashId = 0;
                    if (serialTable.CashManageID == 0)
                    {
                        var obj = sqlMap.Insert("InsertCashManageSerialTable", serialTable);
                        cashId = int.Parse(obj.ToString());
                    }
                    else
                    {
                        cashId = serialTable.CashManageID;
                        var count = sqlMap.Update("UpdateCashManageSerialTable", serialTable);
                        count = sqlMap.Delete("DeleteCurrentCashManageSerialTables", serialTable.CashManageID);
                    }
                    //开始生成ServicesInfoTable及其员工提成，同时更新库存
                    foreach (var vst in serialTable.VirtualSerivesInfoTables)
                    {
                        vst.CashManageId = cashId;
                        var serivesInfoTableObj = sqlMap.Insert("InsertSerivesInfoTable", vst);
                        var serivesInfoTableId = int.Parse(serivesInfoTableObj.ToString());
                        if (vst.SaleGoodsId > 0)
                        {
                            // Stock is reduced by passing the negated quantity, e.g. Num 3 is sent
                            // as Quantity -3 for that goods id and VirtualWarehouseId.
                            sqlMap.Update("UpdateInToHGCondition", new InvWarehouseGoods { GoodsId = vst.SaleGoodsId, Quantity = -vst.Num, WarehouseId = serialTable.VirtualWarehouseId });
                        }
                        if (vst.VirtualStaffPercentageTables != null)
                        {
                            foreach (var spt in vst.VirtualStaffPercentageTables)
                            {
                                DealWithStaffPercentages(vst, spt, cashId, serivesInfoTableId, sqlMap);
                            }
                        }
                    }
                    //更新会员卡余额欠款信息
                    var uresult = Mapper.Instance().Update("UpdateMemberCardInfo", serialTable.VirtualMemberCardInfo);
                    if (serialTable.VirtualLossesRecordTable != null)
                    {
                        serialTable.VirtualLossesRecordTable.CashManageId = cashId;
                        var lossInsertObj = sqlMap.Insert("InsertLossesRecordTable", serialTable.VirtualLossesRecordTable);
                    }
                    // With an empty MemberNo no card is adjusted. Otherwise the card must be found
                    // by that number, because its fields are dereferenced. Example: Balance 1000
                    // with DepositMoney 150 becomes 850, and Arrearage 0 with ChargeMoney 50
                    // becomes 50.
                    if (!string.IsNullOrEmpty(serialTable.MemberNo))
                    {
                        var memberCardInfo = Mapper.Instance().QueryForObject<MemberCardInfo>("SelectMemberCardInfoByCardNo", serialTable.MemberNo);
                        memberCardInfo.Balance -= serialTable.DepositMoney;
                        memberCardInfo.Arrearage += serialTable.ChargeMoney;
                        var updateResult = Mapper.Instance().Update("UpdateMemberCardInfo", memberCardInfo);
                    }
                    // VirtualMemberOperationHistory is inserted unconditionally, so it must be
                    // supplied for this path.
                    var obj2 = sqlMap.Insert("InsertMemberOperationHistory", serialTable.VirtualMemberOperationHistory);
                    session.Complete();
                }
            }
            catch (Exception ex)
            {
                _result.Errors.Add("CashMoneyPayException",ex.Message);
            }
            return _result;

        }

        /// <summary>
        /// Checkout that consumes counted services from a member card. Each project line decrements
        /// either its card project times, its combo times, or the gift counts it was drawn from;
        /// then commissions are computed and the operation history is inserted. For combo cards it
        /// finally marks combos finished when no times remain and deletes their card project rows.
        /// Exceptions are reported under "CashNumPayException".
        /// </summary>
        public ResultMessage CashNumPay(CashManageSerialTable serialTable)
        {
            _result = new ResultMessage();
            try
            {
                var sqlMap = Mapper.Instance();
                using (ISqlMapSession session = sqlMap.BeginTransaction())
                {
                    int cashId = 0;
                    if (serialTable.CashManageID == 0)
                    {
                        var obj = sqlMap.Insert("InsertCashManageSerialTable", serialTable);
                        cashId = int.Parse(obj.ToString());
                    }
                    else
                    {
                        cashId = serialTable.CashManageID;
                        var count = sqlMap.Update("UpdateCashManageSerialTable", serialTable);
                        count = sqlMap.Delete("DeleteCurrentCashManageSerialTables", serialTable.CashManageID);
                    }
                    //开始生成ServicesInfoTable及其员工提成，同时更新剩余次数
                    foreach (var vst in serialTable.VirtualSerivesInfoTables)
                    {
                        vst.CashManageId = cashId;
                        var serivesInfoTableObj = sqlMap.Insert("InsertSerivesInfoTable", vst);
                        var serivesInfoTableId = int.Parse(serivesInfoTableObj.ToString());
                        if (vst.SaleProjectId != 0)
                        {
                            if (vst.GiftInfoId == 0)//散耗
                            {
                                // The card type is read from the first entry of
                                // VirtualMemberCardSaleTypeInfo, which must exist. "NUMCARDS"
                                // decrements the plain card project by Num; any other type goes to
                                // the combo branch.
                                if (serialTable.VirtualMemberCardInfo.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo =="NUMCARDS")
                                {
                                    sqlMap.Update("UpdateMemberCardProjectByCondition", new MemberCardProject { ProjectId = vst.SaleProjectId, VirtualMemberCardNo = serialTable.MemberNo, LeavingTimes = vst.Num });
                                }
                                else
                                {
                                    // A line with VirtualSynthesizeTimes 0 decrements the
                                    // project's own times within the member combo; otherwise the
                                    // combo-wide shared count is decremented.
                                    if (vst.VirtualSynthesizeTimes == 0)
                                    {
                                        sqlMap.Update("UpdateMemberCardProjectByConditionCombos", new MemberCardProject { ProjectId = vst.SaleProjectId, VirtualMemberCardNo = serialTable.MemberNo, LeavingTimes = vst.Num, CombosId = vst.VirtualSaleProjectCombosId, MemberCombosId = vst.MemberCombosId });//更新次数
                                    }
                                    else
                                    {
                                        sqlMap.Update("UpdateMemberCombosByCondition", new MemberCombos { CombosId = vst.CombosId, VirtualMemberCardNo = serialTable.MemberNo, SynthesizeTimes = vst.Num, MemberCombosId = vst.MemberCombosId });//更新次数
                                    }
                                }
                            }
                            else if(vst.GiftInfoId > 0)//赠送
                            {
                                // Gift consumption first applies -Num to the gift the line came
                                // from, then to every other gift linked to the same member card
                                // project.
                                var gi = new GiftInfo
                                {
                                    GiftInfoId = vst.GiftInfoId,
                                    LastedNum = -vst.Num
                                };
                                sqlMap.Update("UpdateGiftInfoAtConsume", gi); //更新第一个的赠送表
                                // The gift is re-read to find its MemberCardProjectId, so the gift
                                // row must exist or [0] throws.
                                var currentGiftInfo = Mapper.Instance().QueryForList<GiftInfo>("SelectGiftInfoList",new GiftInfo{GiftInfoId=vst.GiftInfoId });
                                var memberCardProId = 0;
                                memberCardProId = currentGiftInfo[0].MemberCardProjectId;
                                var currentGiftInfos = Mapper.Instance().QueryForList<GiftInfo>("SelectCombosByMemberCardProjectId", memberCardProId);
                                foreach (var tgi in currentGiftInfos)
                                {
                                    var tempGiftInfo = new GiftInfo
                                    {
                                        GiftInfoId = tgi.GiftInfoId,
                                        LastedNum = -vst.Num
                                    };
                                    // The gift already decremented above is skipped here, so each
                                    // gift in the set is reduced exactly once by Num.
                                    if (tgi.GiftInfoId != gi.GiftInfoId)
                                    {
                                        sqlMap.Update("UpdateGiftInfoAtConsume", tempGiftInfo);
                                    }
                                }
                            }
                        }
                        if (vst.VirtualStaffPercentageTables != null)
                        {
                            foreach (var spt in vst.VirtualStaffPercentageTables)
                            {
                                DealWithStaffPercentages(vst, spt, cashId, serivesInfoTableId, sqlMap);
                            }
                        }
                    }
                    var obj2 = sqlMap.Insert("InsertMemberOperationHistory", serialTable.VirtualMemberOperationHistory);
                    // Only "COMBOSCARDS" cards run the completion check; other card types end
                    // after the history insert.
                    if (serialTable.VirtualMemberCardInfo.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "COMBOSCARDS")
                    {
                        // For each unfinished combo, the remaining times of its projects are
                        // summed, taking the first matching card project row per project. Example:
                        // remaining 0 and 0 sums to 0 and the combo is finished; remaining 0 and 1
                        // sums to 1 and it stays open.
                        var currentCombos = Mapper.Instance().QueryForList<MemberCombos>("SelectMemberCombosList", new MemberCombos {MemberCardId = serialTable.VirtualMemberCardInfo.MemberCardId,IsFinished="0" });
                        foreach (var cc in currentCombos)
                        {
                            var tempC = 0;
                            var ccs = Mapper.Instance().QueryForList<ProjectCombos>("SelectProjectCombosList", new ProjectCombos { CombosId = cc.CombosId });
                            foreach (var c in ccs)
                            {
                                var mcp = Mapper.Instance().QueryForList<MemberCardProject>("SelectMemberCardProjectList", new MemberCardProject { MemberCardId=serialTable.VirtualMemberCardInfo.MemberCardId,ProjectId=c.ProjectId,CombosId=c.CombosId,MemberCombosId=cc.MemberCombosId });
                                if (mcp.Count>0)
                                {
                                    tempC += mcp[0].LeavingTimes;
                                }
                            }
                            if (tempC <= 0)
                            {
                                // A finished combo is flagged "1" and all its card project rows
                                // for this card and member combo are deleted.
                                cc.IsFinished = "1";
                                var result3 = Mapper.Instance().Update("UpdateMemberCombos", cc);
                                var mpcs = Mapper.Instance().QueryForList<MemberCardProject>("SelectMemberCardProjectList", new MemberCardProject { MemberCardId = serialTable.VirtualMemberCardInfo.MemberCardId, CombosId = cc.CombosId, MemberCombosId = cc.MemberCombosId });
                                foreach (var mpc in mpcs)
                                {
                                    Mapper.Instance().Delete("DeleteMemberCardProject", mpc.MemberCardProjectId);
                                }
                            }
                        }
                    }
                    session.Complete();
                }
            }
            catch (Exception ex)
            {
                _result.Errors.Add("CashNumPayException", ex.Message);
            }
            return _result;

        }

        /// <summary>
        /// Checkout for cards that mix single projects, combos, gifts and goods. Project and gift
        /// lines decrement the matching counts, goods lines reduce stock, and commissions are
        /// computed per line. Afterwards it re-checks unfinished combos, creates a stock-out
        /// document for goods, writes the card info and inserts a losses record when present.
        /// Failures are recorded under the same "CashNumPayException" key used by CashNumPay.
        /// </summary>
        public ResultMessage CashSyntheticalCardsPay(CashManageSerialTable serialTable)
        {
            _result = new ResultMessage();
            try
            {
                var sqlMap = Mapper.Instance();
                using (ISqlMapSession session = sqlMap.BeginTransaction())
                {
                    int cashId = 0;
                    if (serialTable.CashManageID == 0)
                    {
                        var obj = sqlMap.Insert("InsertCashManageSerialTable", serialTable);
                        cashId = int.Parse(obj.ToString());
                    }
                    else
                    {
                        cashId = serialTable.CashManageID;
                        var count = sqlMap.Update("UpdateCashManageSerialTable", serialTable);
                        count = sqlMap.Delete("DeleteCurrentCashManageSerialTables", serialTable.CashManageID);
                    }
                    //开始生成ServicesInfoTable及其员工提成，同时更新剩余次数和库存
                    foreach (var vst in serialTable.VirtualSerivesInfoTables)
                    {
                        vst.CashManageId = cashId;
                        var serivesInfoTableObj = sqlMap.Insert("InsertSerivesInfoTable", vst);
                        var serivesInfoTableId = int.Parse(serivesInfoTableObj.ToString());
                        if (vst.SaleProjectId != 0)
                        {
                            if (vst.GiftInfoId == 0)//散耗
                            {
                                // Only lines tied to a card project (MemberCardProjectId > 0) from
                                // a single-project source (VirtualProjectFrom 1) decrement counts;
                                // other non-gift project lines leave counts unchanged.
                                if (vst.MemberCardProjectId > 0)//为会员卡项目
                                {
                                    if (vst.VirtualProjectFrom == 1)//单项目
                                    {
                                        if (vst.CombosId <= 0)//单次卡
                                        {
                                            sqlMap.Update("UpdateMemberCardProjectByCondition", new MemberCardProject { ProjectId = vst.SaleProjectId, VirtualMemberCardNo = serialTable.MemberNo, LeavingTimes = vst.Num });//更新次数
                                        }
                                        else
                                        {
                                            // The combo definition decides the kind of decrement:
                                            // SynthesizeTimes 0 means per-project times, anything
                                            // else means a shared combo-wide count. The combo must
                                            // exist, because its field is read directly.
                                            var currentCombos = Mapper.Instance().QueryForObject<Combos>("SelectCombosByKey", vst.CombosId);
                                            if (currentCombos.SynthesizeTimes == 0)
                                            {
                                                sqlMap.Update("UpdateMemberCardProjectByConditionCombos", new MemberCardProject { ProjectId = vst.SaleProjectId, VirtualMemberCardNo = serialTable.MemberNo, LeavingTimes = vst.Num, CombosId = vst.VirtualSaleProjectCombosId, MemberCombosId = vst.MemberCombosId });
                                            }
                                            else
                                            {
                                                sqlMap.Update("UpdateMemberCombosByCondition", new MemberCombos { CombosId = vst.CombosId, VirtualMemberCardNo = serialTable.MemberNo, SynthesizeTimes = vst.Num, MemberCombosId = vst.MemberCombosId });//更新次数
                                            }
                                        }
                                    }                                    
                                }
                            }
                            else if (vst.GiftInfoId > 0)//赠送
                            {
                                // Gifts not tied to a combo are decremented directly by -Num on
                                // the gift row.
                                if (vst.CombosId == 0)//赠送项目
                                {
                                    var gi = new GiftInfo
                                    {
                                        GiftInfoId = vst.GiftInfoId,
                                        LastedNum = -vst.Num
                                    };
                                    sqlMap.Update("UpdateGiftInfoAtConsume", gi); //更新第一个的赠送表
                                    var currentGiftInfo = Mapper.Instance().QueryForList<GiftInfo>("SelectGiftInfoList", new GiftInfo { GiftInfoId = vst.GiftInfoId });
                                }
                                else
                                {
                                    // A combo gift instead reduces its member combo's shared
                                    // count. Example: SynthesizeTimes 5 minus Num 2 leaves 3 and
                                    // stays open; 2 minus 2 leaves 0 and is flagged finished. The
                                    // gift and its member combo must both exist.
                                    var currentGiftInfo = Mapper.Instance().QueryForObject<GiftInfo>("SelectGiftInfoByKey", vst.GiftInfoId);
                                    var currentCombos = Mapper.Instance().QueryForObject<MemberCombos>("SelectMemberCombosByKey", currentGiftInfo.MemberCombosId);
                                    currentCombos.SynthesizeTimes = currentCombos.SynthesizeTimes - vst.Num;
                                    if (currentCombos.SynthesizeTimes <= 0)
                                    {
                                        currentCombos.IsFinished = "1";
                                    }
                                    Mapper.Instance().Update("UpdateMemberCombos", currentCombos);
                                }
                            }
                        }
                        else if (vst.SaleGoodsId != 0)
                        {
                            // Goods lines are reached only when SaleProjectId is 0; stock is
                            // reduced by sending -Num for VirtualWarehouseId.
                            sqlMap.Update("UpdateInToHGCondition", new InvWarehouseGoods { GoodsId = vst.SaleGoodsId, Quantity = -vst.Num, WarehouseId = serialTable.VirtualWarehouseId });
                        }
                        if (vst.VirtualStaffPercentageTables != null)
                        {
                            foreach (var spt in vst.VirtualStaffPercentageTables)
                            {
                                DealWithStaffPercentages(vst, spt, cashId, serivesInfoTableId, sqlMap);
                            }
                        }
                    }
                    var obj2 = sqlMap.Insert("InsertMemberOperationHistory", serialTable.VirtualMemberOperationHistory);
                    //消费后，检查会员卡中的项目是否完成，是则修改memberCombos表  
                    var unfinishedCombos = Mapper.Instance().QueryForList<MemberCombos>("SelectMemberCombosList", new MemberCombos { MemberCardId = serialTable.VirtualMemberCardInfo.MemberCardId,IsFinished="0" });
                    foreach (var cc in unfinishedCombos)
                    {
                        var tempC = 0;
                        var currentCombo = Mapper.Instance().QueryForObject<Combos>("SelectCombosByKey", cc.CombosId);
                        // Per-project combos finish when the summed remaining times are 0 or less.
                        // Shared-count combos use the member combo's own SynthesizeTimes. A
                        // definition with negative SynthesizeTimes matches neither branch, so
                        // tempC stays 0 and that combo is marked finished.
                        if (currentCombo.SynthesizeTimes == 0)
                        {
                            var ccs = Mapper.Instance().QueryForList<ProjectCombos>("SelectProjectCombosList", new ProjectCombos { CombosId = cc.CombosId });
                            foreach (var c in ccs)
                            {
                                var mcp = Mapper.Instance().QueryForList<MemberCardProject>("SelectMemberCardProjectList", new MemberCardProject { MemberCardId = serialTable.VirtualMemberCardInfo.MemberCardId, ProjectId = c.ProjectId, CombosId = c.CombosId, MemberCombosId = cc.MemberCombosId});
                                if (mcp.Count>0)
                                {
                                    tempC += mcp[0].LeavingTimes;
                                }
                            }
                        }
                        else if (currentCombo.SynthesizeTimes > 0)
                        {
                            tempC = cc.SynthesizeTimes;
                        }
                        if (tempC <= 0)
                        {
                            cc.IsFinished = "1";
                            var result3 = Mapper.Instance().Update("UpdateMemberCombos", cc);
                        }
                    }
                    //生成出库单
                    var tempVSITS = serialTable.VirtualSerivesInfoTables.Where(vst => vst.SaleGoodsId > 0).ToList();
                    if (tempVSITS.Count > 0)
                    {
                        CreatChuRuKuDanForSaleGoods(tempVSITS, serialTable.VirtualWarehouseId, serialTable.OperateId, serialTable.VirtualChuKuDanNo);
                    }
                    // The card info is written after the counts and combos are settled;
                    // VirtualMemberCardInfo must be non-null, since its MemberCardId was already
                    // read above.
                    var sobj = Mapper.Instance().Update("UpdateMemberCardInfo", serialTable.VirtualMemberCardInfo);
                    if (serialTable.VirtualLossesRecordTable != null)
                    {
                        serialTable.VirtualLossesRecordTable.CashManageId = cashId;
                        var lossInsertObj = sqlMap.Insert("InsertLossesRecordTable", serialTable.VirtualLossesRecordTable);
                    }
                    session.Complete();
                }
            }
            catch (Exception ex)
            {
                _result.Errors.Add("CashNumPayException", ex.Message);
            }
            return _result;

        }

        /// <summary>
        /// Returns the count from a separate statement id, "FindAllCount", which is distinct from
        /// the one GetCount uses.
        /// </summary>
        public int GetAllCount(CashManageSerialTable condition)
        {
            int allCount = Mapper.Instance().QueryForObject<int>("SelectCashManageSerialTableFindAllCount", condition);
            return allCount;
        }

        /// <summary>
        /// Runs the sale-goods statistics statement, with the condition object as its filter.
        /// </summary>
        public IList<CashManageSerialTable> FindSaleGoodsStatisticsInfo(CashManageSerialTable condition)
        {
            return Mapper.Instance().QueryForList<CashManageSerialTable>("SelectCashManageSerialTableSaleGoodsStatisticsList", condition);
        }

        #endregion
    }
}
