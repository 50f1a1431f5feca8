/*
 * Main window of the application. Menu items and toolbar buttons either open a modal dialog or
 * host a module form inside a tab of tabControl_Main. Opening a tab follows a fixed order:
 * TabAlreadyExists matches tabs by caption and selects a match; otherwise OpenTab creates the tab
 * with a FrmWait placeholder, starts the status-bar spinner and hands the work to a background STA
 * thread. OpenTabTh builds the form on the UI thread through Invoke, and AddTabWork swaps it in
 * for the placeholder. Warehouse-related commands first pass CheckHaveHouse, and closing the
 * window asks for confirmation unless _isLoginOut was set.
 */
#region using

using System;
using System.Reflection;
using System.Windows.Forms;
using System.Diagnostics;
using log4net;
using DevComponents.DotNetBar;
using WELRONIA.Models.SysManager;
using WELRONIA.UI.CashManage;
using WELRONIA.UI.Customers;
using WELRONIA.UI.Goods;
using WELRONIA.UI.Project;
using WELRONIA.UI.RealTimeData;
using WELRONIA.UI.Sys;
using WELRONIA.UIProcess;
using System.Threading;
using WELRONIA.UI.AppointmentManager;
using WELRONIA.UI.Aggregate;
using WELRONIA.UI.AttendanceManage;
using WELRONIA.Common;
using WELRONIA.Common.Log;
using System.Globalization;

#endregion

namespace WELRONIA.UI
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public partial class FrmMain : BaseForm
    {
        /// <summary>
        /// Its parameters match AddTabWork, so Control.Invoke can call it with an object[] holding
        /// the tab, the built form and the status message, in that order.
        /// </summary>
        private delegate void DAddTab(TabItem tabItem, Form form, string message);

        /// <summary>
        /// Reassigned by every OpenTabTh run, always to AddTabWork, so several loads running at
        /// once all end in the same method.
        /// </summary>
        DAddTab _addTab;//创建TabItem的代理

        /// <summary>
        /// Set only by btn_LogoutCurrent_Click just before Application.Restart, so
        /// FrmMain_FormClosing skips its Yes/No prompt during an account switch.
        /// </summary>
        private bool _isLoginOut = false;

        #region MyRegion 实例化与退出


        #region MyRegion 实例化

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmMain()
        {
            // InitializeComponent must run first: InitPage writes into the status-bar labels that
            // it creates.
            InitializeComponent();
            InitPage();
        }

        #endregion

        #region MyRegion 退出


        /// <summary>
        /// Outside an account switch, any answer other than Yes sets e.Cancel and the window stays
        /// open. After the prompt, an exit record is written for the current user.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!_isLoginOut)
            {
                if (MessageBox.Show("确定需要退出系统吗？", "", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    e.Cancel = true;
            }


            // Exceptions raised while building the exit record are caught and logged as a debug
            // entry, so a logging problem cannot stop the window from closing.
            try
            {
                // The type test is false when CurrentUser is null or is not a SysUser, and then no
                // record is written.
                if (MyContext.CurrentUser is SysUser)
                {
                    ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

                    log.Debug(new LogMessage
                    {
                        Message = string.Format("退出：账号【{0}】退出成功！",
                                           ((SysUser)MyContext.CurrentUser).Username),
                        IP = IpUtil.GetUserIp(),
                        UserId = ((SysUser)MyContext.CurrentUser).Userid.ToString(CultureInfo.InvariantCulture),
                        UserName = ((SysUser)MyContext.CurrentUser).Username
                    });
                }
            }
            catch (Exception exception)
            {
                // The logger is looked up again here because the one from the try block is out of
                // scope in this handler.
                ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

                log.Debug(new LogMessage(exception.Message, "退出异常"));
            }





        }

        /// <summary>
        /// Closing the main window ends the whole application, including modeless windows such as
        /// FrmNews, FrmOnlineUser or FrmLock.
        /// </summary>
        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }
        #endregion
        #endregion

        #region 菜单方法


        #region 销售管理
        /// <summary>
        /// 会计收银（销售项目）
        /// </summary>
        private void btn_CheckOut_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks this handler and the main window until the cashier dialog closes;
            // tsbtn_cash_Click opens the same form.
            FrmMainCash frm = new FrmMainCash();
            frm.ShowDialog();
        }



        #endregion
        #region 客户管理
        /// <summary>
        /// 非会员管理
        /// </summary>
        private void btn_NotMemberManager_Click(object sender, EventArgs e)
        {
            // The menu caption doubles as the tab key: TabAlreadyExists compares tab Text with it,
            // and OpenTab uses it as the new tab's caption. Renaming the menu item therefore
            // changes which tab is matched.
            string Menu = btn_NotMemberManager.Text;

            if (TabAlreadyExists(Menu)) return;

            // With both the message and param null, the form is built by its parameterless
            // constructor and the status label is cleared when loading ends.
            OpenTab(Menu, typeof(FrmNotMemberManager), null, null);
        }

        /// <summary>
        /// 会员管理
        /// </summary>
        private void btn_MemberManager_Click(object sender, EventArgs e)
        {
            string Menu = btn_MemberManager.Text;

            if (TabAlreadyExists(Menu)) return;

            OpenTab(Menu, typeof(FrmMemberManager), null, null);
        }

        /// <summary>
        /// 会员卡管理
        /// </summary>
        private void btn_MemberCardManager_Click(object sender, EventArgs e)
        {
            string Menu = btn_MemberCardManager.Text;

            if (TabAlreadyExists(Menu)) return;

            OpenTab(Menu, typeof(FrmMemberCardManager), null, null);
        }


        /// <summary>
        /// 客户挂失
        /// </summary>
        private void btn_MemberLost_Click(object sender, EventArgs e)
        {
            // Each click builds a new dialog instance and shows it modally.
            FrmMemberLostCard frm = new FrmMemberLostCard();
            frm.ShowDialog();
        }

        /// <summary>
        /// 客户密码重置
        /// </summary>
        private void btn_MemberResetPwd_Click(object sender, EventArgs e)
        {
            FrmMemberPwdRest frm = new FrmMemberPwdRest();
            frm.ShowDialog();
        }


        /// <summary>
        /// 客戶密碼修改
        /// </summary>
        private void btn_MemberEditPwd_Click(object sender, EventArgs e)
        {
            FrmMemberPassWordEdit frm = new FrmMemberPassWordEdit();
            frm.ShowDialog();
        }



        /// <summary>
        /// 会员办卡
        /// </summary>
        private void btn_MemberCardHandle_Click(object sender, EventArgs e)
        {
            FrmAddNewCard frm = new FrmAddNewCard();
            frm.ShowDialog();
        }

        private void btn_CardTypeManager_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 会员卡升级
        /// </summary>
        private void btn_MemberCardLevelUp_Click(object sender, EventArgs e)
        {
            FrmMemberCardLevelUp frm = new FrmMemberCardLevelUp();
            frm.ShowDialog();
        }


        /// <summary>
        /// 会员停卡
        /// </summary>
        private void btn_BlockCard_Click(object sender, EventArgs e)
        {
            FrmMemberBlock frm = new FrmMemberBlock();
            frm.ShowDialog();
        }

        /// <summary>
        /// 会员充值
        /// </summary>
        private void btn_MemberAddCash_Click(object sender, EventArgs e)
        {
            FrmCashCharges frm = new FrmCashCharges();
            frm.ShowDialog();
        }

        /// <summary>
        /// 会员还款
        /// </summary>
        private void btn_MemberRefund_Click(object sender, EventArgs e)
        {
            FrmMemberBackFund frm = new FrmMemberBackFund();
            frm.ShowDialog();
        }

        /// <summary>
        /// 客户业绩统计
        /// </summary>
        private void btn_IncomeAggregate_Click(object sender, EventArgs e)
        {
            FrmIncomeAggregate frm = new FrmIncomeAggregate();
            frm.ShowDialog();

        }

        /// <summary>
        /// 会员转卡
        /// </summary>
        private void btn_MemberCardTransfer_Click(object sender, EventArgs e)
        {
            FrmMemberCardTransfer frm = new FrmMemberCardTransfer();
            frm.ShowDialog();
        }
        #endregion
        #region 商品服务
        /// <summary>
        /// 服务管理
        /// </summary>
        private void btn_Service_Click(object sender, EventArgs e)
        {
            // Uses the toolbar button's caption, not btn_Service's, so the menu item and
            // tsbtn_service_Click find and reuse the same tab.
            string Menu = tsbtn_service.Text;

            if (TabAlreadyExists(Menu)) return;

            OpenTab(Menu, typeof(FrmProjectManage), null, null);
        }
        /// <summary>
        /// 商品管理
        /// </summary>
        private void btn_GoodsManage_Click(object sender, EventArgs e)
        {
            //判断账户有没有绑到仓库
            if (CheckHaveHouse())
            {
                // Only reached when CheckHaveHouse returns true. tsbtn_goods_Click uses this same
                // caption, so both entry points share a single tab.
                string Menu = btn_GoodsManage.Text;

                if (TabAlreadyExists(Menu)) return;

                OpenTab(Menu, typeof(FrmGoodsManage), null, null);
            }
            else
            {
                MessageBox.Show("“仓库”不存在，无法进行调配出库！\n请联系管理人员设置仓库以后才能进行调配出库。");
            }
        }


        /// <summary>
        /// 要货
        /// </summary>
        private void btn_YaoHuo_Click(object sender, EventArgs e)
        {
            //判断账户有没有绑到仓库
            if (CheckHaveHouse())
            {

                // Opened modally only after the warehouse check passes. The other stock-movement
                // handlers below follow the same guard-then-dialog pattern.
                FrmPurchaseEdit frm = new FrmPurchaseEdit();
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("“仓库”不存在，无法进行要货！\n请联系管理人员设置仓库以后才能进行要货。");
            }
        }
        /// <summary>
        /// 要货入库
        /// </summary>
        private void btn_YaoHuoRuKu_Click(object sender, EventArgs e)
        {
            //判断账户有没有绑到仓库
            if (CheckHaveHouse())
            {

                FrmPurchaseIntoEdit frm = new FrmPurchaseIntoEdit();
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("“仓库”不存在，无法进行要货入库！\n请联系管理人员设置仓库以后才能进行要货入库。");
            }
        }
        /// <summary>
        /// 订单管理
        /// </summary>
        private void btn_BillsManage_Click(object sender, EventArgs e)
        {
            //判断账户有没有绑到仓库
            if (CheckHaveHouse())
            {
                // The tab for bill management opens only when the account has a warehouse bound.
                string Menu = btn_BillsManage.Text;
                if (TabAlreadyExists(Menu)) return;

                OpenTab(Menu, typeof(FrmBillsManage), null, null);
            }
            else
            {
                MessageBox.Show("“仓库”不存在，无法进行调配出库！\n请联系管理人员设置仓库以后才能进行调配出库。");
            }
        }

        /// <summary>
        /// 调配出库
        /// </summary>
        private void btn_DeployChu_Click(object sender, EventArgs e)
        {
            //判断账户有没有绑到仓库
            if (CheckHaveHouse())
            {
                FrmAllocationOutEdit frm = new FrmAllocationOutEdit();
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("“仓库”不存在，无法进行调配出库！\n请联系管理人员设置仓库以后才能进行调配出库。");
            }
        }

        /// <summary>
        /// 调配入库
        /// </summary>
        private void btn_Deploy_Click(object sender, EventArgs e)
        {
            //判断账户有没有绑到仓库
            if (CheckHaveHouse())
            {

                FrmAllocationInEdit frm = new FrmAllocationInEdit();
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("“仓库”不存在，无法进行调配入库！\n请联系管理人员设置仓库以后才能进行调配入库。");
            }
        }



        /// <summary>
        /// 领用出库
        /// </summary>
        private void btn_TakenExitGoods_Click(object sender, EventArgs e)
        {
            //判断账户有没有绑到仓库
            if (CheckHaveHouse())
            {

                FrmReceiveOutEdit frm = new FrmReceiveOutEdit();
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("“仓库”不存在，无法进行领用出库！\n请联系管理人员设置仓库以后才能进行领用出库。");
            }
        }
        /// <summary>
        /// 领用入库
        /// </summary>
        private void btn_TakenEntryGoods_Click(object sender, EventArgs e)
        {
            //判断账户有没有绑到仓库
            if (CheckHaveHouse())
            {

                FrmReceiveInEdit frm = new FrmReceiveInEdit();
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("“仓库”不存在，无法进行领用退库！\n请联系管理人员设置仓库以后才能进行领用退库。");
            }
        }

        /// <summary>
        /// 报废出库
        /// </summary>
        private void btn_Scrap_Click(object sender, EventArgs e)
        {
            //判断账户有没有绑到仓库
            if (CheckHaveHouse())
            {

                FrmScrapOutEdit frm = new FrmScrapOutEdit();
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("“仓库”不存在，无法进行报废出库！\n请联系管理人员设置仓库以后才能进行报废出库。");
            }
        }

        /// <summary>
        /// 顾客退货
        /// </summary>
        private void btn_GoodsReturn_Click(object sender, EventArgs e)
        {
            //判断账户有没有绑到仓库
            if (CheckHaveHouse())
            {

                FrmReturnBackInEdit frm = new FrmReturnBackInEdit();
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("“仓库”不存在，无法进行顾客退货！\n请联系管理人员设置仓库以后才能进行顾客退货。");
            }
        }

        #endregion
        #region 系统管理
        /// <summary>
        /// 员工管理
        /// </summary>
        private void btn_EmployeeManage_Click(object sender, EventArgs e)
        {
            string Menu = btn_EmployeeManage.Text;

            if (TabAlreadyExists(Menu)) return;

            OpenTab(Menu, typeof(FrmStaffManage), null, null);
        }

        /// <summary>
        /// 员工考勤管理
        /// </summary>
        private void btn_EmployeeAttendance_Click(object sender, EventArgs e)
        {
            // Attendance is not implemented here; the handler only shows a notice.
            MessageBox.Show("暂未开放该功能！");
        }
        /// <summary>
        /// 修改密码
        /// </summary>
        private void btn_EditPwd_Click(object sender, EventArgs e)
        {
            FrmPasswordChang frm = new FrmPasswordChang();
            frm.ShowDialog();
        }
        /// <summary>
        /// 系统设置  提示：暂不支持该功能！
        /// </summary>
        private void btn_SystemSet_Click(object sender, EventArgs e)
        {
            MessageBox.Show("暂不支持该功能！");
        }
        /// <summary>
        /// 考勤管理
        /// </summary>
        private void btn_AttendanceManager_Click(object sender, EventArgs e)
        {
                // The menu item for this handler is hidden by default, so it runs only if
                // something makes btn_AttendanceManager visible.
                FrmAttendanceManager frm = new FrmAttendanceManager();
                frm.ShowDialog();
        }
        #endregion
        #region 统计报表
        /// <summary>
        /// 客户消费明细表
        /// </summary>
        private void btn_Consumptions_Click(object sender, EventArgs e)
        {
            FrmConsumptions frm = new FrmConsumptions();
            frm.ShowDialog();
        }

        /// <summary>
        /// 顾客刷卡明细表
        /// </summary>
        private void btn_CardSwiping_Click(object sender, EventArgs e)
        {
            FrmCardSwiping frm = new FrmCardSwiping();
            frm.ShowDialog();
        }


        /// <summary>
        /// 员工业绩表
        /// </summary>
        private void btn_EmployeeSellResult_Click(object sender, EventArgs e)
        {
            // The report forms in this region all open modally, one new instance per click.
            FrmEmployeeSellResult Frmresult = new FrmEmployeeSellResult();
            Frmresult.ShowDialog();
        }
        /// <summary>
        /// 库存变更汇总表
        /// </summary>
        private void btn_InventoryChangeSummary_Click(object sender, EventArgs e)
        {
            FrmInventoryChangeSummary frmchang=new FrmInventoryChangeSummary();
            frmchang.ShowDialog();
        }
        #endregion
        #region 窗口数据维护
        /// <summary>
        /// 备份
        /// </summary>
        private void btn_BackUp_Click(object sender, EventArgs e)
        {
            FrmBackData frm = new FrmBackData();
            frm.ShowDialog();
        }


        #endregion

        #region 帮助、关于、退出
        /// <summary>
        /// 帮助系统
        /// </summary>
        private void btn_Exit_Click(object sender, EventArgs e)
        {
            // The menu item named btn_Exit is the Help entry; it opens the compiled help file
            // under the Resource folder.
            Help.ShowHelp(this, "Resource\\help.chm");
        }

       
        /// <summary>
        /// 关于
        /// </summary>
        private void btn_about_Click(object sender, EventArgs e)
        {
            FrmAboutBox c = new FrmAboutBox();
            c.ShowDialog();
        }

        /// <summary>
        /// 注销(重启系统)
        /// </summary>
        private void btn_LogoutCurrent_Click(object sender, EventArgs e)
        {
            // The flag must be set before Restart, because Restart closes the open forms and
            // FrmMain_FormClosing would otherwise ask the user to confirm.
            _isLoginOut = true;

           
            Application.Restart();
        }
        private void Logout(object obj)
        {
            Process process = (Process)obj;
            System.Threading.Thread.Sleep(300);
            process.Start();
            Process.GetCurrentProcess().Kill();

            Application.Restart();
        }
        /// <summary>
        /// 退出系统
        /// </summary>
        private void btn_ExitApp_Click(object sender, EventArgs e)
        {
            // Environment.Exit ends the process directly. No form closing events run, so there is
            // no confirmation prompt and no exit log record.
            Environment.Exit(0);
        }

        #endregion

        #region 新加


        #region 客户信息
        /// <summary>
        /// 客户信息
        /// </summary>
        private void tsbtn_customers_Click(object sender, EventArgs e)
        {
            // Caption-keyed like the other tab commands; a second click only selects the existing
            // customer tab.
            string Menu = tsbtn_customers.Text;

            if (TabAlreadyExists(Menu)) return;

            OpenTab(Menu, typeof(FrmCustomerInfo), null, null);
        }
        #endregion
        #region 会员经济

        /// <summary>
        /// 侧面菜单中的 会员管理
        /// </summary>
        private void tsbtn_member_Click(object sender, EventArgs e)
        {
            // The literal equals btn_MemberManager's caption, so the toolbar button and the menu
            // item share one member tab.
            string Menu = "会员管理";

            if (TabAlreadyExists(Menu)) return;

            OpenTab(Menu, typeof(FrmMemberManager), null, null);
        }




        #endregion
        #region 会计收银
        /// <summary>
        /// 侧面菜单中的 服务管理
        /// </summary>
        private void tsbtn_service_Click(object sender, EventArgs e)
        {
            string Menu = tsbtn_service.Text;

            if (TabAlreadyExists(Menu)) return;

            OpenTab(Menu, typeof(FrmProjectManage), null, null);
        }

        #endregion
        #region 商品管理
        /// <summary>
        /// 侧面菜单中的 商品管理
        /// </summary>
        private void tsbtn_goods_Click(object sender, EventArgs e)
        {
            //判断账户有没有绑到仓库
            if (CheckHaveHouse())
            {
                string Menu = btn_GoodsManage.Text;

                if (TabAlreadyExists(Menu)) return;

                OpenTab(Menu, typeof(FrmGoodsManage), null, null);
            }
            else
            {
                MessageBox.Show("“仓库”不存在，无法进行调配出库！\n请联系管理人员设置仓库以后才能进行调配出库。");
            }
        }

        #endregion
        #region 系统管理

        #endregion

        /// <summary>
        /// 会员卡历史操作记录
        /// </summary>
        private void btn_CardOperationHistory_Click(object sender, EventArgs e)
        {
            // Reuses the open history tab if one with this caption is present.
            string Menu = btn_CardOperationHistory.Text;

            if (TabAlreadyExists(Menu)) return;

            OpenTab(Menu, typeof(FrmCardOperationHistory), null, null);
        }


        #endregion

        #region 侧边工具条事件

        /// <summary>
        /// 锁定系统
        /// </summary>
        private void tsbtn_lock_Click(object sender, EventArgs e)
        {
            // Shown with Show, so this handler returns at once and each click creates another lock
            // window.
            FrmLock frm = new FrmLock();
            frm.Show();
        }
        /// <summary>
        /// 收银
        /// </summary>
        private void tsbtn_cash_Click(object sender, EventArgs e)
        {
            FrmMainCash frm = new FrmMainCash();
            frm.ShowDialog();
        }
        #endregion

        /// <summary>
        /// 客户管理
        /// </summary>
        private void btn_Set_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 商品服务
        /// </summary>
        private void btn_User_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region  工作区窗体

        #region 工作区窗体控制方法
        /// <summary>
        /// 打开指定模块窗体
        /// </summary>
        /// <param name="tabName">选择性父窗体名称</param>
        /// <param name="type">要打开的模块窗口类型</param>
        /// <param name="message">需要向状态区域显示的文本</param>
        public void OpenTab(string tabName, Type type, string message, object param)
        {
            // The spinner started here is stopped in AddTabWork once the loaded form replaces the
            // placeholder.
            circularProgressItem1.Start();
            label_RunInfo.Text = "加载中...";

            // Runs synchronously on the UI thread, so the tab and its FrmWait placeholder are
            // visible before the loader thread starts.
            TabItem tabItem = TabItem(tabName);
            // Layout that OpenTabTh reads by index: [0] tab, [1] form type, [2] status message,
            // [3] constructor arguments or null.
            Object[] o = { tabItem, type, message, param };
            //创建线程来动态加载窗体
            Thread th = new Thread(new ParameterizedThreadStart(OpenTabTh))
            {
                IsBackground = true,
            };
            // The apartment state can only be set before Start; SetApartmentState throws once the
            // thread is running. IsBackground means this thread does not keep the process alive at
            // shutdown.
            th.SetApartmentState(ApartmentState.STA);
            th.Start(o);
        }





        /// <summary>
        /// 判断指定的选项卡是否已打开（如果已打开则定位到该选项卡）
        /// </summary>
        /// <param name="tabName">选项卡名</param>
        /// <param name="message">需要显示到状态区的文本，传Null值则不显示</param>
        /// <returns></returns>
        public bool TabAlreadyExists(string tabName, string message = null)
        {
            // Linear scan over every tab, the welcome tab included. The comparison is an exact,
            // case-sensitive string match, and the first match wins.
            foreach (TabItem tabItemTemp in tabControl_Main.Tabs)
            {
                if (tabItemTemp.Text == tabName)
                {
                    tabControl_Main.SelectedTab = tabItemTemp;
                    // A null message leaves the status label as it was.
                    if (message != null)
                        label_RunInfo.Text = message;
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 创建TabItem
        /// </summary>
        /// <param name="tabName"></param>
        /// <returns></returns>
        public TabItem TabItem(string tabName)
        {
            //创建TabItem
            TabItem tabItem = tabControl_Main.CreateTab(tabName);
            // The "tab_" prefix only sets the Name. Matching in TabAlreadyExists uses Text, the
            // caption passed to CreateTab.
            tabItem.Name = "tab_" + tabName;

            //选择当前TabItem
            tabControl_Main.SelectedTab = tabItem;

            //在TabItem里放进一个FrmWait
            FrmWait frm = new FrmWait
            {
                TopLevel = false,
                Dock = DockStyle.Fill
            };
            // TopLevel must be false before the form can be added as a child control; Show makes
            // the placeholder visible inside the tab panel.
            frm.Show();

            tabItem.AttachedControl.Controls.Add(frm);
            // Each tab created here can be closed by a left double-click, handled in
            // tabItem_MouseDown.
            tabItem.MouseDown += new MouseEventHandler(tabItem_MouseDown);
            return tabItem;
        }

        /// <summary>
        /// 窗体动态加载线程
        /// </summary>
        /// <param name="o"></param>
        private void OpenTabTh(object o)
        {
            // Unpacks the array built in OpenTab; index 1 is the form type to instantiate.
            Object[] o1 = o as object[];
            Type type = o1[1] as Type;
            try
            {
                Form frm = null;
                // A non-null param must be an object[] holding the constructor arguments. Any
                // other type becomes null through the "as object[]" cast, and the parameterless
                // constructor is used instead.
                // Mono: a window is served only by the message loop of the thread that made it, and
                // this thread has none (a DateTimeInput's calendar made here never painted and held
                // the mouse), so the form is made on the UI thread.
                Invoke((MethodInvoker)delegate
                {
                    // A null param selects the parameterless constructor. Otherwise
                    // Activator.CreateInstance picks the constructor that matches the argument
                    // types and throws MissingMethodException when none does.
                    if (o1[3] == null)
                    {
                        //声明类型
                        frm = (Form)Activator.CreateInstance(type);
                        //设置使窗体作为非顶级控件进行显示
                        frm.TopLevel = false;
                        //设置窗体在其容器中的停靠方式
                        frm.Dock = DockStyle.Fill;
                    }
                    else
                    {
                        frm = (Form)Activator.CreateInstance(type, o1[3] as object[]);
                        //设置使窗体作为非顶级控件进行显示
                        frm.TopLevel = false;
                        //设置窗体在其容器中的停靠方式
                        frm.Dock = DockStyle.Fill;
                    }
                });

                // Invoke is synchronous, so frm has already been assigned by the delegate above
                // when this line runs.
                object[] objects = { o1[0], frm, o1[2] };

                //创建委托对象
                _addTab = new DAddTab(AddTabWork);
                //在主线程（也就是线程加载控件的线程上执行安全的方法）
                Invoke(_addTab, objects);
            }
            catch (Exception exception)
            {
                // Catches failures in form construction or attachment. Activator.CreateInstance
                // wraps exceptions thrown by a constructor in TargetInvocationException, so the
                // logged message is the wrapper's own text.
                ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

                log.Debug(new LogMessage
                {
                    Message = string.Format("系统异常"),
                    IP = IpUtil.GetUserIp(),
                    UserId = CurrentUser.Userid.ToString(CultureInfo.InvariantCulture),
                    UserName = CurrentUser.Username,
                    Exception = exception.Message
                });
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// 选项卡上鼠标事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabItem_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicks == 2 separates a double-click from a single click. The tab is removed only if
            // it is still in the control, and it is disposed either way.
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                TabItem tabItem = (TabItem)sender;
                if (tabControl_Main.Tabs.Contains(tabItem))
                {
                    tabControl_Main.Tabs.Remove(tabItem);
                }

                tabItem.Dispose();
            }
        }

        /// <summary>
        /// 线程创建的控件的方法（原本是在线程内创建的控件），在主线程执行
        /// </summary>
        /// <param name="tabItem"></param>
        /// <param name="form"></param>
        /// <param name="message"></param>
        private void AddTabWork(TabItem tabItem, Form form, string message)
        {
            // Runs on the UI thread through Invoke from OpenTabTh. The form is shown and the
            // status bar updated before the tab is checked.
            form.Show();
            //停止滚动
            circularProgressItem1.Stop();
            //在状态栏通报信息
            label_RunInfo.Text = message ?? "";

            // When the user double-clicked the tab closed while the form was loading, the tab is
            // gone, and the method returns without attaching the form.
            if (!tabControl_Main.Tabs.Contains(tabItem))
                return;

            // Clearing removes the FrmWait placeholder that TabItem added, leaving only the loaded
            // form in the panel.
            tabItem.AttachedControl.Controls.Clear();
            tabItem.AttachedControl.Controls.Add(form);
        }

        #endregion


        #region 欢迎窗体

        /// <summary>
        /// Same double-click-to-close logic as tabItem_MouseDown, written for the welcome tab.
        /// </summary>
        private void tab_Welcome_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                TabItem tabItem = (TabItem)sender;
                if (tabControl_Main.Tabs.Contains(tabItem))
                {
                    tabControl_Main.Tabs.Remove(tabItem);
                }

                tabItem.Dispose();
            }
        }

        #endregion



        #endregion

        #region 方法


        /// <summary>
        /// 判断账号有没有绑定仓库
        /// </summary>
        /// <returns></returns>
        private bool CheckHaveHouse()
        {
            // Reads only the first virtual department of the current user. A WarehouseId of 0
            // counts as no warehouse bound: for example, an account whose default warehouse id is
            // 0 gets false, and the callers show a message instead of opening the form.
            if (CurrentUser.VirtualDepartment[0].DefautInvWarehouse.WarehouseId != 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void InitPage()
        {
            // Builds text such as "欢迎：" plus the user's real name, followed by the company
            // department name and the user's department name in parentheses, joined with a hyphen.
            lbCurrentUserInfo.Text = "欢迎：" + CurrentUser.Truename + "(" + CompanyInfo.Depname + "-" + CurrentUser.DepartmentName + ")";
            lbCopyRight.Text = "Copyright © 2013, 示例软件公司 V1.38";
        }


        #endregion

        /// <summary>
        /// 客户预约
        /// </summary>
        private void btnAppointment_Click(object sender, EventArgs e)
        {
            // Its menu item is hidden by default, like the attendance entry.
            FrmAppointmentLog frm = new FrmAppointmentLog();
            frm.ShowDialog();
        }

        /// <summary>
        /// 通告公告
        /// </summary>
        private void lbMessage_Click(object sender, EventArgs e)
        {
            // Opened with Show, so the main window stays usable and each click opens another news
            // window.
            FrmNews frm = new FrmNews();
            frm.Show();
        }

        /// <summary>
        /// 在线人数
        /// </summary>
        private void lbOnlineUser_Click(object sender, EventArgs e)
        {
            // Also modeless; every click on the online-user label creates a separate window.
            FrmOnlineUser frm = new FrmOnlineUser();
            frm.Show();
        }


    }
}
