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

-- == FreeCardManage ==

-- == AttendanceManage ==

-- == AppointmentManager ==

-- == MsgManager ==
