/*
 * Builds one shared set of business-service objects and hands it out through a single
 * ServiceLoader instance. The first call to Instance() runs the private constructor, which calls
 * the Load* methods one after another. Each Load* method creates a group of concrete services with
 * new and stores them in the public, interface-typed fields. Every later Instance() call returns
 * that same loader, so all callers share the same service objects for as long as the static field
 * holds it. The whole set is built at once, including whatever each service's own constructor
 * builds, such as the DAO that EmployeeService creates.
 */
using WELRONIA.BLL.FreeCardManage;
using ICardSaleRecordService = WELRONIA.BLL.Interfaces.FreeCardManage.ICardSaleRecordService;
using IFreeCardCategoryService = WELRONIA.BLL.Interfaces.FreeCardManage.IFreeCardCategoryService;
using IFreeCardService = WELRONIA.BLL.Interfaces.FreeCardManage.IFreeCardService;
using IFreeCardSaleProjectService = WELRONIA.BLL.Interfaces.FreeCardManage.IFreeCardSaleProjectService;
using CardSaleProjectService = WELRONIA.BLL.FreeCardManage.CardSaleProjectService;
using CardSaleRecordService = WELRONIA.BLL.FreeCardManage.CardSaleRecordService;
using FreeCardCategoryService = WELRONIA.BLL.FreeCardManage.FreeCardCategoryService;
using FreeCardService = WELRONIA.BLL.FreeCardManage.FreeCardService;
using FreeCardSaleProjectService = WELRONIA.BLL.FreeCardManage.FreeCardSaleProjectService;
using ICardSaleProjectService = WELRONIA.BLL.Interfaces.FreeCardManage.ICardSaleProjectService;
namespace WELRONIA.BLL
{
    /// <summary>
    /// 服务容器，用于控制反转,依赖注入
    /// 一次性加载
    /// </summary>
    public class ServiceLoader
    {
        #region 变量和属性
        /// <summary>
        /// 单例实例
        /// </summary>
        private static ServiceLoader _theSingleton;
        /// <summary>
        /// 用户信息service
        /// </summary>
        public Interfaces.SysManager.ISysUserService SysUserService;
        /// <summary>
        /// 用户员工信息service
        /// </summary>
        public Interfaces.SysManager.IEmployeeService EmployeeService;
        /// <summary>
        /// 用户部门信息service
        /// </summary>
        public Interfaces.SysManager.ISysDepartmentService SysDepartmentService;
        /// <summary>
        /// 商品系列信息service
        /// </summary>
        public Interfaces.GoodsManage.IInvSeriesService InvSeriesService;
        /// <summary>
        /// 供应商信息service
        /// </summary>
        public Interfaces.GoodsManage.IInvSupplierService InvSupplierService;
        /// <summary>
        /// 库存商品service
        /// </summary>
        public Interfaces.GoodsManage.IInvGoodsService InvGoodsService;
        /// <summary>
        /// 出入库单信息service
        /// </summary>
        public Interfaces.GoodsManage.IInvChuRuKuDanService InvChuRuKuDanService;
        /// <summary>
        /// 出入库单内的商品信息service
        /// </summary>
        public Interfaces.GoodsManage.IInvChuRuKuDanGoodsService InvChuRuKuDanGoodsService;
        /// <summary>
        /// 仓库信息service
        /// </summary>
        public Interfaces.GoodsManage.IInvWarehouseService InvWarehouseService;
        /// <summary>
        /// 仓库内的商品service
        /// </summary>
        public Interfaces.GoodsManage.IInvWarehouseGoodsService InvWarehouseGoodsService;
        /// <summary>
        /// 采购单service
        /// </summary>
        public Interfaces.GoodsManage.IInvCaiGouDanService InvCaiGouDanService;
        /// <summary>
        /// 采购单内的商品service
        /// </summary>
        public Interfaces.GoodsManage.IInvCaiGouDanGoodsService InvCaiGouDanGoodsService;
        /// <summary>
        /// 出入库单类型service
        /// </summary>
        public Interfaces.GoodsManage.IInvChuRuKuDanTypeService InvChuRuKuDanTypeService;
        /// <summary>
        /// 散客service
        /// </summary>
        public Interfaces.NotMemberManager.IMemberNotInfoService MemberNotInfoService;
        /// <summary>
        /// 结算service
        /// </summary>
        public Interfaces.CashManage.ICashManageSerialTableService CashManageSerialTableService;
        /// <summary>
        /// 会员信息表service
        /// </summary>
        public Interfaces.MemberManager.IMemberInfoService MemberInfoService;
        /// <summary>
        /// 会员卡信息表service
        /// </summary>
        public Interfaces.MemberManager.IMemberCardInfoService MemberCardInfoService;
        /// <summary>
        /// 会员卡款类型表service
        /// </summary>
        public Interfaces.MemberManager.IMemberCardTypeInfoService MemberCardTypeInfoService;
        /// <summary>
        /// 会员卡种类型表service
        /// </summary>
        public Interfaces.MemberManager.IMemberCardSaleTypeInfoService MemberCardSaleTypeInfoService;
        /// <summary>
        /// 会员账户消费项目service
        /// </summary>
        public Interfaces.MemberManager.IMemberCardProjectService MemberCardProjectService;
        /// <summary>
        /// 会员操作历史表service
        /// </summary>
        public Interfaces.MemberManager.IMemberOperationHistoryService MemberOperationHistoryService;
        /// <summary>
        /// 系统用户词汇service
        /// </summary>
        public Interfaces.SysManager.IEnumerationService EnumerationService;
        /// <summary>
        /// 系统用户词汇类型service
        /// </summary>
        public Interfaces.SysManager.IEnumerationTypeService EnumerationTypeService;
        /// <summary>
        /// 流水号生成器service
        /// </summary>
        public Interfaces.CashManage.ISerialNumMakerTableService SerialNumMakerTableService;
        /// <summary>
        /// 会员充值历史记录表service
        /// </summary>
        public Interfaces.CashManage.IChargeHistoryTableService ChargeHistoryTableService;
        /// <summary>
        ///会员充值项目详情表service
        /// </summary>
        public Interfaces.CashManage.IChargeDetailsTableService ChargeDetailsTableService;
        /// <summary>
        /// 员工业绩表service
        /// </summary>
        public Interfaces.CashManage.IStaffPercentageTableService StaffPercentageTableService;
        /// <summary>
        /// 服务信息表service
        /// </summary>
        public Interfaces.CashManage.ISerivesInfoTableService SerivesInfoTableService;
        /// <summary>
        /// 手术房信息service
        /// </summary>
        public Interfaces.SysManager.IOperatingRoomService OperatingRoomService;
        /// <summary>
        /// 拖欠账记录表service
        /// </summary>
        public Interfaces.CashManage.ILossesRecordTableService LossesRecordTableService;
        /// <summary>
        /// 会员套餐详细信息表service
        /// </summary>
        public Interfaces.MemberManager.IMemberCombosService MemberCombosService;
        /// <summary>
        /// 销账记录表service
        /// </summary>
        public Interfaces.CashManage.IOffCreditRecordTableService OffCreditRecordTableService;
        /// <summary>
        /// 职位信息service
        /// </summary>
        public Interfaces.SysManager.ISysPositionInfoService SysPositionInfoService;
        /// <summary>
        /// 公告类型表service
        /// </summary>
        public Interfaces.SysManager.INoticeTypeService NoticeTypeService;
        /// <summary>
        /// 公告service
        /// </summary>
        public Interfaces.SysManager.INoticesService NoticesService;
        /// <summary>
        /// 公告阅读情况表service
        /// </summary>
        public Interfaces.SysManager.INoticeReceivingService NoticeReceivingService;
        /// <summary>
        /// 礼品service
        /// </summary>
        public Interfaces.MemberManager.IGiftInfoService GiftInfoService;
        /// <summary>
        /// 班次表
        /// </summary>
        public Interfaces.AttendanceManage.IShiftInfoService ShiftInfoService;
        /// <summary>
        /// 班次详情表
        /// </summary>
        public Interfaces.AttendanceManage.IShiftDetailsInfoService ShiftDetailsInfoService;
        /// <summary>
        /// 考勤历史更正表
        /// </summary>
        public Interfaces.AttendanceManage.IAttendanceHistoryModificationService AttendanceHistoryModificationService;
        /// <summary>
        /// 考勤历史表
        /// </summary>
        public Interfaces.AttendanceManage.IAttendanceHistoryService AttendanceHistoryService;
        /// <summary>
        /// 考勤管理基本数据
        /// </summary>
        public Interfaces.AttendanceManage.IEmployeeBasicDataService EmployeeBasicDataService;
        /// <summary>
        /// 预约操作历史表service
        /// </summary>
        public Interfaces.AppointmentManager.IAppointmentLogService AppointmentLogService;
        /// <summary>
        /// 预约表service
        /// </summary>
        public Interfaces.AppointmentManager.IAppointmentService AppointmentService;
        /// <summary>
        /// 赠送卡项目次数service
        /// </summary>
        public Interfaces.FreeCardManage.ICardSaleProjectService CardSaleProjectService;
        /// <summary>
        /// 赠送卡销售记录
        /// </summary>
        public Interfaces.FreeCardManage.ICardSaleRecordService CardSaleRecordService;
        /// <summary>
        /// 赠送卡分类service
        /// </summary>
        public Interfaces.FreeCardManage.IFreeCardCategoryService FreeCardCategoryService;
        /// <summary>
        /// 赠送卡service
        /// </summary>
        public Interfaces.FreeCardManage.IFreeCardService FreeCardService;
        /// <summary>
        /// 赠送卡消费项目service
        /// </summary>
        public Interfaces.FreeCardManage.IFreeCardSaleProjectService FreeCardSaleProjectService;
        /// <summary>
        /// 项目管理信息表
        /// </summary>
        public Interfaces.ProjectManage.IProjectInfoService ProjectInfoService;
        /// <summary>
        /// 默认提成表
        /// </summary>
        public Interfaces.ProjectManage.IDefaultCommissionService DefaultCommissionService;
        /// <summary>
        /// 项目套餐表
        /// </summary>
        public Interfaces.ProjectManage.IProjectCombosService ProjectCombosService;
        /// <summary>
        /// 套餐信息表
        /// </summary>
        public Interfaces.ProjectManage.ICombosService CombosService;
        #endregion

        #region 构造函数

        /// <summary>
        /// Private, so Instance() is the only way to obtain a ServiceLoader from outside the class.
        /// The Load* methods only assign fields and never read one, so their order does not change
        /// which objects end up where. Across them, each of the 53 public service fields is
        /// assigned exactly once. If any service constructor throws, the exception leaves
        /// Instance() before _theSingleton is set. No half-filled loader is kept, and the next
        /// Instance() call starts the whole load again from the first group.
        /// </summary>
        private ServiceLoader()
        {
            // _theSingleton is assigned only after this constructor returns. If a service
            // constructor called ServiceLoader.Instance() during loading, it would find the field
            // still null and begin building a second loader instead of getting this one.
            LoadSysService();
            LoadGoodsService();
            // The non-member group is a single service, loaded on its own between the goods and
            // cash groups.
            LoadNotMemberService();
            LoadCashManageService();
            // Member services are loaded after the cash services, but neither group uses the other
            // during construction, so swapping these calls would leave the same objects in the
            // fields.
            LoadMemberService();
            LoadProjectService();
            LoadAttendanceService();
            // The free-card group relies on the using aliases at the top of the file to pick its
            // concrete classes; the other groups name their classes with a namespace prefix
            // instead.
            LoadFreeCardService();
            // This is the last call, so the appointment fields are the final ones filled before
            // the loader exists for callers.
            LoadAppointmentManager();
        }
        #endregion

        #region 单例实现

        /// <summary>
        /// 取得唯一实例
        /// </summary>
        /// <returns></returns>
        public static ServiceLoader Instance()
        {
            // On the first call _theSingleton is null, so the right side of ?? builds a
            // ServiceLoader, stores it, and returns the value of that assignment. On every later
            // call the stored object is returned and nothing is built. The first caller therefore
            // pays for creating every service in every group. Nothing in this class clears
            // _theSingleton, so the same service objects stay in use from then on. The fields are
            // public and not readonly, so a caller that replaces one changes it for every later
            // reader of Instance().
            return _theSingleton??(_theSingleton=new ServiceLoader());
        }
        #endregion

        #region 载入数据
        /// <summary>
        /// 载入系统管理类数据
        /// </summary>
        private void LoadSysService()
        {
            // Each field is typed as an interface while the object is a concrete class from
            // WELRONIA.BLL.SysManager. Callers depend only on the interface, so the concrete class
            // chosen here can change without touching them, as long as it still implements that
            // interface.
            SysUserService = new SysManager.SysUserService();
            // EmployeeService's no-argument constructor creates its own EmployeeDao and a fresh
            // ResultMessage. This line therefore also sets up that service's data-access object.
            EmployeeService = new SysManager.EmployeeService();
            // EnumerationService is built the same way: its constructor creates an EnumerationDao
            // and a ResultMessage, so this single new call wires the service to its DAO.
            EnumerationService=new SysManager.EnumerationService();
            EnumerationTypeService=new SysManager.EnumerationTypeService();
            SysDepartmentService=new SysManager.SysDepartmentService();
            OperatingRoomService = new SysManager.OperatingRoomService();
            SysPositionInfoService=new SysManager.SysPositionInfoService();
            NoticeTypeService=new SysManager.NoticeTypeService();
            NoticesService=new SysManager.NoticesService();
            NoticeReceivingService=new SysManager.NoticeReceivingService();
        }
        /// <summary>
        /// 载入进销存管理相关
        /// </summary>
        private void LoadGoodsService()
        {
            // Every goods-area service is created with a no-argument constructor. Document
            // services and their per-document goods services (slips, warehouses, purchase orders)
            // are separate objects here, each with its own field.
            InvSeriesService = new GoodsManage.InvSeriesService();
            InvSupplierService = new GoodsManage.InvSupplierService();
            InvGoodsService = new GoodsManage.InvGoodsService();
            InvChuRuKuDanService = new GoodsManage.InvChuRuKuDanService();
            InvChuRuKuDanGoodsService = new GoodsManage.InvChuRuKuDanGoodsService();
            InvChuRuKuDanTypeService = new GoodsManage.InvChuRuKuDanTypeService();
            InvWarehouseService = new GoodsManage.InvWarehouseService();
            InvWarehouseGoodsService = new GoodsManage.InvWarehouseGoodsService();
            InvCaiGouDanService = new GoodsManage.InvCaiGouDanService();
            InvCaiGouDanGoodsService = new GoodsManage.InvCaiGouDanGoodsService();
        }

        /// <summary>
        /// 载入散客管理相关
        /// </summary>
        private void LoadNotMemberService()
        {
            // The concrete class is taken from the SysManager namespace while the field's
            // interface lives in NotMemberManager. Callers see only the interface type, so moving
            // the class means changing only the prefix on this line.
            MemberNotInfoService=new SysManager.MemberNotInfoService();
        }
       /// <summary>
       /// 载入结算管理相关
        /// </summary>
        private void LoadCashManageService()
        {
            // The cash-settlement group, including the serial-number maker, gets one instance per
            // service. Any state a service keeps, such as a counter, lives in that one object
            // shared by all callers.
            CashManageSerialTableService=new CashManage.CashManageSerialTableService();
            SerialNumMakerTableService=new CashManage.SerialNumMakerTableService();
            ChargeHistoryTableService=new CashManage.ChargeHistoryTableService();
            ChargeDetailsTableService=new CashManage.ChargeDetailsTableService();
            StaffPercentageTableService=new CashManage.StaffPercentageTableService();
            SerivesInfoTableService=new CashManage.SerivesInfoTableService();
            LossesRecordTableService=new CashManage.LossesRecordTableService();
            OffCreditRecordTableService=new CashManage.OffCreditRecordTableService();
        }
       /// <summary>
       /// 载入会员管理相关
        /// </summary>
        private void LoadMemberService()
        {
            // Most member services are created from the SysManager namespace, but
            // MemberCombosService below comes from MemberManager. Each line names its own
            // namespace prefix, so relocating one class means editing only its own line.
            MemberInfoService=new SysManager.MemberInfoService();
            MemberCardInfoService=new SysManager.MemberCardInfoService();
            MemberCardTypeInfoService=new SysManager.MemberCardTypeInfoService();
            MemberCardSaleTypeInfoService=new SysManager.MemberCardSaleTypeInfoService();
            MemberCardProjectService=new SysManager.MemberCardProjectService();
            MemberOperationHistoryService=new SysManager.MemberOperationHistoryService();
            MemberCombosService = new MemberManager.MemberCombosService();
            // GiftInfoService is loaded with the member group, although its class is also taken
            // from SysManager.
            GiftInfoService=new SysManager.GiftInfoService();
        }
       /// <summary>
       /// 载入项目管理相关
        /// </summary>
        private void LoadProjectService()
        {
            // The project group fills the four project-management fields. Like every other group,
            // it creates its objects without passing any arguments or shared dependencies.
            ProjectInfoService=new ProjectManage.ProjectInfoService();
            DefaultCommissionService=new ProjectManage.DefaultCommissionService();
            ProjectCombosService = new ProjectManage.ProjectCombosService();
            CombosService = new ProjectManage.CombosService();
        }

        /// <summary>
        /// 载入考勤管理相关
        /// </summary>
        private void LoadAttendanceService()
        {
            // The attendance services come from the AttendanceManage namespace. Each is
            // constructed independently, so the order of these five lines does not matter.
            ShiftInfoService=new AttendanceManage.ShiftInfoService();
            ShiftDetailsInfoService=new AttendanceManage.ShiftDetailsInfoService();
            AttendanceHistoryModificationService = new AttendanceManage.AttendanceHistoryModificationService();
            AttendanceHistoryService=new AttendanceManage.AttendanceHistoryService();
            EmployeeBasicDataService=new AttendanceManage.EmployeeBasicDataService();
        }

        /// <summary>
        /// 载入预约管理相关
        /// </summary>
        private void LoadAppointmentManager()
        {
            // The appointment log and appointment services are separate objects; nothing here
            // links one to the other.
            AppointmentLogService=new AppointmentManager.AppointmentLogService();
            AppointmentService=new AppointmentManager.AppointmentService();
        }
        /// <summary>
        /// 载入赠送卡管理相关
        /// </summary>
        private void LoadFreeCardService()
        {
            // These short names resolve to the using aliases at the top of the file, which pin
            // them to WELRONIA.BLL.FreeCardManage; removing an alias could make a name ambiguous or
            // bind to another type.
            CardSaleProjectService=new CardSaleProjectService();
            CardSaleRecordService=new CardSaleRecordService();
            FreeCardCategoryService=new FreeCardCategoryService();
            FreeCardService=new FreeCardService();
            FreeCardSaleProjectService=new FreeCardSaleProjectService();
        }
        #endregion
    }
}
