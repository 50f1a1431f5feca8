/*
 * Runs the form for charging a member card. A card number comes from the second constructor, the
 * card chooser or typing, and textBox_NumberCard_TextChanged loads the matching card into CardInfo
 * and sets discount from it. Projects picked in FrmChooseProjects are added in step to SeriveList,
 * which feeds GvCardProject, and to CurrentProject. Both lists are matched by project ID, so
 * deleting a row removes that ID from both before BindGridViewProjects redraws.
 * FrmCashCharges_Load sets up the grids, shows a serial number for this charge and then runs the
 * first card lookup. Closing asks for confirmation unless close is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.UIProcess;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.ComponentModel;
using WELRONIA.Models.SysManager;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.ProjectManage;
using WELRONIA.Models;
using WELRONIA.Utility;
using log4net;
using WELRONIA.Common;
using System.Collections;

namespace WELRONIA.UI.CashManage
{
    /// <summary>
    /// 卡充值操作模块
    /// </summary>
    public partial class FrmCashCharges : BaseForm
    {

        #region 构造函数
        /// <summary>
        /// No card is preselected here, so the form waits for a number typed into
        /// textBox_NumberCard or picked through btnChooseCard.
        /// </summary>
        public FrmCashCharges()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prefills the card number. FrmCashCharges_Load later calls textBox_NumberCard_TextChanged
        /// itself, so the card is looked up after grid and staff setup have run, whatever happened
        /// when this text was assigned.
        /// </summary>
        public FrmCashCharges(string memberCardNo)
        {
            InitializeComponent();
            textBox_NumberCard.Text = memberCardNo;
        }
        #endregion

        #region 私有成员变量
        private WELRONIA.Models.CashManage.LossesRecordTable _lossesRecordTable;
        //充值历史记录
        private ChargeHistoryTable _chargehistory = new ChargeHistoryTable();

        //储存增值消费的历史记录列表
        private ChargeDetailsTable _chargeDetial = new ChargeDetailsTable();

        //生成会员卡信息的实体对象
        private MemberCardInfo CardInfo = new WELRONIA.Models.MemberManager.MemberCardInfo();

        // 生成会员操作历史对象
        private MemberOperationHistory _memberOperationHistory = new MemberOperationHistory();

        //会员操作历史列表
        private List<MemberOperationHistory> _memberOperationHistorylist = new List<MemberOperationHistory>();

        // 会员组合关系列表
        private List<MemberCombos> _memberCombosList = new List<MemberCombos>();

        //会员卡项目列表
        private List<MemberCardProject> CardProjectlist = new List<MemberCardProject>();
        //返回查询的会员卡列表
        IList<MemberCardProject> cardProjListExist = new List<MemberCardProject>();

        //设定提成比例的列表表
        List<StaffPercentageTable> StaffPercentage = new List<StaffPercentageTable>();

        //储存增值消费的历史记录列表
        List<ChargeDetailsTable> _chargeDetiallist = new List<ChargeDetailsTable>();

        ResultMessage _result = new ResultMessage();
        private decimal _chargePrice;
        private decimal _totalPrice;
        private decimal _SubPrice;

        private int PiontForGift;
        private WELRONIA.Models.CashManage.CheckoutType _checkoutType;
        private int CardProjectNUM;

        /// <summary>
        /// 用于判断退出时的标记，现金充值时点最小化才为True
        /// </summary>
        private bool close = false;
        private List<ChargeStaff> stafflistbinding = new List<ChargeStaff>();
        private IList<ProjectCombos> _projectCombosList = new List<ProjectCombos>();
        /// <summary>
        /// 教师分成占有百分比
        /// </summary>
        private double Percentage_Senior;
        /// <summary>
        /// 客服分成占有百分比
        /// </summary>
        private double Percentage_Medium;
        /// <summary>
        /// 技师分成占有百分比
        /// </summary>
        private double Percentage_Junior;

        //折扣参数，组合总价, 根据卡类型自动计算
        private int discount = 100;

        /// <summary>
        /// 当前消费的项目
        /// </summary>
        private List<ProjectInfo> CurrentProject = new List<ProjectInfo>();
        /// <summary>
        /// 当前消费的组合
        /// </summary>
        private List<Combos> CurrentCombos = new List<Combos>(); //集合中也包含消费的项目
        /// <summary>
        /// 所有商品初始化的组合
        /// </summary>
        private List<Combos> initializingCombos = new List<Combos>();//该集合中不包含消费的项目,以项目名进行区分
        /// <summary>
        /// 按编号查找消费的项目
        /// </summary>
        private List<ChargeSerive> SeriveList = new List<ChargeSerive>();
        /// <summary>
        /// 查找销售顾问列表
        /// </summary>
        private List<Employee> stafflist = new List<Employee>();

        //添加组合初始编号，每次加一
        private int combosIdCode = 1;
        private int showOrder;
        private int giftId;
        #endregion

        #region 界面控件
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.SlidePanel spTop;
        private DevComponents.DotNetBar.Controls.SlidePanel spLeft;
        private DevComponents.DotNetBar.Controls.SlidePanel spRight;
        private DevComponents.DotNetBar.SuperTabControl TabCardInfo;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabControl TabProject;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.PanelEx panelProject;
        /// <summary>
        /// Grid of selected projects. btnPush_Click reads its cells by index (4 course count, 5
        /// charge count, 6 service ID) and button_deleteProject_Click reads the ID by the column
        /// name "SerivceID", so reordering columns changes what btnPush_Click picks up.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX GvCardProject;
        private DevComponents.DotNetBar.SuperTabItem tabChildProjectInfo;
        private DevComponents.DotNetBar.PanelEx panelCardInfo;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox_CardPoints;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.Controls.ComboBoxEx combox_AllowMoney;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox_RemarkOfCard;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox_CreditLimit;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX lab;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox_Discount;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.Controls.ComboBoxEx combox_CardType;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox_CardNo;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.SuperTabItem tabChildCardInfo;
        private DevComponents.DotNetBar.SuperTabControl tabPercentInfo;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel5;
        private DevComponents.DotNetBar.PanelEx panelPercentInfo;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridStaff;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox_MoneyOfQuotiety;
        private DevComponents.DotNetBar.LabelX labelX37;
        private DevComponents.DotNetBar.SuperTabItem tabChildPercentInfo;
        private DevComponents.DotNetBar.SuperTabControl TabPrice;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.PanelEx panelPrice;
        private DevComponents.DotNetBar.LabelX labelX36;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox_RemarkOfCharge;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox_ChargeMoney;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox_totalmoney;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DevComponents.DotNetBar.SuperTabItem tabChildPrice;
        private DevComponents.DotNetBar.SuperTabControl tabMemberInfo;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.PanelEx panelMemberInfo;
        private DevComponents.DotNetBar.Controls.TextBoxX textbox_remark;
        private DevComponents.DotNetBar.LabelX lbRemark;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.Controls.TextBoxX textbox_address;
        private DevComponents.DotNetBar.LabelX lbAddress;
        private DevComponents.DotNetBar.Controls.SwitchButton switchBtn_Sex;
        private DevComponents.DotNetBar.ButtonX btn_ReturnFund;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateinput_birthday;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox_CardsTotal;
        private DevComponents.DotNetBar.Controls.TextBoxX textbox_Debt;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox_IdCard;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox_Department;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox_QICQ;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox_phone;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox_cellphone;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox_Occupation;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox_CustomerName;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox_CustomerNo;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.SuperTabItem childTabMemberInfo;
        private DevComponents.DotNetBar.SuperTabControl tabChooseCard;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel6;
        private DevComponents.DotNetBar.Controls.SlidePanel spLeftTop;
        private DevComponents.DotNetBar.ButtonX btnChooseCard;
        /// <summary>
        /// Holds the member card number that textBox_NumberCard_TextChanged looks up; the second
        /// constructor and btnChooseCard_Click write to it.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX textBox_NumberCard;
        private DevComponents.DotNetBar.LabelX lbTitleMemberCardNo;
        private DevComponents.DotNetBar.SuperTabItem tabChildChooseCard;
        private DevComponents.DotNetBar.Controls.SlidePanel spTopCardOderNo;
        /// <summary>
        /// Shows the charge serial built in FrmCashCharges_Load, prefixed with "NO.".
        /// </summary>
        private DevComponents.DotNetBar.LabelX FrmRLBSerialNum;
        private DevComponents.DotNetBar.ButtonX FrmCashChargebtncharge;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxPiont;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxCashForGift;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckIsPrint;
        private DevComponents.DotNetBar.ButtonItem btnPush;
        /// <summary>
        /// Disabled on load and whenever CurrentProject is empty; btnPush_Click enables it after
        /// the project dialog returns a list.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem button_deleteProject;
        private DevComponents.DotNetBar.ButtonItem buttonItemAddStaff;
        private DevComponents.DotNetBar.ButtonItem buttonItemRemoveStaff;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel7;
        private DevComponents.DotNetBar.SuperTabItem tabCashCard;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel8;
        private DevComponents.DotNetBar.SuperTabItem tabTimeCard;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxCashCardSaveCash;
        private DevComponents.DotNetBar.LabelX labelX38;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxCashCardPiont;
        private DevComponents.DotNetBar.Controls.TextBoxX TextBoxCashCardNo;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxCashCardtoCash;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxCashCardType;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxCashCardRemark;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxCardSaleRate;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxCashCardMAXCredit;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.LabelX labelX40;
        private DevComponents.DotNetBar.LabelX labelX39;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel9;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel10;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.SuperTabItem tabCombos;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel11;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.Controls.DataGridViewX GvCardCombos;
        private DevComponents.DotNetBar.SuperTabItem tabChildCombosInfo;
        private DevComponents.DotNetBar.ButtonItem btnPushCombos;
        private DevComponents.DotNetBar.ButtonItem btnDeleteCombos;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCardPoints;
        private DevComponents.DotNetBar.LabelX labelX41;
        private DevComponents.DotNetBar.LabelX labelX42;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbAllowMoney;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.DotNetBar.LabelX labelX43;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRemarkOfCard;
        private DevComponents.DotNetBar.LabelX labelX44;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCreditLimit;
        private DevComponents.DotNetBar.LabelX labelX45;
        private DevComponents.DotNetBar.LabelX labelX46;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDiscount;
        private DevComponents.DotNetBar.LabelX labelX47;
        private DevComponents.DotNetBar.LabelX labelX48;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbCardType;
        private DevComponents.DotNetBar.LabelX labelX49;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCardNo;
        private DevComponents.DotNetBar.LabelX labelX50;
        private DevComponents.DotNetBar.ButtonItem buttonItemAddAdviser;
        private System.Windows.Forms.ContextMenuStrip MenuStaff;
        private System.Windows.Forms.ToolStripMenuItem MenuUserAdd;
        private System.Windows.Forms.ToolStripMenuItem MenuAddAdvisor;
        private System.Windows.Forms.ToolStripMenuItem MenuDeleteChoose;
        private System.Windows.Forms.ToolStripMenuItem MenuCleanAll;
        private System.Windows.Forms.ContextMenuStrip MenuGiftForProject;
        private System.Windows.Forms.ToolStripMenuItem AddProjectForProject;
        private System.Windows.Forms.ToolStripMenuItem AddCombosForProject;
        private System.Windows.Forms.ToolStripMenuItem AddGoodsForProject;
        private System.Windows.Forms.ToolStripMenuItem AlterGiftForProject;
        private System.Windows.Forms.ContextMenuStrip MenuGiftForCombos;
        private System.Windows.Forms.ToolStripMenuItem AddProjectForCombos;
        private System.Windows.Forms.ToolStripMenuItem AddCombosForCombos;
        private System.Windows.Forms.ToolStripMenuItem AddGoodsForCombos;
        private System.Windows.Forms.ToolStripMenuItem AlterCombosGift;
        private DevComponents.DotNetBar.ButtonItem buttonItemAddGuider;
        private System.Windows.Forms.ToolStripMenuItem MenuUserAddGuider;
        #endregion


        #region 初始化加载

        private void FrmCashCharges_Load(object sender, EventArgs e)
        {
            // Grid and staff setup, NullStringToZero and GetAdviserPercentage all run before the
            // card lookup at the end of this handler, so that lookup works against initialised
            // grids.
            InitGridView();
            InitGvCardCombos();
            InitGridViewstaff();
            NullStringToZero();
            GetAdviserPercentage();

            WELRONIA.UIProcess.SerialNumMaker.SerialNumMaker serialNumMaker = new WELRONIA.UIProcess.SerialNumMaker.SerialNumMaker();
            // The template string and the current user go to SerialNumMaker, which returns the
            // code for this charge; it is made once per opening of the form and is only displayed
            // here.
            string ChargeCode = serialNumMaker.SerialNumMakerFunction("[ST&CZ]%[YY]%[MM]%[DD]%[HH]%[mm]%[ss]%[NO&4&2]", base.CurrentUser);

            FrmRLBSerialNum.Text = "NO." + ChargeCode;

            // Nothing has been chosen yet, so removing staff and deleting projects start disabled;
            // btnPush_Click turns project deletion back on.
            buttonItemRemoveStaff.Enabled = false;
            button_deleteProject.Enabled = false;
            // Runs the card lookup directly with the load event's arguments, so a number set by
            // the second constructor is loaded once setup is done; with an empty box the call does
            // nothing.
            textBox_NumberCard_TextChanged(sender, e);

        }
        #endregion


        /// <summary>
        /// 检索可选会员卡
        /// </summary>
        private void btnChooseCard_Click(object sender, EventArgs e)
        {
            // Modal chooser whose selected card comes back in its Tag as a MemberCardInfo; a null
            // Tag leaves the current number unchanged.
            WELRONIA.UI.Customers.FrmChooseMemberCard fm = new WELRONIA.UI.Customers.FrmChooseMemberCard();
            fm.ShowDialog();
            if (fm.Tag != null)
            {
                string temcardNO = ((MemberCardInfo)fm.Tag).MemberCardNo;
                // Only the number is copied from the dialog's object; CardInfo itself is set only
                // in textBox_NumberCard_TextChanged.
                this.textBox_NumberCard.Text = temcardNO;
            }
        }



        private void FrmCashCharges_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With close false, any close path, btnClose_Click included, asks for confirmation and
            // any answer but Yes sets e.Cancel so the form stays open; with close true the form
            // closes without asking.
            if (!close)
            {
                if (MessageBox.Show("真的取消充值？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Goes through FrmCashCharges_FormClosing, so the cancel confirmation still applies.
            this.Close();
        }

        //根据会员卡编号联动会员卡信息
        private void textBox_NumberCard_TextChanged(object sender, EventArgs e)
        {
            // A fresh MemberCardInfo serves as the query object carrying only the card number; the
            // number is assigned untrimmed even though the emptiness check below trims.
            MemberCardInfo temCard = new MemberCardInfo();
            temCard.MemberCardNo = textBox_NumberCard.Text;
            // Blank or whitespace-only text skips the lookup, leaving CardInfo and discount as
            // they were.
            if (!string.IsNullOrEmpty(textBox_NumberCard.Text.Trim()))
            {
                IList<MemberCardInfo> MemberCardInfoList = ServiceManager.MemberCardInfoService.FindAll(temCard);
                // With no match nothing changes, so any card loaded earlier stays in CardInfo;
                // with several matches only the first is used.
                if (MemberCardInfoList.Count != 0)
                {
                    CardInfo = MemberCardInfoList[0];
                    // The card's Discount replaces the default 100 through an int cast that drops
                    // any fraction, e.g. 88.5 gives 88, before updateCardInfo refreshes the form.
                    discount = (int)CardInfo.Discount;
                    updateCardInfo();
                }
            }
        }

        #region 挑子项目：项目
        /// <summary>
        /// 挑选消费的项目，需要将已经存在于 CurrentProject 的list中的项目剔除，防止重复添加项目
        /// </summary>
        private void btnPush_Click(object sender, EventArgs e)
        {
            List<ProjectInfo> listChoosedProj = new List<ProjectInfo>();

            //当前已经消费的项目添加到 FrmChooseProjects 的formClosedItems中，防止重复选中
            List<ProjectInfo> currentProject = CurrentProject;

            //只取费用消耗项目，赠送项目不在这里挑
            currentProject = currentProject.Where<ProjectInfo>(pro => pro.VirtualIsGift == 0).ToList();

            // The dialog gets only the charged projects already chosen; CurrentProject itself is
            // untouched by the filter above, and a project present only as a gift is absent from
            // this list, so it can be picked again as a charged one.
            WELRONIA.UI.Project.FrmChooseProjects frmCp = new WELRONIA.UI.Project.FrmChooseProjects(currentProject);
            frmCp.ShowDialog();

            //接收返回的项目
            listChoosedProj = (List<ProjectInfo>)frmCp.Tag;

            //从 listChoosedProj 的项目中去除已经存在于 currentProject 的项目，变相使用户不能挑相同项目 
            if (listChoosedProj != null)
            {
                // Each pass drops chosen entries whose ProjectId equals one existing charged
                // project, e.g. existing IDs 3 and 7 with chosen 3 and 5 leaves only 5. A null Tag
                // leaves listChoosedProj null and skips this and the adding step.
                foreach (var item in currentProject)
                {
                    listChoosedProj = listChoosedProj.Where<ProjectInfo>(te => te.ProjectId != item.ProjectId).ToList();
                }
            }

            if (listChoosedProj != null)      //如果选择则绑定
            {
                //项目绑定
                for (int i = 0; i < listChoosedProj.Count; i++)
                {
                    // Each new project gets a ChargeSerive with Num 0, so SeriveList and
                    // CurrentProject grow together in the same order and share the ID that
                    // deletion matches on.
                    ChargeSerive temService = new ChargeSerive();
                    temService.SerivceNo = listChoosedProj[i].ProjectCode;
                    temService.SeriveName = listChoosedProj[i].ProjectName;
                    temService.SerivceID = listChoosedProj[i].ProjectId;
                    temService.Num = 0;
                    temService.Price = listChoosedProj[i].UnitPrice;
                    temService.SeriveType = listChoosedProj[i].VirtualProjecTypeName;
                    SeriveList.Add(temService);

                    listChoosedProj[i].VirtualIsGift = 0;  //全部添加的新项目都是消费的项目
                    CurrentProject.Add(listChoosedProj[i]);  //将整个集合添加到未保存充值的项目中
                }
                // Enabled whenever the dialog returned a list, even one the filter above emptied.
                button_deleteProject.Enabled = true;
            }

            // 判断若存在会员当前消费的项目，则需要将现有的项目与会员的已有消费的项目进行数据更新
            //把输出的加入集合放在CurrentProject中集合中,说明，即使填写“消费金额”也没有算入下面遍历的条件    表格第6列
            for (int i = 0; i < GvCardProject.RowCount; ++i)
            {
                // Before rebinding, the course count (column 4) and charge count (column 5)
                // already in the grid are copied into each SeriveList entry whose SerivceID equals
                // column 6, so those counts are held in SeriveList when BindGridViewProjects runs.
                // Projects just added have no row yet and keep Num 0.
                foreach (var temp in SeriveList) // id  次数     消费次数
                {
                    // Convert.ToInt32 returns 0 for a null cell and throws FormatException on
                    // non-numeric text; when several entries share an ID each takes the matching
                    // row's values, and a later row with the same ID overwrites an earlier one.
                    if (Convert.ToInt32(GvCardProject.Rows[i].Cells[6].Value) == temp.SerivceID)
                    {
                        temp.Num = Convert.ToInt32(GvCardProject.Rows[i].Cells[4].Value);   //项目疗程，已选
                        temp.ChargeNUM = Convert.ToInt32(GvCardProject.Rows[i].Cells[5].Value);
                    }
                }
            }

            // Redraws from the updated lists; this also runs when the dialog returned nothing.
            BindGridViewProjects();//绑定已选项目
        }
        #endregion


        #region 删除项目
        /// <summary>
        /// 从项目节点中删除数据
        /// 绑定最新SeriveList，CurrentProject后 绑定
        /// </summary>
        private void button_deleteProject_Click(object sender, EventArgs e)
        {
            //判断是否已经添加了项目,如果没有添加项目则不执行任何操作，并把“删除” 禁用
            if (CurrentProject.Count <= 0)
            {
                button_deleteProject.Enabled = false;
                return;
            }
            // The selected grid row index is used directly as a position in SeriveList, so rows
            // must appear in SeriveList order, and a cell must be selected because
            // SelectedCells[0] is read without a check. Entries flagged exsit stop the deletion
            // here.
            if (SeriveList[GvCardProject.SelectedCells[0].RowIndex].exsit == true)
            {
                System.Windows.Forms.MessageBox.Show("已绑定，无法删除！");
                return;
            }
            else
            {
                //添加序号
                foreach (var temp in SeriveList)
                {
                    // Stores each entry's current position as VirtualShowOrder so the order can be
                    // restored after the lists are rebuilt.
                    temp.VirtualShowOrder = SeriveList.IndexOf(temp);
                }

                //两个集合，去除掉对应选中行的项目数据
                // Every entry with the selected row's SerivceID is removed, not just one row; gift
                // rows of other projects stay. The same ID is matched against ProjectId in
                // CurrentProject so both lists stay in step.
                List<ChargeSerive> listChargeSerive = SeriveList.Where<ChargeSerive>(ser => (ser.SerivceID != System.Convert.ToInt32(GvCardProject.Rows[GvCardProject.SelectedCells[0].RowIndex].Cells["SerivceID"].Value))).ToList();    //排除当前项目的chargeSerice
                // e.g. SeriveList IDs 3, 5, 8 with the row for 3 selected leaves 5 and 8 in both
                // lists.
                List<ProjectInfo> listProject = CurrentProject.Where<ProjectInfo>(cur => (cur.ProjectId != System.Convert.ToInt32(GvCardProject.Rows[GvCardProject.SelectedCells[0].RowIndex].Cells["SerivceID"].Value))).ToList();//排除当前项目的cardProject

                ////唯一一套重新添加的方式：其他方式，会使赠送项目丢失
                SeriveList.Clear();
                // CurrentProject is refilled in place, so the same list object stays in use;
                // SeriveList is refilled and then replaced by the sorted copy below.
                CurrentProject.Clear();
                SeriveList.AddRange(listChargeSerive);
                CurrentProject.AddRange(listProject);

                //重新按照序号排序
                SeriveList = SeriveList.OrderBy<ChargeSerive, int>(ser => ser.VirtualShowOrder).ToList();

                if (CurrentProject.Count <= 0)
                {
                    // Deleting the last project turns the button off until btnPush_Click adds
                    // more.
                    button_deleteProject.Enabled = false;
                }

               
                // Rebinds the grid from the trimmed lists so the removed rows disappear.
                BindGridViewProjects();
            }
        }
        #endregion
    }
}
