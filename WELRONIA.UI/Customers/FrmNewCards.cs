/*
 * A card-issuing form that gathers a customer, the projects to put on the card and the staff who
 * earn commission, then saves the card through a save routine chosen by the sale type string.
 * Customer identity lives in _customerId and _customerType. The preset constructor, the customer
 * picker and the new-customer dialog set these fields, and each change is followed by
 * RefreshCustomerInfo. On load the form calls GetAdviserPercentage first, then refreshes a preset
 * customer, initialises the card and staff sections, and only then generates a serial number.
 * Project choices collect in CurrentProject and _memberCardProjectList, and the grid is rebound
 * after every change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.UIProcess;
using WELRONIA.Models;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.NotMemberManager;
using WELRONIA.Models.ProjectManage;
using WELRONIA.UI.Project;

namespace WELRONIA.UI.Customers
{
    /// <summary>
    /// 办卡
    /// </summary>
    public partial class FrmNewCards : BaseForm
    {
        /// <summary>
        /// While this stays true, both card-type selection handlers return at once, so filling the
        /// combo boxes does not overwrite the discount boxes.
        /// </summary>
        private bool _firstTime = true;   //是否第一次初始化页面

        //会员，客户
        private int _customerType;       //客户类型， 0为非会员， 1为会员
        /// <summary>
        /// A value of -1 (the default constructor) or any other non-positive id counts as no
        /// customer, and editing details is refused.
        /// </summary>
        private int _customerId;

        /// <summary>
        /// Only the three-argument constructor sets this, and it makes Load refresh the customer
        /// before the page is initialised.
        /// </summary>
        private bool _isSet;
        /// <summary>
        /// Holds one entry per chosen project, with Times starting at 1 and the grid edits copied
        /// back; a leading entry with ProjectId 0 is dropped when projects are added.
        /// </summary>
        private List<MemberCardProject> _memberCardProjectList = new List<MemberCardProject>();
        //打折比例
        private double Percentage_Senior;
        private double Percentage_Medium;
        private double Percentage_Junior;

        //项目
        private int _saleTypeId;
        /// <summary>
        /// Saving dispatches on this exact value, so anything other than the four known codes ends
        /// with an error message.
        /// </summary>
        private string _saleType = string.Empty;

        private IList<ProjectCombos> _projectCombosList = new List<ProjectCombos>();
        private List<ProjectInfo> CurrentProject = new List<ProjectInfo>();
        private List<Combos> CurrentCombos = new List<Combos>();
        private List<ChargeStaff> stafflistbinding = new List<ChargeStaff>();
        private List<StaffPercentageTable> _staffPercentageList = new List<StaffPercentageTable>();
        private List<Combos> _giftCombos = new List<Combos>();
        //赠送记录显示顺序
        private int showOrder;
        //赠送记录用
        private int giftId;

        //原卡
        private WELRONIA.Models.FreeCardManage.CardSaleRecord _cardSaleRecord; //原卡记录

        private int combosIdCode = 1;//防止添加重复

        private int discount = 100;

        /// <summary>
        /// Opens with no customer and no sale type preset.
        /// </summary>
        public FrmNewCards()
        {
            InitializeComponent();
            _isSet = false;
            _customerType = 0;
            _customerId = -1;
        }
        /// <summary>
        /// Presets the sale type and customer, with customerType 1 for a member and 0 for a
        /// non-member.
        /// </summary>
        public FrmNewCards(string saleType, int customerId, int customerType)
        {
            InitializeComponent();

            _isSet = true;

            _saleType = saleType;
            _customerId = customerId;
            _customerType = customerType;
        }
        /// <summary>
        /// 初始化页面
        /// </summary>
        private void FrmNewCards_Load(object sender, EventArgs e)
        {

            GetAdviserPercentage();


            if (_isSet)
            {
                RefreshCustomerInfo();
            }

            // Runs after any customer refresh, so card setup already sees the preset customer.
            InitPage();//初始化卡信息
            InitGridViewstaff();//员工信息初始化
            WELRONIA.UIProcess.SerialNumMaker.SerialNumMaker snm = new WELRONIA.UIProcess.SerialNumMaker.SerialNumMaker();
            // The pattern and the current user are passed to the serial number maker, and its
            // result is shown as the card's number.
            Label_SerialNum.Text = snm.SerialNumMakerFunction("[ST&BK]%[YY]%[MM]%[DD]%[HH]%[mm]%[ss]%[NO&4&2]", CurrentUser);
            // Tab index 1 shows the editable price box in place of the computed total label.
            if (TabCardInfo.SelectedTabIndex == 1)
            {
                txtPriceCards.Visible = true;
                labTotalMoney.Visible = false;

            }
            else
            {
                txtPriceCards.Visible = false;
                labTotalMoney.Visible = true;
            }
        }

        /// <summary>
        /// 选择客户
        /// </summary>
        private void btn_ChooseCustomer_Click(object sender, EventArgs e)
        {
            FrmAllCustomerInfo customerForm = new FrmAllCustomerInfo();
            DialogResult dr = customerForm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                MemberInfo memberInfo = customerForm.GetMemberInfo();
                MemberNotInfo memberNotInfo = customerForm.GetNotMemberInfo();
                // A null member result means the picked record is a non-member, so the id and type
                // come from the non-member info instead.
                if (memberInfo != null)
                {
                    _customerId = memberInfo.MemberId;
                    _customerType = 1;
                    RefreshCustomerInfo();
                }
                else
                {
                    _customerId = memberNotInfo.MemberNotId;
                    _customerType = 0;
                    RefreshCustomerInfo();
                }
            }
        }

        /// <summary>
        /// 添加项目信息
        /// </summary>
        private void btnPush_Click(object sender, EventArgs e)
        {
            // Only non-gift projects count as the current selection; gift entries are kept out of
            // the chooser.
            List<ProjectInfo> list = CurrentProject.Where(cur => cur.VirtualIsGift == 0).ToList();
            FrmChooseProjects cp = new FrmChooseProjects(list);
            cp.ShowDialog();

            // A null Tag means the chooser returned no selection, so only the grid edits below are
            // saved.
            if (cp.Tag != null)
            {
                IList<ProjectInfo> ResultProjects = (IList<ProjectInfo>)cp.Tag;
                if (ResultProjects.Count > 0)
                {
                    button_deleteProject.Enabled = true;
                }
                // Filters out projects that are already on the card, so picking them again does
                // not add them twice. For example, if the card holds 3 and 5 and the chooser
                // returns 3, 5 and 8, only 8 is added.
                foreach (ProjectInfo item in list)
                {
                    ResultProjects = ResultProjects.Where(pro => pro.ProjectId != item.ProjectId).ToList();
                }
                foreach (ProjectInfo item in ResultProjects)
                {
                    item.VirtualIsGift = 0;
                    CurrentProject.Add(item);
                    _memberCardProjectList.Add(new MemberCardProject()
                    {
                        ProjectId = item.ProjectId,
                        ProjectCode = item.ProjectCode,
                        Times = 1,
                        Price = item.UnitPrice,
                        OperatorId = CurrentUser.Userid,
                        InsertDateTime = DateTime.Now,
                        ProjectName = item.ProjectName,
                        ProjectTypeName = item.VirtualProjecTypeName,
                        VirtualProjectInfo = new List<ProjectInfo>() { item },
                        CombosId = 0,
                        Deadline = DateTime.Now,
                        IsGift = 0
                    });
                    // Keeps a running total in the label text, which must parse as a decimal. For
                    // example, a total of 200 plus a unit price of 80 gives 280.
                    labTotalMoney.Text = (Convert.ToDecimal(labTotalMoney.Text.Trim()) + item.UnitPrice).ToString();
                }
                if (_memberCardProjectList.Count != 0)
                {
                    // Only a placeholder in the first position is removed; a ProjectId 0 entry
                    // anywhere else stays.
                    if (_memberCardProjectList[0].ProjectId == 0)
                    {
                        _memberCardProjectList.RemoveAt(0);
                    }
                }
            }
            //保存用户修改的项目信息
            for (int i = 0; i < GvCardProject.RowCount; i++)
            {
                foreach (MemberCardProject item in _memberCardProjectList)
                {
                    if (Convert.ToInt32(GvCardProject.Rows[i].Cells[0].Value.ToString()) == item.ProjectId)
                    {
                        item.Times = Convert.ToInt32(GvCardProject.Rows[i].Cells[5].Value.ToString());
                    }
                }
            }
            BindGvProjectInfoAfter();
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            // Stops before any prompt when isExistCard reports a conflict for this sale type.
            if (isExistCard(_saleType))
            {
                return;
            }
            // Commission staff are optional, but the user must confirm before saving without any.
            if (stafflistbinding.Count == 0)
            {
                if (MessageBox.Show("尚未选择提成员工，是否继续操作？", "注意", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
            }
            // The form closes with OK only when the chosen save routine reports success; a failure
            // leaves it open.
            if (_saleType == "NUMCARDS")
            {
                if (NewCardForNumCard())
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
            else if (_saleType == "COMBOSCARDS")
            {
                if (NewCardForCombosCard())
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
            else if (_saleType == "PRICECARDS")
            {
                if (NewCardForPriceCard())
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
            else if (_saleType == "TIMECARDS")
            {
                if (NewCardForTimeCard())
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
            else
            {
                MessageBox.Show("没有指定办卡类型，不能办卡，请重试！", "错误");
            }

        }

        /// <summary>
        /// 弹出菜单--点击
        /// </summary>
        private void addMenu_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 修改资料
        /// </summary>
        private void btn_ModifyMember_Click(object sender, EventArgs e)
        {
            if (_customerId <= 0)
            {
                MessageBox.Show("没有选中任何客户信息，不能修改", "提示");
                return;
            }
            // Both the non-member and member branches open their detail editor with flag 1 on the
            // stored record, and refresh the customer only if the editor returns OK.
            if (_customerType == 0)
            {
                //非会员
                FrmNotMemberDetail memberDetailForm = new FrmNotMemberDetail();
                memberDetailForm.SetFlag(1);
                MemberNotInfo memberNotInfo = ServiceManager.MemberNotInfoService.FindById(_customerId);
                memberDetailForm.SetMemberNotInfo(memberNotInfo);
                DialogResult dr = memberDetailForm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    RefreshCustomerInfo();
                }
            }
            if (_customerType == 1)
            {
                //会员
                FrmMemberDetails memberDetailForm = new FrmMemberDetails();
                memberDetailForm.SetFlag(1);
                MemberInfo memberInfo = ServiceManager.MemberInfoService.FindById(_customerId);
                memberDetailForm.SetMemberInfo(memberInfo);
                DialogResult dr = memberDetailForm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    RefreshCustomerInfo();
                }
            }


        }

        /// <summary>
        /// 新键非会员资料
        /// </summary>
        private void btn_NewCustomer_Click(object sender, EventArgs e)
        {
            // Flag 0 opens an empty editor. On OK the new non-member's id becomes the current
            // customer.
            FrmNotMemberDetail memberDetailForm = new FrmNotMemberDetail();
            memberDetailForm.SetFlag(0);
            DialogResult dr = memberDetailForm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                _customerId = memberDetailForm.GetNotMemberId();
                _customerType = 0;
                RefreshCustomerInfo();
            }
        }

        #region 附属卡事件 txy
        /// <summary>
        /// 选择卡类型
        /// </summary>
        private void combox_CardType_SelectedValueChanged(object sender, EventArgs e)
        {
            if (_firstTime)
            {
                return;
            }
            else
            {
                // Looks up the selected card type and shows its discount; when the lookup returns
                // null, the discount box keeps its old value.
                MemberCardTypeInfo cardType = ServiceManager.MemberCardTypeInfoService.FindById(Convert.ToInt32(combox_CardType.SelectedValue));
                if (cardType != null)
                {
                    textBox_Discount.Text = cardType.Discount.ToString();
                }
            }
        }
        /// <summary>
        /// Does the same lookup for the second card-type combo and fills the second discount box.
        /// </summary>
        private void combox2_CardType_SelectedValueChanged(object sender, EventArgs e)
        {
            if (_firstTime)
            {
                return;
            }
            else
            {
                MemberCardTypeInfo cardType = ServiceManager.MemberCardTypeInfoService.FindById(Convert.ToInt32(combox2_CardType.SelectedValue));
                if (cardType != null)
                {
                    textBox2_Discount.Text = cardType.Discount.ToString();
                }
            }
        }
        #endregion
    }
}
