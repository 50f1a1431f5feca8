/*
 * Runs the cash register screen, where a cashier opens an order and fills two grids: one for
 * services (projects) and one for goods sales. FrmMainCash_Load sets up hot keys, combo boxes and
 * every grid before it opens the first blank order. The string property FileStatu carries the
 * order's state across all handlers. The states NEWFILE and SAVEDACCOUNTS allow editing, while
 * settled, discarded or deleted orders block the right-click menu. Double-click, Enter and
 * right-click in the grids are routed by column index to the service, goods or staff pickers. When
 * a row is chosen, its VirtualStaffPercentageTables list is bound into the gvCommission grid, so
 * that grid always shows the staff shares for one row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using WELRONIA.BLL.CashManage;
using WELRONIA.BLL.FreeCardManage;
using WELRONIA.BLL.SysManager;
using WELRONIA.BLL.GoodsManage;
using WELRONIA.BLL.MemberManager;
using WELRONIA.BLL.ProjectManage;
using WELRONIA.Common;
using WELRONIA.Models;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.GoodsManage;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.NotMemberManager;
using WELRONIA.Models.ProjectManage;
using WELRONIA.Models.SysManager;
using WELRONIA.Models.FreeCardManage;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;
using System.Runtime.CompilerServices;

namespace WELRONIA.UI.CashManage
{
    /// <summary>
    ///     收银处理界面
    /// </summary>
    public partial class FrmMainCash : BaseForm
    {
        #region 变量声明
        /// <summary>
        /// 消息提示
        /// </summary>
        private ResultMessage _result = new ResultMessage();

        private MemberNotInfo _memberNotInfo;
        /// <summary>
        ///     服务未登记的编号
        /// </summary>
        private int _servicenum;

        private List<Employee> _guide;

        /// <summary>
        /// 本次所执行的收银类型（金币结帐、现金结帐等...）
        /// </summary>
        private CheckoutType _checkoutType;

        /// <summary>
        /// 判断该单据是否已经结帐打印过
        /// </summary>
        private bool Printed;

        /// <summary>
        /// 判断结账后的备注字段是否只读
        /// </summary>
        private bool RemarkReadOnly;

        /// <summary>
        /// 刷新开始时间
        /// </summary>
        private DateTime startTime = DateTime.Now;
        private CashManageSerialTable _cashManageSerialTable;//单据表

        /// <summary>
        /// 服务项目，商品销售表 ，投诉表,员工操作表，员工奖励表
        /// </summary>
        private List<SerivesInfoTable> _serivesInfoTable;
        private LossesRecordTable _lossesRecordTable;
        private MemberOperationHistory _memberOperationHistory;

        private MemberCardInfo _memberCardInfo;

        /// <summary>
        /// 免费卡
        /// </summary>
        private FreeCard _freeCard;
        private CardSaleRecord _cardSaleRecord;

        private int saveFile;
        private double Percentage_Senior;
        private double Percentage_Medium;
        private double Percentage_Junior;
        #endregion

        #region 控件声明
        private DevComponents.DotNetBar.TabItem TabSaveOrder;
        private DevComponents.DotNetBar.TabItem tabPay;
        private DevComponents.DotNetBar.TabItem TabCancel;
        private DevComponents.DotNetBar.TabItem tabDelete;
        private DevComponents.DotNetBar.TabItem tabPrint;
        private DevComponents.DotNetBar.TabItem tabservice;
        private DevComponents.DotNetBar.PanelEx panelSearchBar;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxCustomerType;
        private DevComponents.Editors.ComboItem femaletourist;
        private DevComponents.Editors.ComboItem Nember;
        private DevComponents.Editors.ComboItem maletourist;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput FrmCashdatepicker;
        private DevComponents.DotNetBar.LabelX lbNewOrderDate;
        private DevComponents.DotNetBar.LabelX lbcustomer;
        private DevComponents.DotNetBar.LabelX lbOrderNo;
        private DevComponents.DotNetBar.Controls.SlidePanel spMain_Left;
        private DevComponents.DotNetBar.SuperTabControl tabMainCustomerInfo;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel7;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboxSex;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAddress;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPhone;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCustomerName;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DevComponents.DotNetBar.SuperTabItem tabCoustomerInfo;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel6;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.LabelX lbMemberNameInfo;
        private DevComponents.DotNetBar.LabelX lbMemberStateInfo;
        private DevComponents.DotNetBar.LabelX lbintegralInfo;
        private DevComponents.DotNetBar.LabelX lbCashLBuserphoneVInfo;
        private DevComponents.DotNetBar.LabelX lbconsumeInfo;
        private DevComponents.DotNetBar.LabelX lbCashLBusersexVInfo;
        private DevComponents.DotNetBar.LabelX lbowemoneyInfo;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX lblbsurplusInfo;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX lbdiscountInfo;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX lbCardTypeInfo;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX lbmemberNoInfo;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.SuperTabItem tabMemberInfo;
        private DevComponents.DotNetBar.ComboBoxItem cboxChooseHome;
        private DevComponents.DotNetBar.SuperTabControl Tab_Sale;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.PanelEx panel_projectinfo;
        private DevComponents.DotNetBar.SuperTabItem TabProject;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel5;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.SuperTabItem tabProductInfo;
        private DevComponents.DotNetBar.TabControl tabCommsion;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabControl tabControl2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.Controls.DataGridViewX gvCommsion;
        private DevComponents.DotNetBar.TabItem tabItem10;
        private DevComponents.DotNetBar.TabItem TabCommision;
        private DevComponents.DotNetBar.TabControl Tab_Total;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.PanelEx panel_totalinfo;
        private DevComponents.DotNetBar.LabelX FrmCashLBStutas;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX lb_totalproductinfo;
        private DevComponents.DotNetBar.LabelX lb_totalprojectinfo;
        private DevComponents.DotNetBar.LabelX lb_totalproduct;
        private DevComponents.DotNetBar.LabelX lb_totalproject;
        private DevComponents.DotNetBar.TabItem Tab_totalInfo;
        private DevComponents.DotNetBar.TabControl tabControl3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.PanelEx panel_pay;
        private DevComponents.DotNetBar.ButtonX FrmCashBtnRemark;
        public DevComponents.DotNetBar.LabelX FrmCashLBfilesaleprice;
        public DevComponents.DotNetBar.LabelX FrmCashLBfiletotalprice;
        private DevComponents.DotNetBar.LabelX FrmCashLB15V;
        private DevComponents.DotNetBar.LabelX FrmCashLB14V;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ButtonX FrmCashBtnChecked;
        private DevComponents.DotNetBar.ButtonX FrmCashBtnSaveFlie;
        private DevComponents.DotNetBar.TabItem Tab_pay;
        private DevComponents.DotNetBar.Controls.SlidePanel spMain_Right;
        private DevComponents.DotNetBar.SuperTabControl tcHistoryTable;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX FrmCashdatagridhistroy;
        private DevComponents.DotNetBar.ButtonX btnRefresh;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput EndTime;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput StartTime;
        private DevComponents.DotNetBar.SuperTabItem Tab_orderHistoryList;
        private System.Windows.Forms.ContextMenuStrip FrmCashCMSSerivce;
        private System.Windows.Forms.ToolStripMenuItem MenuServiceDelete;
        private System.Windows.Forms.ToolStripMenuItem MenuServiceAdd;
        private System.Windows.Forms.ToolStripMenuItem MenuServiceUserAdd;
        private System.Windows.Forms.ContextMenuStrip FrmCashCMSGoods;
        private System.Windows.Forms.ToolStripMenuItem MenuGoodsDelete;
        private System.Windows.Forms.ToolStripMenuItem MenuGoodsAdd;
        private System.Windows.Forms.ToolStripMenuItem MenuChooseUser;
        private System.Windows.Forms.ContextMenuStrip FrmCashCMSStaff;
        private System.Windows.Forms.ToolStripMenuItem MenuUserDelete;
        private System.Windows.Forms.ToolStripMenuItem MenuCleanAll;
        private System.Windows.Forms.ToolStripMenuItem MenuGoodsCleanAll;
        private DevComponents.DotNetBar.Controls.SlidePanel slidePanel1;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ddlCashType;
        private DevComponents.DotNetBar.ButtonX buttonAddCostumer;
        private DevComponents.DotNetBar.LabelX labelguide;
        private DevComponents.DotNetBar.ButtonX buttonAddGuide;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXGuide;
        private DevComponents.DotNetBar.ButtonX buttonChooseCustomer;
        private DevComponents.DotNetBar.ButtonX buttonReset;
        private System.Windows.Forms.ContextMenuStrip FrmCashProcess;
        private System.Windows.Forms.ToolStripMenuItem CashProcess;
        private System.Windows.Forms.ToolStripMenuItem MenuServiceAddAdvisor;
        private System.Windows.Forms.ToolStripMenuItem UseGiftProjects;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private DevComponents.DotNetBar.Controls.DataGridViewX gvSlotHistroy;
        private DevComponents.DotNetBar.SuperTabItem Tab_RemoveHistoryList;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFreeCard;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.TextBoxItem txtMemberNo;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private System.Windows.Forms.ToolStripMenuItem MenuObs;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.LabelItem labelItem4;
        private DevComponents.DotNetBar.LabelItem labelItem5;
        private System.Windows.Forms.ToolStripMenuItem MenuCopyStaff;
        private System.Windows.Forms.ToolStripMenuItem MenuServicePasteStaff;
        private System.Windows.Forms.ToolStripMenuItem MenuPasteStaffG;
        #endregion

        /// <summary>
        /// The constructor only builds the controls; all data setup waits for FrmMainCash_Load, so
        /// nothing order-related runs until the form is shown.
        /// </summary>
        public FrmMainCash()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order state, compared only as exact strings: NEWFILE, SAVEDACCOUNTS, SETTLEACCOUNTS,
        /// DISCARDACCOUNTS and DELETEACCOUNTS appear in this file. Any other value, including null,
        /// passes the "not NEWFILE" test in FrmCashBtnOpen_Click and falls to the plain
        /// QueryMemberInfo branch in Button_chooseMember_Click.
        /// </summary>
        private string FileStatu { get; set; }
        private int CashManageId { get; set; }
        private int MemberNotId { get; set; }
        private string SaleTypeCode { get; set; }
        private MemberCardInfo CurrentMemberCardInfo { get; set; }

        #region 窗体事件

        /// <summary>
        /// 窗体初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMainCash_Load(object sender, EventArgs e)
        {
            // The setup calls run in a fixed order: hot keys first, then the previous order's data
            // is cleared, then the room, cash type, sex and customer type lists are filled, and
            // only then is each grid initialized.
            RegisterPageHotKey();   //注册收银窗口快捷键
            ClearTableModel();  //清空改单据上次的单据信息
            InitRoom(); //初始化房间房号
            InitCashType(); //初始化开单类型
            InitCoboxSex(); //初始化开单即新建会员时的性别
            InitCoboxCustomerType();    //初始化服务客户类型
            // Grid columns are set up here, before OpenNewOrder fills any data, because the click
            // and key handlers below reach cells by fixed column numbers (1, 5, 6, 7).
            InitGridView_Gridfile();  //初始化服务单据列表
            InitGridView_GridGoodsale();  //初始化商品销售单据列表
            InitGridView_GridStaff();  //初始化业绩结构单据列表
            InitGridView_GridHistroy(); //初始化历史记录单据列表
            InitGridView_gvSlotHistroy(); //初始化消耗卡历史记录
            // Adviser percentages are read once at load, before the first order opens, so any
            // later order uses the values loaded here.
            GetAdviserPercentage();
            // EndTime is set to the load time, while startTime was already set to DateTime.Now
            // when the field was initialized.
            this.EndTime.Value = DateTime.Now;
            // OpenNewOrder runs after every list and grid above is ready, so the first blank order
            // opens on fully prepared controls.
            OpenNewOrder();
            //按当前屏幕工作区限制窗口最大化的区域
            MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            // The member number label and entry start hidden. Button_chooseMember_Click shows
            // them, and FrmCashBtnOpen_Click hides them again.
            labelItem2.Visible = false;
            txtMemberNo.Visible = false;
        }

        /// <summary>
        ///  新建、开单
        /// </summary>
        private void FrmCashBtnOpen_Click(object sender, EventArgs e)
        {
            // Opens at once when the order is not a new one, or when the total label reads exactly
            // "0". For example, status SAVEDACCOUNTS opens with no prompt, and NEWFILE with total
            // "0" also opens with no prompt. NEWFILE with total "120" asks first. Only the text
            // "0" counts as empty, so a total such as "0.00" still asks.
            if (FileStatu != "NEWFILE" || FrmCashLBfiletotalprice.Text == "0")
            {
                OpenNewOrder();
            }
            else
            {
                // Answering No keeps the current unsaved order untouched. Only Yes replaces it
                // through OpenNewOrder.
                DialogResult dr = MessageBox.Show("单据尚未保存！\n是否放弃该单据？", "提示", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    OpenNewOrder();
                }
            }
            // These UI resets run whether or not the cashier confirmed. A declined prompt still
            // hides the member number entry and switches the right panel to the order history tab.
            labelItem2.Visible = false;
            txtMemberNo.Visible = false;
            tcHistoryTable.SelectedTab = Tab_orderHistoryList;	
            ChangeButtonColor();
        }

        /// <summary>
        /// 会员挂单
        /// </summary>
        private void Button_chooseMember_Click(object sender, EventArgs e)
        {
            // A settled, saved or discarded order cannot take a new member directly. The cashier
            // must agree to start a fresh order, and QueryMemberInfo then runs on that new order.
            if (FileStatu == "SETTLEACCOUNTS" || FileStatu == "SAVEDACCOUNTS" || FileStatu == "DISCARDACCOUNTS")
            {
                DialogResult dr = MessageBox.Show("重新开单？", "提示", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    OpenNewOrder();
                    QueryMemberInfo();
                }
                else
                {
                    // Returning here on No skips the UI changes below, so the member number entry
                    // stays as it was and the history tab does not switch.
                    return;
                }
            }
            else if (FileStatu == "NEWFILE" && (FrmCashLBfiletotalprice.Text != "0"))
            {
                DialogResult dr = MessageBox.Show("单据尚未保存！\n是否放弃该单据？", "提示", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    OpenNewOrder();
                    QueryMemberInfo();
                }
            }
            else
            {
                // Every other state, such as a blank new order or DELETEACCOUNTS, goes straight to
                // the member lookup with no prompt.
                QueryMemberInfo();
            }
            // The member number entry becomes visible and the right panel switches to the
            // consumed-card history tab. This is the reverse of what FrmCashBtnOpen_Click does.
            labelItem2.Visible = true;
            txtMemberNo.Visible = true;
            tcHistoryTable.SelectedTab = Tab_RemoveHistoryList;	
            // Button colours are refreshed only when the member info tab is the one showing on the
            // customer panel.
            if (tabMainCustomerInfo.SelectedTab == tabMemberInfo)
            {
                ChangeButtonColor();
            }
        }
        
        /// <summary>
        /// 商品页面与项目页面切换窗体标题换化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Tab_Sale_SelectedTabChanged(object sender, SuperTabStripSelectedTabChangedEventArgs e)
        {
            // Keeps the commission grid in step with the sale tab. Switching tabs makes cell [1,0]
            // of the newly shown grid current and shows the staff shares of that grid's first row.
            SuperTabItem selectedTab = ((SuperTabControl)sender).SelectedTab;
            // Any tab other than tabProductInfo, and also a null selection, goes to the service
            // grid branch.
            if (selectedTab != null && selectedTab.Name == "tabProductInfo")
            {
                // Reading cell [1,0] expects the goods grid to already have a first row and at
                // least two columns.
                FrmCashdataGridGoodsale.CurrentCell = FrmCashdataGridGoodsale[1, 0];
                if (FrmCashdataGridGoodsale.DataSource != null)
                {
                    var serives = (SerivesInfoTable)FrmCashdataGridGoodsale.Rows[0].DataBoundItem;
                    // The commission grid is cleared before the check, so a first row with a null
                    // or empty staff list leaves the grid empty instead of showing the staff of a
                    // previously chosen row.
                    gvCommsion.DataSource = null;
                    if (serives == null || serives.VirtualStaffPercentageTables == null || serives.VirtualStaffPercentageTables.Count == 0)
                    {
                        return;
                    }
                    BindGridView_GridStaff(serives.VirtualStaffPercentageTables);
                }
            }
            else
            {
                // Same steps as the goods branch, but for the service grid. Cell [1,0] is also
                // marked selected here, not just made current.
                FrmCashdataGridfile.CurrentCell = FrmCashdataGridfile[1, 0];
                FrmCashdataGridfile[1, 0].Selected = true;
                if (FrmCashdataGridfile.DataSource != null)
                {
                    var serives = (SerivesInfoTable)FrmCashdataGridfile.Rows[0].DataBoundItem;
                    gvCommsion.DataSource = null;
                    if (serives == null || serives.VirtualStaffPercentageTables == null || serives.VirtualStaffPercentageTables.Count == 0)
                    {
                        return;
                    }
                    BindGridView_GridStaff(serives.VirtualStaffPercentageTables);
                }
            }
        }

        /// <summary>
        /// 点击第项目途述中行某个单元格时执行
        /// </summary>
        private void FrmCashdataGridfile_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click editing is allowed only while the order is new or saved. Column 1 opens
            // the service picker, column 7 opens the staff picker, and other columns do nothing.
            if (FileStatu == "NEWFILE" || FileStatu == "SAVEDACCOUNTS")
            {
                switch (e.ColumnIndex)
                {
                    case 1:
                        ChooseAddService(); //添加服务
                        break;
                        //服务人员
                    case 7:
                        ChooseAddServiceUser(); //添加用户
                        break;
                }
            }
        }

        /// <summary>
        /// Enter acts on the column of the first selected cell, so it expects at least one cell to
        /// be selected.
        /// </summary>
        private void FrmCashdataGridfile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)//回车键
            {
                int currentColumnIndex = ((DataGridView)FrmCashdataGridfile).SelectedCells[0].ColumnIndex;
                switch (currentColumnIndex)
                {
                    case 1://编辑项目
                        ChooseAddService(); //添加服务
                        break;
                    //编辑耗卡数量
                    case 5:
                        // Column 5 puts the cell into edit mode and returns at once. Column 6 is
                        // handled on purpose and does nothing.
                        MyGridView.SetDataGirdViewCurrentCloumnEdit(FrmCashdataGridfile);
                        return;
                    case 6:
                        break;

                        //服务人员
                    case 7:
                        ChooseAddServiceUser(); //添加用户
                        break;
                }
            }
        }

        /// <summary>
        /// 点击第商品销售行某个单元格时执行
        /// </summary>
        private void FrmCashdataGridGoodsale_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same rules as the service grid. Goods lines can be edited only for NEWFILE or
            // SAVEDACCOUNTS orders, with column 1 opening the goods picker and column 7 the staff
            // picker.
            if (FileStatu == "NEWFILE" || FileStatu == "SAVEDACCOUNTS")
            {
                switch (e.ColumnIndex)
                {
                    case 1:
                        ChooseAddGoods();   //添加商品      
                        break;
                        //服务人员
                    case 7:
                        ChooseAddGoodsUser();
                        break;
                }
            }
        }

        /// <summary>
        /// Enter in the goods grid uses the same column mapping as FrmCashdataGridfile_KeyDown. Its
        /// column 5 case uses break instead of return, which has the same effect because nothing
        /// follows the switch.
        /// </summary>
        private void FrmCashdataGridGoodsale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)//回车键
            {
                int currentColumnIndex = ((DataGridView)FrmCashdataGridGoodsale).SelectedCells[0].ColumnIndex;
                switch (currentColumnIndex)
                {
                    case 1://编辑项目
                        ChooseAddGoods();   //添加商品      
                        break;
                    //编辑耗卡数量
                    case 5:
                        MyGridView.SetDataGirdViewCurrentCloumnEdit(FrmCashdataGridGoodsale);
                        break;
                    case 6:
                        break;
                        //服务人员
                    case 7:
                        ChooseAddGoodsUser();
                        break;
                }
            }
        }

        private void FrmCashdataGridGoodsale_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }


        /// <summary>
        /// “服务人员”菜单添加用户事件
        /// </summary>
        private void MenuServiceUserAdd_Click(object sender, EventArgs e)
        {
            // With exactly one service row selected, staff are added to that row. With several
            // rows selected, the multi-row picker runs. With none selected, neither picker runs,
            // but the two steps below still run.
            if (FrmCashdataGridfile.SelectedRows.Count == 1)
            {
                ChooseAddServiceUser(); //添加用户
            }
            else if (FrmCashdataGridfile.SelectedRows.Count > 1)
            {
                ChooseAddServiceUserM();
            }
            // Duplicate staff are removed before the default commission is applied, so each
            // person's share is worked out once per row and not once per duplicate entry.
            DistinctStaff();
            //服务人员菜单添加用户事件后执行方法（添加之后统一刷新人员提成）
            DefaultCommissionSet();
        }

        /// <summary>
        /// 选中项目行或商品行鼠标右击
        /// </summary>
        private void FrmCashdataGridfile_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The right-click menu is not shown for settled, discarded or deleted orders. New and
            // saved orders get the menu.
            if (e.Button == MouseButtons.Right)
            {
                if (FileStatu == "SETTLEACCOUNTS" || FileStatu == "DISCARDACCOUNTS" || FileStatu == "DELETEACCOUNTS")
                {
                    return;
                }
                SelectedRows(FrmCashdataGridfile);
                // With zero or one row selected, the clicked row becomes the only selection unless
                // it was already selected. A click on the column header (row index -1) shows no
                // menu in this branch.
                if (FrmCashdataGridfile.SelectedRows.Count <= 1)
                {
                    if (((e.RowIndex >= 0)))
                    {
                        if (!FrmCashdataGridfile.Rows[e.RowIndex].Selected)
                        {
                            FrmCashdataGridfile.ClearSelection();
                            FrmCashdataGridfile.Rows[e.RowIndex].Selected = true;
                        }
                        // The current cell is moved to the clicked row before the menu opens, so
                        // the menu actions work on that row.
                        if (FrmCashdataGridfile.SelectedRows.Count == 1)
                        {
                            // A click on the row header (column -1) makes the row's first shown cell
                            // current, so the menu still acts on the clicked row.
                            int column = e.ColumnIndex >= 0 ? e.ColumnIndex : FrmCashdataGridfile.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index;
                            FrmCashdataGridfile.CurrentCell = FrmCashdataGridfile.Rows[e.RowIndex].Cells[column];
                            // The menu opens at the screen position of the mouse, not at the cell
                            // position.
                            FrmCashCMSSerivce.Show(Control.MousePosition.X, Control.MousePosition.Y);
                        }
                    }
                }
                else if (FrmCashdataGridfile.SelectedRows.Count > 1)
                {
                    FrmCashCMSSerivce.Show(Control.MousePosition.X, Control.MousePosition.Y);
                }
            }
            // A left click on column 5 (card consumption count) enters edit mode straight away,
            // but only once the grid has a data source.
            if (e.Button == MouseButtons.Left && e.RowIndex >= 0 && e.ColumnIndex == 5 && this.FrmCashdataGridfile.DataSource != null)
            {
                MyGridView.SetDataGirdViewCurrentCloumnEdit(FrmCashdataGridfile);
            }

            // A left click on the staff column (7) shows that row's commission split. If the
            // clicked cell is already selected, the handler returns and the commission grid keeps
            // what it shows.
            if (e.Button == MouseButtons.Left && e.RowIndex >= 0 && e.ColumnIndex == 7)
            {
                if (FrmCashdataGridfile.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected)
                {
                    return;
                }
                var ser = (SerivesInfoTable)FrmCashdataGridfile.Rows[e.RowIndex].DataBoundItem;
                // Cleared first, so a row with no staff entries leaves the commission grid empty,
                // as in Tab_Sale_SelectedTabChanged.
                gvCommsion.DataSource = null;
                if (ser == null || ser.VirtualStaffPercentageTables == null || ser.VirtualStaffPercentageTables.Count == 0)
                {
                    return;
                }
                BindGridView_GridStaff(ser.VirtualStaffPercentageTables);
            }
        }


        #endregion


    }
}
