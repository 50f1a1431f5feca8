-- Reference data the program needs to start and that no screen creates. Rows refer to each other through
-- subqueries on their codes and names, so each section can be read on its own.

-- == SysManager ==
INSERT INTO SysDepartment (Depname, Enable, Telephone, Description, Showorder, ParentId, IsStore, DepAddress, CreateTime, OpId, Layer, Layerorder)
VALUES ('总店', 'USABLE', '023-00000000', '总部', 1, 0, 0, '总部地址', localtimestamp, 0, 0, '1'),
       ('一号店', 'USABLE', '023-11111111', '门店', 2, 1, 1, '一号店地址', localtimestamp, 0, 1, '1.1');

INSERT INTO InvWarehouse (WarehouseName, LiShuYuDept, LianXiRen, ZuoJiHaoMa, ShouJiHaoMa, WarehouseAdress, IsZongBu, CreatTime, CreatAt)
SELECT '总部仓库', Id, '管理员', Telephone, '13800000000', DepAddress, 1, localtimestamp, 0 FROM SysDepartment WHERE Depname = '总店';
INSERT INTO InvWarehouse (WarehouseName, LiShuYuDept, LianXiRen, ZuoJiHaoMa, ShouJiHaoMa, WarehouseAdress, IsZongBu, CreatTime, CreatAt)
SELECT '一号店仓库', Id, '店长', Telephone, '13800000001', DepAddress, 0, localtimestamp, 0 FROM SysDepartment WHERE Depname = '一号店';

INSERT INTO SysPositionInfo (PositionCode, PositionName, DepId, LeaderShip, VacationNumber, Description, CreatedBy, CreatedTime, Enable, Point)
SELECT p.code, p.name, d.Id, 0, 0, p.name, 0, localtimestamp, 'USABLE', p.point
FROM (VALUES ('1013', '顾问', 10), ('1017', '导购', 0), ('1021', '技师', 10), ('1029', '初级美容师', 10),
             ('1030', '中级美容师', 15), ('1031', '高级美容师', 20), ('1033', '前台导购', 0)) AS p(code, name, point),
     SysDepartment d WHERE d.Depname = '一号店';

INSERT INTO SysUser (Username, Password, Truename, Sex, Role, Department, State, CreateTime, ShowOrder, IsOnline)
SELECT 'demo01', 'u6Yq3c0qA+g=', '演示用户', 'MAN', 'ADMIN', Id, '0', localtimestamp, 1, 0 FROM SysDepartment WHERE Depname = '一号店';

INSERT INTO Employee (ENo, EName, Sex, Phone, Sstate, EntryDate, DeptId, PostCode, CreateTime, UserId, ShowOrder, DeleteState)
SELECT 'E0001', '演示用户', 'MAN', '13800000001', '0', localtimestamp, d.Id, p.Id, localtimestamp, u.Userid, 1, 0
FROM SysDepartment d, SysPositionInfo p, SysUser u WHERE d.Depname = '一号店' AND p.PositionCode = '1017' AND p.DepId = d.Id AND u.Username = 'demo01';

-- Head office's login (zongbu01 / zongbu01), bound to 总部仓库 as demo01 is to 一号店仓库: it receives what the store sends with 调配出库.
INSERT INTO SysPositionInfo (PositionCode, PositionName, DepId, LeaderShip, VacationNumber, Description, CreatedBy, CreatedTime, Enable, Point)
SELECT '1001', '仓库管理员', Id, 0, 0, '仓库管理员', 0, localtimestamp, 'USABLE', 0 FROM SysDepartment WHERE Depname = '总店';
INSERT INTO SysUser (Username, Password, Truename, Sex, Role, Department, State, CreateTime, ShowOrder, IsOnline)
SELECT 'zongbu01', 'q50Xcn0+28IyHvZSp/R8zw==', '总部用户', 'MAN', 'ADMIN', Id, '0', localtimestamp, 2, 0 FROM SysDepartment WHERE Depname = '总店';
INSERT INTO Employee (ENo, EName, Sex, Phone, Sstate, EntryDate, DeptId, PostCode, CreateTime, UserId, ShowOrder, DeleteState)
SELECT 'E0002', '总部用户', 'MAN', '13800000000', '0', localtimestamp, d.Id, p.Id, localtimestamp, u.Userid, 2, 0
FROM SysDepartment d, SysPositionInfo p, SysUser u WHERE d.Depname = '总店' AND p.PositionCode = '1001' AND p.DepId = d.Id AND u.Username = 'zongbu01';

-- Operating tables of the store: the cash desk offers the enabled ones under a parent room (ParentOperatingRoomId <> 0)
INSERT INTO OperatingRoom (ParentOperatingRoomId, DeptId, OperatingRoomName, Remark, OrderNo, IsEnable, IsDelete)
SELECT 0, Id, '美容室', '', 1, 'USABLE', 0 FROM SysDepartment WHERE Depname = '一号店';
INSERT INTO OperatingRoom (ParentOperatingRoomId, DeptId, OperatingRoomName, Remark, OrderNo, IsEnable, IsDelete)
SELECT r.OperatingRoomId, r.DeptId, t.name, '', t.o, 'USABLE', 0
FROM (VALUES ('1号台', 1), ('2号台', 2), ('3号台', 3)) AS t(name, o), OperatingRoom r WHERE r.OperatingRoomName = '美容室';

INSERT INTO NoticeType (TypeName, Remark) VALUES ('公告', '');

-- SEX: WOMAN first (the cash desk selects index 0 for WOMAN); Percentage_*: the adviser's commission in percent (Remarks)
-- when he assists a senior, medium or junior beautician (positions 1031, 1030, 1029)
INSERT INTO EnumerationType (ParentEnumTypeId, Name, Code, Status) VALUES (0, '性别', 'SEX', 1), (0, '顾问提成比例', 'PERCENTAGE', 1);
INSERT INTO Enumeration (EnumKey, EnumTypeId, EnumValue, Remarks, ShowOrder, IsConstant, EnumStatu)
SELECT e.k, t.EnumTypeId, e.v, e.r, e.o, true, 1
FROM (VALUES ('SEX', '女', 'WOMAN', '', 1), ('SEX', '男', 'MAN', '', 2), ('PERCENTAGE', '高级', 'Percentage_Senior', '15', 1),
             ('PERCENTAGE', '中级', 'Percentage_Medium', '10', 2), ('PERCENTAGE', '初级', 'Percentage_Junior', '5', 3)) AS e(c, k, v, r, o),
     EnumerationType t WHERE t.Code = e.c;

-- == NotMemberManager ==
-- == MemberManager ==
INSERT INTO MemberCardSaleTypeInfo (MemberCardSaleTypeName, MemberCardSaleTypeNo, AllowGetMoney, "order", Remark, Status, OperatorId, InsertDateTime, Percent)
VALUES ('次卡', 'NUMCARDS', 0, 1, '', 'USABLE', 0, localtimestamp, 100),
       ('套餐卡', 'COMBOSCARDS', 0, 2, '', 'USABLE', 0, localtimestamp, 100),
       ('储值卡', 'PRICECARDS', 1, 3, '', 'USABLE', 0, localtimestamp, 100),
       ('时间卡', 'TIMECARDS', 0, 4, '', 'USABLE', 0, localtimestamp, 100);

-- Card levels: Discount is a percentage of the price; the card screens pick the picture by MemberCardTypeNo
INSERT INTO MemberCardTypeInfo (MemberCardTypeName, MemberCardTypeNo, MemberCardTypeImg, Discount, OperatorId, ShowOrder, InsertDateTime)
VALUES ('普通卡', 'Nomal', '', 100, 0, 1, localtimestamp),
       ('金卡', 'Gold', '', 95, 0, 2, localtimestamp),
       ('白金卡', 'Platinum', '', 90, 0, 3, localtimestamp),
       ('钻石卡', 'Diamond', '', 85, 0, 4, localtimestamp);

-- Card states, shown by value (MemberCardInfo.VirtualStateName)
INSERT INTO EnumerationType (ParentEnumTypeId, Name, Code, Status) VALUES (0, '会员卡状态', 'CARDSTATE', 1);
INSERT INTO Enumeration (EnumKey, EnumTypeId, EnumValue, Remarks, ShowOrder, IsConstant, EnumStatu)
SELECT e.k, t.EnumTypeId, e.v, '', e.o, true, 1
FROM (VALUES ('正常', 'RUNNING', 1), ('挂失', 'LOST', 2), ('停用', 'BLOCK', 3)) AS e(k, v, o), EnumerationType t WHERE t.Code = 'CARDSTATE';

-- == ProjectManage ==
INSERT INTO EnumerationType (ParentEnumTypeId, Name, Code, Status) VALUES (0, '项目类别', 'PROJECTTYPE', 1);
INSERT INTO Enumeration (EnumKey, EnumTypeId, EnumValue, Remarks, ShowOrder, IsConstant, EnumStatu)
SELECT e.k, t.EnumTypeId, e.v, '', e.o, true, 1 FROM (VALUES ('面部护理', 'FACIAL', 1), ('身体护理', 'BODY', 2)) AS e(k, v, o), EnumerationType t WHERE t.Code = 'PROJECTTYPE';

INSERT INTO ProjectInfo (ProjectName, ProjectCode, ProjectTypeKey, UnitKey, UnitPrice, CostPrice, Status, UserId, InsertDateTime, LastedTime, Points)
SELECT p.name, p.code, p.type, '次', p.price, p.cost, 'USABLE', u.Userid, localtimestamp, localtimestamp, 0
FROM (VALUES ('深层清洁', 'P001', 'FACIAL', 98, 30), ('补水护理', 'P002', 'FACIAL', 168, 50), ('肩颈按摩', 'P003', 'BODY', 128, 40)) AS p(name, code, type, price, cost),
     SysUser u WHERE u.Username = 'demo01';
-- The cash desk reads each project's first default commission when it saves a bill
INSERT INTO DefaultCommission (ProjectId, Cash, Percentage, IsUsedCard)
SELECT ProjectId, 10, 10, false FROM ProjectInfo WHERE ProjectCode IN ('P001', 'P002', 'P003');

INSERT INTO Combos (CombosName, CombosCode, UnitPrice, CostPrice, Status, UserId, InsertDateTime, LastedTime, AllowGetMoney, Points, DayOnline, SalePoint, SynthesizeTimes)
SELECT '面部护理套餐', 'C001', 1000, 300, 'USABLE', Userid, localtimestamp, localtimestamp, false, 0, 365, 0, 10 FROM SysUser WHERE Username = 'demo01';
INSERT INTO ProjectCombos (ProjectId, CombosId, Expense, TotalNum)
SELECT p.ProjectId, c.CombosId, p.UnitPrice, 5 FROM ProjectInfo p, Combos c WHERE p.ProjectCode IN ('P001', 'P002') AND c.CombosCode = 'C001';

-- == CashManage ==
-- Enumerations the cash desk and the top-up screen ask for by code: bill states, customer types (the first is the
-- cash desk's default, a walk-in), charge types and consume types (the advisers' rates are in the SysManager section).
INSERT INTO EnumerationType (ParentEnumTypeId, Name, Code, Status)
VALUES (0, '单据状态', 'ACCOUNTS', 1), (0, '顾客类型', 'CUSTOMERS', 1), (0, '充值类型', 'CHARGETYPE', 1),
       (0, '消费类型', 'CONSUMETYPE', 1);
INSERT INTO Enumeration (EnumKey, EnumTypeId, EnumValue, Remarks, ShowOrder, IsConstant, EnumStatu)
SELECT e.k, t.EnumTypeId, e.v, e.r, e.o, true, 1
FROM (VALUES ('ACCOUNTS', '新单', 'NEWFILE', '', 1), ('ACCOUNTS', '已保存', 'SAVEDACCOUNTS', '', 2),
             ('ACCOUNTS', '已结账', 'SETTLEACCOUNTS', '', 3), ('ACCOUNTS', '已作废', 'DISCARDACCOUNTS', '', 4),
             ('ACCOUNTS', '已删除', 'DELETEACCOUNTS', '', 5),
             ('CUSTOMERS', '散客（女）', 'UNMEMBERWOMAN', '', 1), ('CUSTOMERS', '散客（男）', 'UNMEMBERMAN', '', 2),
             ('CUSTOMERS', '会员', 'MEMBERTYPE', '', 3),
             ('CHARGETYPE', '办卡', 'ADDNEWCARD', '', 1), ('CHARGETYPE', '充值', 'RECHARGE', '', 2),
             ('CONSUMETYPE', '现场消费', 'CONSUMETYPE_PRESALES', '', 1), ('CONSUMETYPE', '老顾客消费', 'CONSUMETYPE_AFTERSALE', '', 2),
             ('CONSUMETYPE', '转介绍消费', 'CONSUMETYPE_HONOREDGUEST', '', 3)) AS e(c, k, v, r, o)
JOIN EnumerationType t ON t.Code = e.c;

-- == GoodsManage ==
INSERT INTO InvChuRuKuDanType (ChuRuKuDanTypeName, Description, CreatTime, Creator, ShowOrder, IsZongBu, IsChuKu, Mark)
SELECT t.name, t.name, localtimestamp, 0, t.mark::integer, 0, t.chuku, t.mark
FROM (VALUES ('6', '销售出库', 1), ('7', '顾客退货', 0), ('8', '领用出库', 1), ('9', '领用退库', 0), ('10', '调配出库', 1),
             ('11', '调配入库', 0), ('12', '报废出库', 1), ('13', '要货入库', 0), ('15', '员工换劵', 1), ('19', '赠品出库', 1)) AS t(mark, name, chuku);

-- Goods types and units. Goods keep the unit's value, which is the word itself because several screens show it as stored.
INSERT INTO EnumerationType (ParentEnumTypeId, Name, Code, Status) VALUES (0, '商品类型', 'GOODSTYPE', 1), (0, '计量单位', 'GOODSUNIT', 1);
INSERT INTO Enumeration (EnumKey, EnumTypeId, EnumValue, Remarks, ShowOrder, IsConstant, EnumStatu)
SELECT e.k, t.EnumTypeId, e.v, '', e.o, true, 1
FROM (VALUES ('GOODSTYPE', '护肤品', 'SKINCARE', 1), ('GOODSTYPE', '美发用品', 'HAIRCARE', 2), ('GOODSTYPE', '美容耗材', 'CONSUMABLE', 3),
             ('GOODSUNIT', '瓶', '瓶', 1), ('GOODSUNIT', '盒', '盒', 2), ('GOODSUNIT', '支', '支', 3), ('GOODSUNIT', '套', '套', 4)) AS e(code, k, v, o),
     EnumerationType t WHERE t.Code = e.code;

-- Suppliers (shown as the brand of their series), series, goods and their stock in the store's warehouse.
INSERT INTO InvSupplier (SupplierName, LianXiRen, ZuoJiHaoMa, ShouJiHaoMa, Description, CreatTime, Creator, ShowOrder, Address)
VALUES ('悦颜', '张经理', '023-22222222', '13900000001', '护肤品供应商', localtimestamp, 0, 1, '重庆'),
       ('丝润', '李经理', '023-33333333', '13900000002', '美发用品供应商', localtimestamp, 0, 2, '重庆');
INSERT INTO InvSeries (SupplierId, SeriesName, Description, CreatTime, Creator, ShowOrder)
SELECT p.SupplierId, s.name, s.name, localtimestamp, 0, s.o
FROM (VALUES ('悦颜', '悦颜补水系列', 1), ('悦颜', '悦颜美白系列', 2), ('丝润', '丝润护发系列', 3)) AS s(supplier, name, o), InvSupplier p WHERE p.SupplierName = s.supplier;
INSERT INTO InvGoods (GoodsTypeId, SeriesId, ArtNo, GoodsName, Specification, IsUsing, CreatTime, Creator, ShowOrder, PriceCurrentRetail, Cost, Unit, MinStock, GoodsNum)
SELECT g.type, s.SeriesId, g.artno, g.name, g.spec, true, localtimestamp, 0, g.o, g.price, g.cost, g.unit, 5, 0
FROM (VALUES ('SKINCARE', '悦颜补水系列', 'YY-001', '补水精华液', '30ml', 168, 80, '瓶', 1),
             ('SKINCARE', '悦颜补水系列', 'YY-002', '补水面膜', '5片', 98, 40, '盒', 2),
             ('SKINCARE', '悦颜美白系列', 'YY-101', '美白乳液', '100ml', 198, 90, '瓶', 3),
             ('HAIRCARE', '丝润护发系列', 'SR-001', '修护洗发水', '500ml', 88, 35, '瓶', 4)) AS g(type, series, artno, name, spec, price, cost, unit, o),
     InvSeries s WHERE s.SeriesName = g.series;
INSERT INTO InvWarehouseGoods (WarehouseId, GoodsId, Quantity)
SELECT w.WarehouseId, g.GoodsId, 50 FROM InvWarehouse w, InvGoods g WHERE w.WarehouseName = '一号店仓库' AND g.ArtNo IN ('YY-001', 'YY-002', 'YY-101', 'SR-001');

-- Print templates of the stock slips (FrmDischargeReport, by slip type) and of the requisition (FrmOrderReport): the file
-- (Remarks) is relative to the program's folder.
INSERT INTO EnumerationType (ParentEnumTypeId, Name, Code, Status) VALUES (0, '报表模板', 'REPORTPATH', 1);
INSERT INTO Enumeration (EnumKey, EnumTypeId, EnumValue, Remarks, ShowOrder, IsConstant, EnumStatu)
SELECT e.k, t.EnumTypeId, e.v, e.r, e.o, true, 1
FROM (VALUES ('要货单', 'PURCHASEPATH', 'Reports/OrderReport.txt', 1), ('要货入库单', 'PURCHASEINTOPATH', 'Reports/PurchaseIntoReport.txt', 2),
             ('调货入库单', 'ALLOCATIONINPATH', 'Reports/DischargeReport.txt', 3), ('调货出库单', 'ALLOCATIONOUTPATH', 'Reports/DischargeReport.txt', 4),
             ('领用退货单', 'RECEIVEINPATH', 'Reports/DischargeReport.txt', 5), ('领用出库单', 'RECEIVEOUTPATH', 'Reports/DischargeReport.txt', 6),
             ('顾客退货单', 'RETURNBACKPATH', 'Reports/DischargeReport.txt', 7), ('报废出库单', 'SCRAPOUTPATH', 'Reports/DischargeReport.txt', 8),
             ('员工换劵单', 'FORSECURITIESPATH', 'Reports/DischargeReport.txt', 9)) AS e(k, v, r, o),
     EnumerationType t WHERE t.Code = 'REPORTPATH';

-- == FreeCardManage ==

-- == AttendanceManage ==
INSERT INTO EnumerationType (ParentEnumTypeId, Name, Code, Status) VALUES (0, '考勤状态', 'ATTENDANCEHISTORYSTATE', 1), (0, '班次状态', 'SHIFTSTATE', 1);
INSERT INTO Enumeration (EnumKey, EnumTypeId, EnumValue, Remarks, ShowOrder, IsConstant, EnumStatu)
SELECT e.k, t.EnumTypeId, e.v, '', e.o, true, 1
FROM (VALUES ('正常', 'NORMAL', 1), ('迟到', 'LATE', 2), ('早退', 'EARLY', 3), ('旷工', 'ABSENCE', 4), ('请假', 'LEAVE', 5), ('未考勤', 'NOTCHECK', 6)) AS e(k, v, o),
     EnumerationType t WHERE t.Code = 'ATTENDANCEHISTORYSTATE';
INSERT INTO Enumeration (EnumKey, EnumTypeId, EnumValue, Remarks, ShowOrder, IsConstant, EnumStatu)
SELECT e.k, t.EnumTypeId, e.v, '', e.o, true, 1 FROM (VALUES ('启用', 'USABLE', 1), ('禁用', 'DISABLED', 2)) AS e(k, v, o), EnumerationType t WHERE t.Code = 'SHIFTSTATE';

-- The shifts FrmAddShift offers (no screen creates them)
INSERT INTO ShiftInfo (Name, StartWorkTime, EndWorkTime, LateMinutes, EarlyMinutes, AbsentHour, State, EnableTime, Remark)
VALUES ('早班', '09:00', '17:00', '10', '10', '2', 'USABLE', '2014-01-01', ''),
       ('晚班', '13:00', '21:00', '10', '10', '2', 'USABLE', '2014-01-01', '');

-- == AppointmentManager ==

-- == MsgManager ==
