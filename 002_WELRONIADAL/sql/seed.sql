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
FROM (VALUES ('1013', '顾问', 10), ('1017', '店长', 0), ('1021', '技师', 10), ('1029', '初级技师', 10),
             ('1030', '中级技师', 15), ('1031', '高级技师', 20), ('1033', '前台', 0)) AS p(code, name, point),
     SysDepartment d WHERE d.Depname = '一号店';

INSERT INTO SysUser (Username, Password, Truename, Sex, Role, Department, State, CreateTime, ShowOrder, IsOnline)
SELECT 'demo01', 'u6Yq3c0qA+g=', '演示用户', '男', 'ADMIN', Id, '0', localtimestamp, 1, 0 FROM SysDepartment WHERE Depname = '一号店';

INSERT INTO Employee (ENo, EName, Sex, Phone, Sstate, EntryDate, DeptId, PostCode, CreateTime, UserId, ShowOrder, DeleteState)
SELECT 'E0001', '演示用户', '男', '13800000001', 'ONJOB', localtimestamp, d.Id, p.Id, localtimestamp, u.Userid, 1, 0
FROM SysDepartment d, SysPositionInfo p, SysUser u WHERE d.Depname = '一号店' AND p.PositionCode = '1017' AND p.DepId = d.Id AND u.Username = 'demo01';

INSERT INTO EnumerationType (ParentEnumTypeId, Name, Code, Status) VALUES (0, '性别', 'SEX', 1);
INSERT INTO Enumeration (EnumKey, EnumTypeId, EnumValue, Remarks, ShowOrder, IsConstant, EnumStatu)
SELECT e.k, t.EnumTypeId, e.v, '', e.o, true, 1 FROM (VALUES ('男', 'MALE', 1), ('女', 'FEMALE', 2)) AS e(k, v, o), EnumerationType t WHERE t.Code = 'SEX';

-- == NotMemberManager ==
-- Customer types (the cash desk's customer box lists them; a walk-in becomes MEMBERTYPE when given a card)
INSERT INTO EnumerationType (ParentEnumTypeId, Name, Code, Status) VALUES (0, '顾客类型', 'CUSTOMERS', 1);
INSERT INTO Enumeration (EnumKey, EnumTypeId, EnumValue, Remarks, ShowOrder, IsConstant, EnumStatu)
SELECT e.k, t.EnumTypeId, e.v, '', e.o, true, 1
FROM (VALUES ('会员', 'MEMBERTYPE', 1), ('散客（男）', 'UNMEMBERMAN', 2), ('散客（女）', 'UNMEMBERWOMAN', 3)) AS e(k, v, o), EnumerationType t WHERE t.Code = 'CUSTOMERS';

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

-- Adviser commission (percent, in Remarks) by the level of the beautician served with; read by value when cards are sold
INSERT INTO EnumerationType (ParentEnumTypeId, Name, Code, Status) VALUES (0, '顾问提成比例', 'ADVISERPERCENTAGE', 1);
INSERT INTO Enumeration (EnumKey, EnumTypeId, EnumValue, Remarks, ShowOrder, IsConstant, EnumStatu)
SELECT e.k, t.EnumTypeId, e.v, e.r, e.o, true, 1
FROM (VALUES ('初级', 'Percentage_Junior', '5', 1), ('中级', 'Percentage_Medium', '8', 2), ('高级', 'Percentage_Senior', '10', 3)) AS e(k, v, r, o),
     EnumerationType t WHERE t.Code = 'ADVISERPERCENTAGE';

-- == ProjectManage ==

-- == CashManage ==

-- == GoodsManage ==

-- == FreeCardManage ==

-- == AttendanceManage ==

-- == AppointmentManager ==

-- == MsgManager ==
