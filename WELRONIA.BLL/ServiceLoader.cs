/*
 * Builds one shared set of business service objects and exposes them as public fields, reached
 * through ServiceLoader.Instance(). The private constructor runs eleven Load methods in a fixed
 * order, each creating services with new and storing them in interface-typed fields. The first
 * Instance call creates the loader and so every service at once; later calls return the same
 * loader, so each service object, and any state it keeps, is shared by all callers of Instance.
 * Fields are grouped under module comments, but several are filled by a Load method for another
 * module.
 */
using WELRONIA.BLL.AttendanceManage;
using WELRONIA.BLL.CashManage;
using WELRONIA.BLL.Interfaces.AppointmentManager;
using WELRONIA.BLL.Interfaces.AttendanceManage;
using WELRONIA.BLL.Interfaces.CashManage;
using WELRONIA.BLL.Interfaces.FreeCardManage;
using WELRONIA.BLL.Interfaces.GoodsManage;
using WELRONIA.BLL.Interfaces.MemberManager;
using WELRONIA.BLL.Interfaces.MsgManager;
using WELRONIA.BLL.Interfaces.NotMemberManager;
using WELRONIA.BLL.Interfaces.ProjectManage;
using WELRONIA.BLL.Interfaces.SysManager;
using WELRONIA.BLL.MemberManager;
using WELRONIA.BLL.ProjectManage;

namespace WELRONIA.BLL
{
    /// <summary>
    ///     门诊系统业务逻辑层服务装载器
    /// </summary>
    public class ServiceLoader
    {
        /// <summary>
        /// Null until the first Instance call; after that it holds the loader that every later
        /// Instance call returns.
        /// </summary>
        private static ServiceLoader _theSingleton;

        /// <summary>
        /// Public, writable fields rather than properties: any caller can read or replace a
        /// service, and a replacement is seen by every later user of the singleton.
        /// </summary>
        public ISysUserService SysUserService;
        public ISysDutyCategoryService SysDutyCategoryService;
        public IEmployeeService EmployeeService;
        public ISysDepartmentService SysDepartmentService;

        //商品模块
        public IInvSeriesService InvSeriesService;
        public IInvSupplierService InvSupplierService;
        public IInvGoodsService InvGoodsService;
        public IInvChuRuKuDanService InvChuRuKuDanService;
        public IInvChuRuKuDanGoodsService InvChuRuKuDanGoodsService;
        public IInvWarehouseService InvWarehouseService;
        public IInvWarehouseGoodsService InvWarehouseGoodsService;
        public IInvCaiGouDanService InvCaiGouDanService;
        public IInvCaiGouDanGoodsService InvCaiGouDanGoodsService;
        public IInvChuRuKuDanTypeService InvChuRuKuDanTypeService;

        //非会员服务
        public IMemberNotInfoService MemberNotInfoService;

        //收银处模块
        public ICashManageSerialTableService CashManageSerialTableService;

        //会员模块
        public IMemberInfoService MemberInfoService;
        public IMemberCardInfoService MemberCardInfoService;
        public IMemberCardTypeInfoService MemberCardTypeInfoService;
        public IMemberCardSaleTypeInfoService MemberCardSaleTypeInfoService;
        public IMemberCardProjectService MemberCardProjectService;
        public IMemberOperationHistoryService MemberOperationHistoryService;
        /// <summary>
        /// EnumerationService and EnumerationTypeService sit with the member fields but are filled
        /// in LoadSysService.
        /// </summary>
        public IEnumerationService EnumerationService;
        public IEnumerationTypeService EnumerationTypeService;
        /// <summary>
        /// Filled by LoadCashManageService, not LoadMemberService.
        /// </summary>
        public ISerialNumMakerTableService SerialNumMakerTableService;

        //充值记录主表
        public IChargeHistoryTableService ChargeHistoryTableService;

        //充值记录从表
        public IChargeDetailsTableService ChargeDetailsTableService;

        //服务人业绩
        public IStaffPercentageTableService StaffPercentageTableService;

        //服务项目对应表
        public ISerivesInfoTableService SerivesInfoTableService;

        //科室模块
        public IOperatingRoomService OperatingRoomService;

        //损耗记录表
        public ILossesRecordTableService LossesRecordTableService;

        /// <summary>
        /// Created in LoadMemberService from the WELRONIA.BLL.MemberManager namespace.
        /// </summary>
        public IMemberCombosService MemberCombosService;

        public ISysPositionInfoService SysPositionInfoService;


        //赊账记录操作
        public IOffCreditRecordTableService OffCreditRecordTableService;
        //公告记录
        public INoticeTypeService NoticeTypeService;
        public INoticesService NoticesService;
        public INoticeReceivingService NoticeReceivingService;


        //礼包管理
        public IGiftInfoService GiftInfoService;
        /// <summary>
        /// Typed as IMemberCardInfoService and given its own MemberCardInfoService object, separate
        /// from the one in the MemberCardInfoService field.
        /// </summary>
        public IMemberCardInfoService MemberReceiveGifts;
       

        //考勤管理
        public IShiftInfoService ShiftInfoService;
        public IShiftDetailsInfoService ShiftDetailsInfoService;
        public IAttendanceHistoryModificationService AttendanceHistoryModificationService;
        public IAttendanceHistoryService AttendanceHistoryService;
        public IEmployeeBasicDataService EmployeeBasicDataService;

        //预约
        public IAppointmentLogService AppointmentLogService;
        public IAppointmentService AppointmentService;
        public IAppointmentProjectsService AppointmentProjectsService;

        //回访
        public IRemaindVisitService RemaindVisitService;

        //消息管理
        public IMsgHistoryService MsgHistoryService;
        public IMsgTemplateService MsgTemplateService;

        //赠送券模块
        public ICardSaleProjectService CardSaleProjectService;
        public ICardSaleRecordService CardSaleRecordService;
        public IFreeCardCategoryService FreeCardCategoryService;
        public IFreeCardService FreeCardService;
        public IFreeCardSaleProjectService FreeCardSaleProjectService;

        //项目
        public IProjectInfoService ProjectInfoService;
        /// <summary>
        /// Set in LoadProjectService together with ProjectInfoService.
        /// </summary>
        public IDefaultCommissionService DefaultCommissionService;

        //套餐
        public IProjectCombosService ProjectCombosService;
        public ICombosService CombosService;

        /// <summary>
        /// Private, so Instance is the only way to get a loader. No Load method reads a field set
        /// by another, so the order only decides which service constructors run first.
        /// </summary>
        private ServiceLoader()
        {
            LoadSysService();
            LoadGoodsService();
            LoadNotMemberService();
            LoadCashManageService();
            LoadMemberService();

            LoadProjectService();
            LoadAttendanceService();
            LoadFreeCardService();
            LoadAppointmentManager();
            LoadRemaindVisitService();
            LoadMsgManager();
        }

        public static ServiceLoader Instance()
        {
            // The assignment inside ?? both stores the new loader and yields it, so the first call
            // returns the fresh instance and later calls skip construction.
            return _theSingleton ?? (_theSingleton = new ServiceLoader());
        }

        /// <summary>
        /// Besides user, employee and department services, this sets the enumeration, operating
        /// room, position and notice services declared elsewhere in the field list.
        /// </summary>
        private void LoadSysService()
        {
            SysUserService = new BLL.SysManager.SysUserService();
            EmployeeService = new BLL.SysManager.EmployeeService();
            EnumerationService = new BLL.SysManager.EnumerationService();
            EnumerationTypeService = new BLL.SysManager.EnumerationTypeService();
            SysDepartmentService = new BLL.SysManager.SysDepartmentService();
            OperatingRoomService = new BLL.SysManager.OperatingRoomService();
            SysPositionInfoService = new BLL.SysManager.SysPositionInfoService();

            
            NoticeTypeService = new BLL.SysManager.NoticeTypeService();
            NoticesService = new BLL.SysManager.NoticesService();
            NoticeReceivingService = new BLL.SysManager.NoticeReceivingService();
            SysDutyCategoryService = new BLL.SysManager.SysDutyCategoryService();
        }

        private void LoadGoodsService()
        {
            // Some types are fully qualified and some rely on the enclosing WELRONIA.BLL namespace;
            // both forms resolve to WELRONIA.BLL.GoodsManage.
            InvSeriesService = new WELRONIA.BLL.GoodsManage.InvSeriesService();
            InvSupplierService = new WELRONIA.BLL.GoodsManage.InvSupplierService();
            InvGoodsService = new GoodsManage.InvGoodsService();
            InvChuRuKuDanService = new GoodsManage.InvChuRuKuDanService();
            InvChuRuKuDanGoodsService = new GoodsManage.InvChuRuKuDanGoodsService();
            InvChuRuKuDanTypeService = new GoodsManage.InvChuRuKuDanTypeService();
            InvWarehouseService = new WELRONIA.BLL.GoodsManage.InvWarehouseService();
            InvWarehouseGoodsService = new WELRONIA.BLL.GoodsManage.InvWarehouseGoodsService();
            InvCaiGouDanService = new WELRONIA.BLL.GoodsManage.InvCaiGouDanService();
            InvCaiGouDanGoodsService = new WELRONIA.BLL.GoodsManage.InvCaiGouDanGoodsService();
        }

        private void LoadNotMemberService()
        {
            // The non-member service comes from the SysManager namespace, not a module of its own.
            MemberNotInfoService = new BLL.SysManager.MemberNotInfoService();         
        }


        private void LoadCashManageService()
        {
            // The unqualified names here resolve through the WELRONIA.BLL.CashManage using.
            CashManageSerialTableService = new CashManageSerialTableService();
            // Declared among the member fields but created here.
            SerialNumMakerTableService = new SerialNumMakerTableService();
            ChargeHistoryTableService = new ChargeHistoryTableService();
            ChargeDetailsTableService = new ChargeDetailsTableService();
            StaffPercentageTableService = new StaffPercentageTableService();
            SerivesInfoTableService = new SerivesInfoTableService();
            LossesRecordTableService = new LossesRecordTableService();
            OffCreditRecordTableService = new OffCreditRecordTableService();
        }

        private void LoadMemberService()
        {
            // Member services live in the SysManager namespace and are named in full.
            // MemberCombosService comes from WELRONIA.BLL.MemberManager through the using.
            MemberInfoService = new BLL.SysManager.MemberInfoService();
            MemberCardInfoService = new BLL.SysManager.MemberCardInfoService();
            MemberCardTypeInfoService = new BLL.SysManager.MemberCardTypeInfoService();
            MemberCardSaleTypeInfoService = new BLL.SysManager.MemberCardSaleTypeInfoService();
            MemberCardProjectService = new BLL.SysManager.MemberCardProjectService();
            MemberOperationHistoryService = new BLL.SysManager.MemberOperationHistoryService();
            MemberCombosService = new MemberCombosService();

            // Gift services are created here, with the member services.
            GiftInfoService = new BLL.SysManager.GiftInfoService();
            // A second new object, not a reference to the MemberCardInfoService created above, so
            // the two fields share no state held inside the service.
            MemberReceiveGifts = new BLL.SysManager.MemberCardInfoService();
        }

        /// <summary>
        /// Unqualified names resolve through the file's usings; ProjectInfoService and
        /// ProjectCombosService come from WELRONIA.BLL.ProjectManage, and each builds its own DAO
        /// in its constructor.
        /// </summary>
        private void LoadProjectService()
        {
            ProjectInfoService = new ProjectInfoService();
            DefaultCommissionService = new DefaultCommissionService();

            ProjectCombosService = new ProjectCombosService();
            CombosService = new CombosService();
        }

        private void LoadAttendanceService()
        {
            // Unqualified names resolve through the WELRONIA.BLL.AttendanceManage using.
            ShiftInfoService = new ShiftInfoService();
            ShiftDetailsInfoService = new ShiftDetailsInfoService();            
            AttendanceHistoryModificationService = new AttendanceHistoryModificationService();
            AttendanceHistoryService = new AttendanceHistoryService();
            EmployeeBasicDataService = new EmployeeBasicDataService();
        }

        private void LoadFreeCardService()
        {
            // Prefixed names resolve under WELRONIA.BLL because this class is in that namespace.
            CardSaleProjectService = new FreeCardManage.CardSaleProjectService();
            CardSaleRecordService = new FreeCardManage.CardSaleRecordService();
            FreeCardCategoryService = new FreeCardManage.FreeCardCategoryService();
            FreeCardService = new FreeCardManage.FreeCardService();
            FreeCardSaleProjectService = new FreeCardManage.FreeCardSaleProjectService();    

        }

        private void LoadAppointmentManager()
        {
            // Like the free card prefix, AppointmentManager resolves under the enclosing
            // WELRONIA.BLL namespace.
            AppointmentLogService = new AppointmentManager.AppointmentLogService();
            AppointmentService = new AppointmentManager.AppointmentService();
            AppointmentProjectsService = new AppointmentManager.AppointmentProjectsService();
        }

        private void LoadRemaindVisitService()
        {
            // Created from SysManager, yet given a Load method of its own.
            RemaindVisitService = new SysManager.RemaindVisitService();
        }

        private void LoadMsgManager()
        {
            // Both message services are created from the MsgManager namespace under WELRONIA.BLL.
            MsgHistoryService = new MsgManager.MsgHistoryService();    
            MsgTemplateService = new MsgManager.MsgTemplateService();
        }
    }
}
