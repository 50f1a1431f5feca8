-- Schema of the shop database (PostgreSQL 15). Tables and columns follow the model classes and their properties.

-- SysManager
CREATE TABLE Employee (
    Id serial PRIMARY KEY,
    ENo text,
    EName text,
    BirthBay timestamp,
    Height text,
    Weight text,
    Sex text,
    Education text,
    Politicsstatus text,
    Maritalstatus text,
    Healthy text,
    Nativeplace text,
    Nation text,
    Phone text,
    Homeaddress text,
    NowLiveaddress text,
    Scard text,
    Sstate text,
    EntryDate timestamp,
    Qq text,
    Email text,
    Hometelephone text,
    Contact text,
    ContactRelation text,
    ContactPhone text,
    Headportrait text,
    Remark text,
    DeptId integer,
    PostCode integer,
    CreateTime timestamp,
    UserId integer,
    ShowOrder integer,
    DeleteState integer
);
CREATE TABLE Enumeration (
    EnumId serial PRIMARY KEY,
    EnumKey text,
    EnumTypeId integer,
    EnumValue text,
    Remarks text,
    ShowOrder integer,
    IsConstant boolean,
    EnumStatu integer
);
CREATE TABLE EnumerationType (
    EnumTypeId serial PRIMARY KEY,
    ParentEnumTypeId integer,
    Name text,
    Code text,
    Status integer
);
CREATE TABLE NoticeReceiving (
    Id serial PRIMARY KEY,
    Noticeid integer,
    Receivinguid integer,
    Status integer,
    Reply text
);
CREATE TABLE NoticeType (
    Id serial PRIMARY KEY,
    TypeName text,
    Remark text
);
CREATE TABLE Notices (
    Id serial PRIMARY KEY,
    Title text,
    Content text,
    NoticeType integer,
    IsReceipt integer,
    IsStick integer,
    Status text,
    CreateTime timestamp,
    OpId integer,
    AttachmentId text,
    BeginTime timestamp,
    EndTime timestamp
);
CREATE TABLE OperatingRoom (
    OperatingRoomId serial PRIMARY KEY,
    ParentOperatingRoomId integer,
    DeptId integer,
    OperatingRoomName text,
    Remark text,
    OrderNo integer,
    IsEnable text,
    IsDelete integer
);
CREATE TABLE SysDepartment (
    Id serial PRIMARY KEY,
    Depname text,
    Enable text,
    Telephone text,
    Fax text,
    Description text,
    Showorder integer,
    ParentId integer,
    IsStore integer,
    HeadName text,
    HeadPhone text,
    FoundingTime timestamp,
    DepAddress text,
    CreateTime timestamp,
    OpId integer,
    Layer integer,
    Layerorder text
);
CREATE TABLE SysDutyCategory (
    Id serial PRIMARY KEY,
    DutyCode text,
    DutyName text,
    ParentCode text,
    IsLeader integer,
    Description text,
    CreateTime timestamp,
    CreatedBy integer,
    Enable integer,
    ShowOrder integer
);
CREATE TABLE SysPositionInfo (
    Id serial PRIMARY KEY,
    PositionCode text,
    PositionName text,
    DepId integer,
    LeaderShip integer,
    VacationNumber integer,
    Description text,
    CreatedBy integer,
    CreatedTime timestamp,
    Enable text,
    Point double precision
);
CREATE TABLE SysUser (
    Userid serial PRIMARY KEY,
    Username text,
    Password text,
    Truename text,
    Sex text,
    Role text,
    Department integer,
    State text,
    IdCard text,
    Question text,
    Answer text,
    Birthday timestamp,
    Email text,
    MobilePhone text,
    Address text,
    OfficePhone text,
    HomePhone text,
    TotalLogTimes integer,
    FailLogTimes integer,
    LastSucLogIp text,
    LastSucLogTime timestamp,
    LastFailLogTime timestamp,
    BindMac text,
    Bindip text,
    Headpic text,
    CreateTime timestamp,
    Comment text,
    IsOnline integer,
    LastRefresh timestamp,
    ShowOrder integer
);

-- NotMemberManager
CREATE TABLE MemberNotInfo (
    MemberNotId serial PRIMARY KEY,
    MemberNotNo text,
    MemberNotName text,
    MemberNotType text,
    Recommend text,
    RecommenderId integer,
    MemberNotBirthday timestamp,
    Sex text,
    MemberNotOccupation text,
    IdCard text,
    TellPhone text,
    Phone text,
    QICQ text,
    Address text,
    Email text,
    Height text,
    Weight text,
    Colour text,
    Remark text,
    RegisterDeptId integer,
    OperatorId integer,
    InsertDateTime timestamp,
    LastedTime timestamp
);

-- MemberManager
CREATE TABLE GiftInfo (
    GiftInfoId serial PRIMARY KEY,
    MemberCardProjectId integer,
    CombosId integer,
    ProjectId integer,
    ProductId integer,
    Num integer,
    LastedNum integer,
    Price numeric,
    TimeOut timestamp,
    EffectTime timestamp,
    DetailsID integer,
    MemberCombosId integer
);
CREATE TABLE MemberCardInfo (
    MemberCardId serial PRIMARY KEY,
    MemberCardSaleTypeId integer,
    MemberId integer,
    MemberCardNo text,
    MemberCardTypeId integer,
    Balance numeric,
    Discount double precision,
    CreditLimit numeric,
    PassWord text,
    Remark text,
    Department integer,
    OperatorId integer,
    State text,
    InsertDateTime timestamp,
    Points integer,
    Arrearage numeric,
    LastedTime timestamp
);
CREATE TABLE MemberCardProject (
    MemberCardProjectId serial PRIMARY KEY,
    MemberCardId integer,
    ProjectId integer,
    Price numeric,
    OperatorId integer,
    InsertDateTime timestamp,
    Times integer,
    LeavingTimes integer,
    LastedTime timestamp,
    Deadline timestamp,
    CombosId integer,
    IsGift integer,
    MemberCombosId integer
);
CREATE TABLE MemberCardSaleTypeInfo (
    MemberCardSaleTypeId serial PRIMARY KEY,
    MemberCardSaleTypeName text,
    MemberCardSaleTypeNo text,
    AllowGetMoney integer,
    "order" integer,
    Remark text,
    Status text,
    OperatorId integer,
    InsertDateTime timestamp,
    Percent integer
);
CREATE TABLE MemberCardTypeInfo (
    MemberCardTypeId serial PRIMARY KEY,
    MemberCardTypeName text,
    MemberCardTypeNo text,
    MemberCardTypeImg text,
    Discount integer,
    OperatorId integer,
    ShowOrder integer,
    InsertDateTime timestamp,
    LastedTime timestamp
);
CREATE TABLE MemberCombos (
    MemberCombosId serial PRIMARY KEY,
    CombosId integer,
    MemberCardId integer,
    IsFinished text,
    SynthesizeTimes integer
);
CREATE TABLE MemberInfo (
    MemberId serial PRIMARY KEY,
    MemberNo text,
    MemberName text,
    MemberBirthday timestamp,
    Sex text,
    MemberOccupation text,
    IdCard text,
    TellPhone text,
    Phone text,
    QICQ text,
    Address text,
    Email text,
    Height text,
    Weight text,
    Colour text,
    Remark text,
    RegisterDeptId integer,
    InsertDateTime timestamp,
    UserId integer,
    LastedTime timestamp,
    State text,
    RecommenderId integer,
    Recommend text,
    MemberNotId integer
);
CREATE TABLE MemberOperationHistory (
    OperationHistoryId serial PRIMARY KEY,
    MemberCardId integer,
    Operation text,
    Remark text,
    Time timestamp,
    OperatorId integer,
    LastedTime timestamp
);
CREATE TABLE RemaindVisit (
    RemaindVisitId serial PRIMARY KEY
);

-- ProjectManage
CREATE TABLE Combos (
    CombosId serial PRIMARY KEY,
    CombosName text,
    CombosCode text,
    Combossn text,
    CombosTypeKey text,
    UnitPrice numeric,
    CostPrice numeric,
    Status text,
    UserId integer,
    InsertDateTime timestamp,
    LastedTime timestamp,
    AllowGetMoney boolean,
    Points integer,
    DayOnline integer,
    SalePoint integer,
    SynthesizeTimes integer
);
CREATE TABLE DefaultCommission (
    DefaultCommissionId serial PRIMARY KEY,
    ProjectId integer,
    Cash numeric,
    Percentage integer,
    CommissionType text,
    IsUsedCard boolean
);
CREATE TABLE ProjectCombos (
    ProjectCombosId serial PRIMARY KEY,
    ProjectId integer,
    CombosId integer,
    Expense numeric,
    TotalNum integer
);
CREATE TABLE ProjectInfo (
    ProjectId serial PRIMARY KEY,
    ProjectName text,
    ProjectCode text,
    Projectsn text,
    ProjectTypeKey text,
    UnitKey text,
    UnitPrice numeric,
    CostPrice numeric,
    Status text,
    UserId integer,
    InsertDateTime timestamp,
    LastedTime timestamp,
    Points integer
);

-- CashManage
CREATE TABLE CashManageSerialTable (
    CashManageID serial PRIMARY KEY,
    CashManageSerialID text,
    CustomerName text,
    CustomerID integer,
    MemberNo text,
    CustomerType text,
    OperateId integer,
    InsertTime timestamp,
    FileStatus text,
    Remark text,
    TodoNo integer,
    SaleStoreId integer,
    Time timestamp,
    DiscountMoney numeric,
    LastedTotalMoney numeric,
    ReceivedTotal numeric,
    TotalPrice numeric,
    DiscountTotal numeric,
    CashMoney numeric,
    BankMoney numeric,
    CouponMoney numeric,
    DepositMoney numeric,
    FreeMoney numeric,
    ChargeMoney numeric,
    PointsMoney numeric,
    ConsumeType text,
    FreeCardId integer
);
CREATE TABLE ChargeDetailsTable (
    DetailsID serial PRIMARY KEY,
    ChargeID integer,
    SericeID integer,
    Surplus integer,
    ChargeNum integer,
    ChargePrice numeric,
    CombosId integer,
    MemberCombosId integer,
    MemberCardProjectId integer,
    GoodsId integer
);
CREATE TABLE ChargeHistoryTable (
    ChargeID serial PRIMARY KEY,
    ChargeSerialNo text,
    ChargeType text,
    GiftPoints integer,
    Remark text,
    MemberCardId text,
    ChargeTime timestamp,
    ReceivedTotal numeric,
    LastedTotalMoney numeric,
    DiscountMoney numeric,
    CashMoney numeric,
    ChargeMoney numeric,
    FreeMoney numeric,
    DepositMoney numeric,
    CouponMoney numeric,
    BankMoney numeric,
    PointsMoney numeric,
    ChargePrice numeric,
    LastedTotal numeric,
    ChargeStoreId integer,
    OperateId integer,
    ConsumeType text
);
CREATE TABLE LossesRecordTable (
    LossesRecordTableID serial PRIMARY KEY,
    CashManageId integer,
    ChargeID integer,
    CardID integer,
    LossesPrice numeric,
    Time timestamp,
    LeftLossesPrice numeric
);
CREATE TABLE OffCreditRecordTable (
    OffCreditRecordTableID serial PRIMARY KEY,
    Cardid integer,
    OffCreditPrice numeric,
    Time timestamp,
    MisNum integer,
    LossesRecordTableId integer,
    OffSerialNo text,
    ChargeType text,
    GiftPoints integer,
    Remark text,
    ReceivedTotal numeric,
    LastedTotalMoney numeric,
    DiscountMoney numeric,
    CashMoney numeric,
    FreeMoney numeric,
    DepositMoney numeric,
    CouponMoney numeric,
    BankMoney numeric,
    PointsMoney numeric,
    ChargePrice numeric,
    LastedTotal numeric,
    SaleStoreId integer,
    OperateId integer,
    ConsumeType text
);
CREATE TABLE SerialNumMakerTable (
    TableID serial PRIMARY KEY,
    CounterTable text,
    Counter integer,
    DayCounter integer,
    MouthCounter integer,
    YearCounter integer,
    MakerTime bytea,
    UpdateTime text
);
CREATE TABLE SerivesInfoTable (
    SericeTableId serial PRIMARY KEY,
    CashManageId integer,
    Price numeric,
    Num integer,
    SaleRate double precision,
    SalePrice numeric,
    SaleProjectId integer,
    SaleGoodsId integer,
    UnitCode text,
    CombosId integer,
    MemberCombosId integer,
    GiftInfoId integer,
    MemberCardProjectId integer
);
CREATE TABLE StaffPercentageTable (
    PercentageId serial PRIMARY KEY,
    StaffId integer,
    CashManageId integer,
    ChargeId integer,
    PercentageRate double precision,
    ExpendPrice numeric,
    PercentagePrice numeric,
    SericeTableId integer,
    PercentageType text,
    IsFixed integer,
    IsAppoint boolean,
    IsHelper boolean,
    OffCreditRecordTableID integer
);

-- GoodsManage
CREATE TABLE InvCaiGouDan (
    CaiGouDanId serial PRIMARY KEY,
    JiaMengShangId integer,
    CaiGouDanNo text,
    Description text,
    CreatTime timestamp,
    Creator integer,
    ConfirmDate timestamp,
    Purchaser integer,
    State text,
    Type integer,
    DeptID integer,
    AboutPeople text,
    Tel text,
    WarehouseId integer
);
CREATE TABLE InvCaiGouDanGoods (
    CaiGouDanGoodsId serial PRIMARY KEY,
    CaiGouDanId integer,
    GoodsId integer,
    CaiGouShu integer,
    QueRenShu integer
);
CREATE TABLE InvChuRuKuDan (
    ChuRuKuDanId serial PRIMARY KEY,
    WarehouseId integer,
    ChuRuKuDanTypeId integer,
    FromWho text,
    FromWhich integer,
    Description text,
    Remark text,
    CreatTime timestamp,
    Creator integer,
    CaiGouDanId integer,
    Type integer,
    DanNo text,
    ExWarehouseId integer,
    State integer,
    ParentChuRuKuDanId integer,
    IsDelete integer
);
CREATE TABLE InvChuRuKuDanGoods (
    ChuRuKuDanGoodsId serial PRIMARY KEY,
    ChuRuKuDanId integer,
    GoodsId integer,
    ChuRuKuShu integer
);
CREATE TABLE InvChuRuKuDanType (
    ChuRuKuDanTypeId serial PRIMARY KEY,
    ChuRuKuDanTypeName text,
    Description text,
    CreatTime timestamp,
    Creator integer,
    ShowOrder integer,
    IsZongBu integer,
    IsChuKu integer,
    Mark text
);
CREATE TABLE InvGoods (
    GoodsId serial PRIMARY KEY,
    GoodsTypeId text,
    SeriesId integer,
    ArtNo text,
    GoodsName text,
    Specification text,
    IsUsing boolean,
    Description text,
    Remark text,
    CreatTime timestamp,
    Creator integer,
    ShowOrder integer,
    PriceCurrentRetail numeric,
    Cost numeric,
    Model text,
    Unit text,
    PlaceOfOrigin text,
    BarCode text,
    Abbreviation text,
    MinStock integer,
    GoodsNum integer
);
CREATE TABLE InvSeries (
    SeriesId serial PRIMARY KEY,
    SupplierId integer,
    SeriesName text,
    Description text,
    CreatTime timestamp,
    Creator integer,
    ShowOrder integer
);
CREATE TABLE InvSupplier (
    SupplierId serial PRIMARY KEY,
    SupplierName text,
    LianXiRen text,
    ZuoJiHaoMa text,
    ShouJiHaoMa text,
    LianXiRen2 text,
    ZuoJiHaoMa2 text,
    ShouJiHaoMa2 text,
    Description text,
    CreatTime timestamp,
    Creator integer,
    ShowOrder integer,
    Address text
);
CREATE TABLE InvWarehouse (
    WarehouseId serial PRIMARY KEY,
    WarehouseName text,
    LiShuYuDept integer,
    LianXiRen text,
    ZuoJiHaoMa text,
    ShouJiHaoMa text,
    WarehouseAdress text,
    IsZongBu integer,
    CreatTime timestamp,
    CreatAt integer
);
CREATE TABLE InvWarehouseGoods (
    WarehouseGoodsId serial PRIMARY KEY,
    WarehouseId integer,
    GoodsId integer,
    Quantity integer
);

-- FreeCardManage
CREATE TABLE CardSaleProject (
    CardSaleProjectId serial PRIMARY KEY,
    FreeCardCategoryId integer,
    ProjectId integer,
    ExpendPrice numeric,
    LastedNum integer
);
CREATE TABLE CardSaleRecord (
    CardSaleRecordId serial PRIMARY KEY,
    ChangeHistoryId integer,
    CustomerId integer,
    UserNo text,
    SaleDate timestamp,
    Remark text,
    IsComeBack integer,
    OneSaleTime timestamp,
    OneSalePrice numeric
);
CREATE TABLE FreeCard (
    FreeCardId serial PRIMARY KEY,
    FreeCardCategoryId integer,
    FreeCardNo text,
    OwnerNo text,
    EnterPrice numeric,
    SalePrice numeric,
    Remark text,
    IsChange integer,
    ParentFreeCardId integer,
    State text,
    LastedExperienceTime integer
);
CREATE TABLE FreeCardCategory (
    FreeCardCategoryId serial PRIMARY KEY,
    FreeCardCategoryName text,
    Price numeric,
    FreeDoNum integer,
    ChooseNum integer,
    Remark text,
    IsEnable text,
    CreatorId integer,
    CreateDate timestamp
);
CREATE TABLE FreeCardSaleProject (
    FreeCardSaleProjectId serial PRIMARY KEY,
    FreeCardId integer,
    ProjectId integer,
    ExpendPrice numeric,
    LastedNum integer
);

-- AttendanceManage
CREATE TABLE AttendanceHistory (
    AttendanceHistoryId serial PRIMARY KEY,
    EmployeeNo text,
    CheckInDeptId integer,
    ShiftDetailsInfoId integer,
    ShiftName text,
    State text,
    CheckInTime timestamp,
    CheckOutTime timestamp,
    InsertTime text,
    IsModified text,
    Remark text
);
CREATE TABLE AttendanceHistoryModification (
    AttendanceHistoryModificationId serial PRIMARY KEY,
    AttendanceHistoryId integer,
    OperatorNo text,
    Time timestamp,
    OriginalState text,
    ModificationDetail text
);
CREATE TABLE EmployeeBasicData (
    EmployeeBasicDataId serial PRIMARY KEY,
    EmployeeNo text,
    FacePic bytea,
    DeptId integer,
    InsertTime timestamp,
    Remark text
);
CREATE TABLE ShiftDetailsInfo (
    ShiftDetailsInfoId serial PRIMARY KEY,
    EmployeeNo text,
    EndWorkTime text,
    ShiftInfoId integer,
    Date text,
    State text,
    Remark text,
    StartWorkTime text
);
CREATE TABLE ShiftInfo (
    ShiftInfoId serial PRIMARY KEY,
    Name text,
    StartWorkTime text,
    EndWorkTime text,
    LateMinutes text,
    EarlyMinutes text,
    AbsentHour text,
    State text,
    EnableTime timestamp,
    Remark text
);

-- AppointmentManager
CREATE TABLE Appointment (
    AppointmentId serial PRIMARY KEY,
    DeptId integer,
    EmployeeNo text,
    EmployeeName text,
    HandlerNo text,
    HandlerName text,
    GuestNo text,
    GuestName text,
    GuestPhone text,
    InsertTime timestamp,
    Appointmentdate timestamp,
    AppointmentEndDate timestamp,
    Remark text,
    Projectid integer,
    ProjectName text,
    ArriveTime timestamp,
    Doned boolean,
    IsNumber boolean
);
CREATE TABLE AppointmentLog (
    AppointmentLogId serial PRIMARY KEY,
    AppointmentId integer,
    Appointmentdate timestamp
);
CREATE TABLE AppointmentProjects (
    AppointmentProjectsId serial PRIMARY KEY,
    AppointmentId integer
);

-- MsgManager
CREATE TABLE MsgHistory (
    MsgHistoryId serial PRIMARY KEY
);
CREATE TABLE MsgTemplate (
    MsgTemplateId serial PRIMARY KEY
);
