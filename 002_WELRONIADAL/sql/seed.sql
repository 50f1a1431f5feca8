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

-- == MemberManager ==

-- == ProjectManage ==

-- == CashManage ==
-- Enumerations the cash desk and the top-up screen ask for by code: bill states, customer types (the first is the
-- cash desk's default, a walk-in), charge types, the advisers' commission rates (Remarks, percent) and consume types.
INSERT INTO EnumerationType (ParentEnumTypeId, Name, Code, Status)
VALUES (0, '单据状态', 'ACCOUNTS', 1), (0, '顾客类型', 'CUSTOMERS', 1), (0, '充值类型', 'CHARGETYPE', 1),
       (0, '顾问提成比例', 'PERCENTAGE', 1), (0, '消费类型', 'CONSUMETYPE', 1);
INSERT INTO Enumeration (EnumKey, EnumTypeId, EnumValue, Remarks, ShowOrder, IsConstant, EnumStatu)
SELECT e.k, t.EnumTypeId, e.v, e.r, e.o, true, 1
FROM (VALUES ('ACCOUNTS', '新单', 'NEWFILE', '', 1), ('ACCOUNTS', '已保存', 'SAVEDACCOUNTS', '', 2),
             ('ACCOUNTS', '已结账', 'SETTLEACCOUNTS', '', 3), ('ACCOUNTS', '已作废', 'DISCARDACCOUNTS', '', 4),
             ('ACCOUNTS', '已删除', 'DELETEACCOUNTS', '', 5),
             ('CUSTOMERS', '散客（女）', 'UNMEMBERWOMAN', '', 1), ('CUSTOMERS', '散客（男）', 'UNMEMBERMAN', '', 2),
             ('CUSTOMERS', '会员', 'MEMBERTYPE', '', 3),
             ('CHARGETYPE', '办卡', 'ADDNEWCARD', '', 1), ('CHARGETYPE', '充值', 'RECHARGE', '', 2),
             ('PERCENTAGE', '高级顾问提成', 'Percentage_Senior', '10', 1), ('PERCENTAGE', '中级顾问提成', 'Percentage_Medium', '8', 2),
             ('PERCENTAGE', '初级顾问提成', 'Percentage_Junior', '5', 3),
             ('CONSUMETYPE', '现场消费', 'CONSUMETYPE_PRESALES', '', 1), ('CONSUMETYPE', '老顾客消费', 'CONSUMETYPE_AFTERSALE', '', 2),
             ('CONSUMETYPE', '转介绍消费', 'CONSUMETYPE_HONOREDGUEST', '', 3)) AS e(c, k, v, r, o)
JOIN EnumerationType t ON t.Code = e.c;

-- == GoodsManage ==
-- cash desk: the stock-out slip types of a settled sale of goods (Mark 6) and of gift goods handed out with a top-up (Mark 19)
INSERT INTO InvChuRuKuDanType (ChuRuKuDanTypeName, Description, CreatTime, Creator, ShowOrder, IsZongBu, IsChuKu, Mark)
VALUES ('销售出库', '收银结账售出的商品', localtimestamp, 0, 6, 0, 1, '6'), ('赠品出库', '充值赠送的商品', localtimestamp, 0, 19, 0, 1, '19');
-- cash desk: end

-- == FreeCardManage ==

-- == AttendanceManage ==

-- == AppointmentManager ==

-- == MsgManager ==
