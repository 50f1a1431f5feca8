/*
 * Builds and fills the grids and card panels of the member card transfer form, and resets or loads
 * its state. ChooseMemberCard fills memberCards; updateCardInfo and ViewAllCards then show them.
 * ViewAllCards draws the card panels through Load_GvMemberCard, which stores the first card's
 * panel in firstPan, and only then calls BindgvThisCardProjects, which reads that card from
 * firstPan.Tag. The sale type code of a card (NUMCARDS, COMBOSCARDS, PRICECARDS) picks the column
 * layout, and an Init method must run before its grid is bound. The working lists Staffs,
 * CancelProjects, TransferProjects, TransferCombos and TransferGoods are shared with the rest of
 * the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.UIProcess;
using DevComponents.DotNetBar;
using static WELRONIA.UIProcess.GridViewUtil;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.CashManage;
using System.Collections;
using WELRONIA.Models.GoodsManage;
using grproLib;
using log4net;
using WELRONIA.Models;

namespace WELRONIA.UI.Customers
{
    public partial class FrmMemberCardTransfer : BaseForm
    {
        #region 个人提成

        /// <summary>
        ///  点击删除出去按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonItem2_Click(object sender, EventArgs e)
        {
            // An empty or missing staff list makes the click do nothing.
            if (Staffs == null || Staffs.Count == 0)
                return;
            if (gvStaffPercentage.CurrentCell != null)
            {
                int rowindex = gvStaffPercentage.CurrentCell.RowIndex;
                // Filters on the StaffId of the item bound to the current row, so every entry with
                // that StaffId is dropped, not only the selected row, and Staffs becomes a new
                // list.
                Staffs = Staffs.Where(stf => stf.StaffId != ((StaffPercentageTable)gvStaffPercentage.Rows[rowindex].DataBoundItem).StaffId).ToList();
                if (Staffs.Count == 0)
                {
                    // The grid is rebound to the filtered empty list first, and Staffs is then
                    // pointed at a new empty list.
                    BindgvStaffPercentage();
                    Staffs = new List<StaffPercentageTable>();
                }
                else
                {
                    BindgvStaffPercentage();
                }
            }
        }

        /// <summary>
        /// 提成设置 --初始化
        /// </summary>
        private void InitgvStaffPercentage()
        {
            // With no ServiceManager the grid is left untouched; every Init method in this file
            // begins with the same check.
            if (ServiceManager == null)
            {
                return;
            }
            // Each entry pairs a header text with the name of a bound property, and that property
            // name is later used as the key in Columns[...].
            List<GridColumnEntity> columnList = new List<GridColumnEntity>
		        { 
		            new GridColumnEntity("员工工号","StaffId"),
                    new GridColumnEntity("员工姓名","VirtualEmployeeName"),
		            new GridColumnEntity("提成比率%","VirtualPoint"), 
		            new GridColumnEntity("提成金额","PercentagePrice")        
		        };

            gvStaffPercentage.InitGridView(columnList, true);

            // The rate and amount columns exist but stay hidden, so only the staff number and name
            // show.
            gvStaffPercentage.Columns["VirtualPoint"].Visible = false;//提成比率
            gvStaffPercentage.Columns["PercentagePrice"].Visible = false;//提成金额
            gvStaffPercentage.Columns["StaffId"].ReadOnly = true;//编号只读
            gvStaffPercentage.Columns["VirtualEmployeeName"].ReadOnly = true;//姓名只读

        }

        /// <summary>
        /// 提成设置--绑定
        /// </summary>
        private void BindgvStaffPercentage()
        {
            // Must be called again after each change, because Staffs is replaced by a new list
            // rather than edited, and the grid keeps its old source otherwise.
            GridBind<StaffPercentageTable>.BindGridView(gvStaffPercentage, Staffs);
        }

        #endregion

        /// <summary>
        /// Layout for the card's own projects when it is a count card: ProjectId is carried along,
        /// widths are 98, 118 and 88, and only VirtualTransferTime stays editable so the user can
        /// enter how many times to move.
        /// </summary>
        private void InitgvThisCardProjectsAsNumCard()
        {
            if (ServiceManager == null)
            {
                return;
            }

            List<GridColumnEntity> columnList = new List<GridColumnEntity>
		        { 
		            new GridColumnEntity("Id","ProjectId",false), 
		            new GridColumnEntity("编号", "VirtualProjectInfoProjectCode", true, 98), 
		            new GridColumnEntity("名称","ProjectName", true, 118),
                    new GridColumnEntity("单价","Price", true, 88),
                    new GridColumnEntity("剩余次数","LeavingTimes", true, 88),
                    new GridColumnEntity("转卡次数","VirtualTransferTime",false, 88)        
		        };

            gvThisCardProjects.InitGridView(columnList, true);

            gvThisCardProjects.Columns["VirtualProjectInfoProjectCode"].ReadOnly = true;
            gvThisCardProjects.Columns["ProjectName"].ReadOnly = true;
            gvThisCardProjects.Columns["Price"].ReadOnly = true;
            gvThisCardProjects.Columns["LeavingTimes"].ReadOnly = true;
            gvThisCardProjects.Columns["VirtualTransferTime"].ReadOnly = false;
        }

        /// <summary>
        /// Layout for a combo card's own entries; as with count cards, only VirtualTransferTime is
        /// left editable.
        /// </summary>
        private void InitgvThisCardProjectsAsCombosCard()
        {
            if (ServiceManager == null)
            {
                return;
            }

            List<GridColumnEntity> columnList = new List<GridColumnEntity>
		        { 
		            new GridColumnEntity("Id","CombosId",false), 
		            new GridColumnEntity("套餐名称", "VirtualCombosName"), 
		            new GridColumnEntity("套餐价格","VirtualCombosPrice"),
                    new GridColumnEntity("包含项目","VirtualProjectName"),
                    new GridColumnEntity("初始次数","Times"), 
                    new GridColumnEntity("剩余次数","LeavingTimes"),
                    new GridColumnEntity("转卡次数","VirtualTransferTime")     
		        };

            gvThisCardProjects.InitGridView(columnList, true);

            gvThisCardProjects.Columns["VirtualCombosName"].ReadOnly = true;
            gvThisCardProjects.Columns["VirtualCombosPrice"].ReadOnly = true;
            gvThisCardProjects.Columns["VirtualProjectName"].ReadOnly = true;
            gvThisCardProjects.Columns["Times"].ReadOnly = true;
            gvThisCardProjects.Columns["LeavingTimes"].ReadOnly = true;
            gvThisCardProjects.Columns["VirtualTransferTime"].ReadOnly = false;

        }

        /// <summary>
        /// Layout for the target card's projects when it is a count card; no ReadOnly flags are set
        /// afterwards, so editability is whatever InitGridView gives.
        /// </summary>
        void InitgvTransferProjectsAsNumCard()
        {
            if (ServiceManager == null)
            {
                return;
            }

            List<GridColumnEntity> columnList = new List<GridColumnEntity>
		        { 
		            new GridColumnEntity("Id","ProjectId",false), 
		            new GridColumnEntity("编号", "VirtualProjectCode", true, 98), 
		            new GridColumnEntity("名称","ProjectName", true, 118),
                    new GridColumnEntity("单价","VirtualOriginalPrice", true, 88),
                    new GridColumnEntity("折后价","Price", true, 88),
                    new GridColumnEntity("充值次数","VirtualChargeTime",false, 88)        
		        };

            gvTransferProjects.InitGridView(columnList, true);
        }

        /// <summary>
        /// Layout for the target card's combos; the four display columns are made read-only.
        /// </summary>
        void InitgvTransferProjectsAsCombosCard()
        {
            if (ServiceManager == null)
            {
                return;
            }

            List<GridColumnEntity> columnList = new List<GridColumnEntity>
		        { 
		            new GridColumnEntity("Id","CombosId",false), 
		            new GridColumnEntity("套餐名称", "VirtualCombosName"), 
		            new GridColumnEntity("套餐价格","VirtualCombosPrice"),
                    new GridColumnEntity("包含项目","ProjectName"),
                    new GridColumnEntity("初始次数","Times")          
		        };

            gvTransferProjects.InitGridView(columnList, true);

            gvTransferProjects.Columns["VirtualCombosName"].ReadOnly = true;
            gvTransferProjects.Columns["VirtualCombosPrice"].ReadOnly = true;
            gvTransferProjects.Columns["ProjectName"].ReadOnly = true;
            gvTransferProjects.Columns["Times"].ReadOnly = true;
        }
        /// <summary>
        /// 转让产品
        /// </summary>
        void InitgvTransferProjectsAsGoods()
        {
            if (ServiceManager == null)
            {
                return;
            }

            List<GridColumnEntity> columnList = new List<GridColumnEntity>
		        { 
		            new GridColumnEntity("Id","GoodsId",false), 
		            new GridColumnEntity("产品名称", "GoodsName"), 
		            new GridColumnEntity("产品单价","PriceCurrentRetail"),
                    new GridColumnEntity("产品单位","VirtualUnitName"),
                    new GridColumnEntity("转换数量","VirtualChargeNum")          
		        };

            gvTransferProjects.InitGridView(columnList, true);

            gvTransferProjects.Columns["GoodsName"].ReadOnly = true;
            gvTransferProjects.Columns["PriceCurrentRetail"].ReadOnly = true;
            gvTransferProjects.Columns["VirtualUnitName"].ReadOnly = true;
        }

        private void BindgvThisCardProjects()
        {
            // Needs firstPan, which Load_GvMemberCard sets only when it draws into panFirstCard.
            if (firstPan == null)
                return;
            MemberCardInfo mci = (MemberCardInfo)firstPan.Tag;
            // Queries by example: a MemberCardProject with only MemberCardId set stands for the
            // filter.
            IList<MemberCardProject> projects = ServiceManager.MemberCardProjectService.FindAll(new MemberCardProject() { MemberCardId = mci.MemberCardId });
            // The sale type is read from the first entry of VirtualMemberCardSaleTypeInfo, so that
            // list must hold at least one item. Any code other than the three listed keeps the
            // previous column layout and still binds.
            if (mci.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "NUMCARDS")
            {
                InitgvThisCardProjectsAsNumCard();

            }
            else if (mci.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "COMBOSCARDS")
            {
                InitgvThisCardProjectsAsCombosCard();
            }
            else if (mci.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "PRICECARDS")
            {
                // A stored value card has no projects, so the grid is emptied and nothing is
                // bound.
                gvThisCardProjects.DataSource = null;
                return;
            }

            // Entries with LeavingTimes of 0 are used up and are neither shown nor placed in
            // CancelProjects.
            projects = projects.Where(mem => mem.LeavingTimes != 0).ToList();
            // The cast holds because ToList returns a List; CancelProjects and the grid then share
            // that same list.
            CancelProjects = (List<MemberCardProject>)projects;
            GridBind<MemberCardProject>.BindGridView(gvThisCardProjects, projects);
        }

        /// <summary>
        /// 绑定转卡中的项目
        /// </summary>
        private void BindgvTransferCardProjects()
        {
            // TheTransferCard must already be set; its sale type picks both the column layout and
            // which add and delete buttons show.
            MemberCardInfo tempMci = TheTransferCard;
            if (tempMci.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "NUMCARDS")
            {
                InitgvTransferProjectsAsNumCard();
                btnAddProjects.Visible = true;
                btnDeleteProjects.Visible = true;
                btnAddCombos.Visible = false;
                btnDeleteCombos.Visible = false;
                btnAddGoods.Visible = false;
                btnDeleteGoods.Visible = false;
            }
            else if (tempMci.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "COMBOSCARDS")
            {
                InitgvTransferProjectsAsCombosCard();
                btnAddProjects.Visible = false;
                btnDeleteProjects.Visible = false;
                btnAddCombos.Visible = true;
                btnDeleteCombos.Visible = true;
                btnAddGoods.Visible = false;
                btnDeleteGoods.Visible = false;
            }
            else if (tempMci.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "PRICECARDS")
            {
                // For a stored value card the grid and buttons are left as they were.
                return;
            }

            // Projects win over combos: if both lists hold items only TransferProjects is shown.
            // Combos are also MemberCardProject rows, so the same binder serves both.
            if (TransferProjects.Count > 0)
            {

                GridBind<MemberCardProject>.BindGridView(gvTransferProjects, TransferProjects);

            }
            else if (TransferCombos.Count > 0)
            {
                GridBind<MemberCardProject>.BindGridView(gvTransferProjects, TransferCombos);
            }
            else
            {
                gvTransferProjects.DataSource = null;
            }
        }

        /// <summary>
        ///  绑定转卡的产品
        /// </summary>
        private void BindgvTransferCardGoods()
        {
            // Expects the goods columns from InitgvTransferProjectsAsGoods, which RadioBoxChecked
            // sets up when goods mode is chosen.
            GridBind<InvGoods>.BindGridView(gvTransferProjects, TransferGoods);
        }

        /// <summary>
        /// 界面清空
        /// </summary>
        private void InitPage()
        {

            // A fixed 1900-01-01 date stands for an empty birthday.
            dateinput_birthday.Value = Convert.ToDateTime("1900-01-01");
            textBox_Occupation.Text = string.Empty;
            textBox_CustomerName.Text = string.Empty;
            textBox_IdCard.Text = string.Empty;
            textBox_phone.Text = string.Empty;
            textBox_QICQ.Text = string.Empty;
            textBox_cellphone.Text = string.Empty;
            textBox_Department.Text = string.Empty;
            textbox_address.Text = string.Empty;
            textbox_remark.Text = string.Empty;
            // Taken before memberCards.Clear below, so it shows the number of cards being cleared.
            textBox_CardsTotal.Text = memberCards.Count.ToString();

            panFirstCard.Visible = false;
            panSecondCard.Visible = false;
            panThirdCard.Visible = false;


            // Puts the three card slots back under panCards.
            panFirstCard.Parent = panCards;
            panSecondCard.Parent = panCards;
            panThirdCard.Parent = panCards;
            // Mode 0 empties all three card slots and panTransfer.
            ClearMemberCard(0);
            memberCards.Clear();

            // The combo box is detached before its list is emptied.
            cmbChooseMemberCard.DataSource = null;

            txtTransferAmount.Text = "0";
            labReferenceAmount.Text = "0";
            txtTotalAmount.Text = "0";
            txtAmountSupplement.Text = "0";

            gvThisCardProjects.DataSource = null;
            gvTransferProjects.DataSource = null;

            // New list instances replace the old ones; grids bound earlier still point at the old
            // lists until they are bound again.
            CancelProjects = new List<MemberCardProject>();
            TransferProjects = new List<MemberCardProject>();
            TransferCombos = new List<MemberCardProject>();
            Staffs = new List<StaffPercentageTable>();

            TransferGoods = new List<InvGoods>();

            txtMemberCardNo.Focus();
            radTransferProject.Checked = true;
        }

        private void ChooseMemberCard()
        {
            // The dialog is modal and returns the chosen card through Tag; a null Tag means
            // nothing was chosen and memberCards is unchanged.
            FrmChooseMemberCard frmcmc = new FrmChooseMemberCard();
            frmcmc.ShowDialog();
            int memberId = 0;
            if (frmcmc.Tag != null)
            {
                memberId = ((MemberCardInfo)frmcmc.Tag).MemberId;

                // Loads every card of that member and keeps only those whose State is "RUNNING".
                IList<MemberCardInfo> memberCard = ServiceManager.MemberCardInfoService.FindAll(new MemberCardInfo()
                {
                    MemberId = memberId
                });
                memberCard = memberCard.Where(card => card.State == "RUNNING").ToList();

                // Appends, so cards already in memberCards stay in front of the new ones.
                memberCards.AddRange(memberCard);
            }
        }

        private void updateCardInfo()
        {
            if (memberCards.Count > 0)
            {
                // Customer fields come from the first card's VirtualMemberInfo[0]; a Sex of "MAN"
                // sets the switch on, any other value sets it off.
                MemberCardInfo mci = memberCards[0];
                if (mci != null)
                {
                    textBox_CustomerNo.Text = mci.VirtualMemberInfo[0].MemberNo;
                    if (mci.VirtualMemberInfo[0].Sex == "MAN")
                    {
                        switchBtn_Sex.Value = true;
                    }
                    else
                    {
                        switchBtn_Sex.Value = false;
                    }
                    dateinput_birthday.Value = mci.VirtualMemberInfo[0].MemberBirthday;
                    textBox_Occupation.Text = mci.VirtualMemberInfo[0].MemberOccupation;
                    textBox_CustomerName.Text = mci.VirtualMemberInfo[0].MemberName;
                    textBox_IdCard.Text = mci.VirtualMemberInfo[0].IdCard;
                    textBox_phone.Text = mci.VirtualMemberInfo[0].Phone;
                    textBox_QICQ.Text = mci.VirtualMemberInfo[0].QICQ;
                    textBox_cellphone.Text = mci.VirtualMemberInfo[0].TellPhone;
                    textBox_Department.Text = mci.VirtualDepartmentName;
                    textbox_address.Text = mci.VirtualMemberInfo[0].Address;
                    textbox_remark.Text = mci.VirtualMemberInfo[0].Remark;
                    textBox_CardsTotal.Text = memberCards.Count.ToString();

                    // Sums Arrearage over all cards, e.g. cards owing 100.5 and 20 show "120.5".
                    decimal debt = new decimal(0);
                    for (int i = 0; i < memberCards.Count; i++)
                    {
                        debt = debt + memberCards[i].Arrearage;
                    }
                    textbox_Debt.Text = Convert.ToString(debt);
                }
            }
        }

        private void ViewAllCards()
        {
            // One slot is shown per card up to three; with five cards all three slots show.
            if (memberCards.Count == 0)
            {
                return;
            }
            else if (memberCards.Count == 1)
            {
                panFirstCard.Visible = true;
                panSecondCard.Visible = false;
                panThirdCard.Visible = false;
            }
            else if (memberCards.Count == 2)
            {
                panFirstCard.Visible = true;
                panSecondCard.Visible = true;
                panThirdCard.Visible = false;
            }
            else if (memberCards.Count >= 3)
            {
                panFirstCard.Visible = true;
                panSecondCard.Visible = true;
                panThirdCard.Visible = true;
            }

            // At most three cards are drawn. Any card after the third is skipped.
            int count = 0;
            foreach (var cards in memberCards)
            {
                count++;
                switch (count)
                {
                    case 1:
                        Load_GvMemberCard(cards, panFirstCard);
                        break;
                    case 2:
                        Load_GvMemberCard(cards, panSecondCard);
                        break;
                    case 3:
                        Load_GvMemberCard(cards, panThirdCard);
                        break;
                    default:
                        break;
                }
            }

            // Runs after the loop so that firstPan already holds the panel of the first card.
            BindgvThisCardProjects();
        }

        private void Load_GvMemberCard(MemberCardInfo cardinfo, Panel parentPanel)
        {
            // Only panCards and panTransfer as parents clear old cards first; drawing into a card
            // slot adds to what is already there.
            if (parentPanel.Name == "panCards")
            {
                ClearMemberCard(0);
            }
            else if (parentPanel.Name == "panTransfer")
            {
                ClearMemberCard(2);
            }

            // Each card becomes a 240 by 150 panel named by the card number, with the card itself
            // in Tag for later lookups.
            Panel pan = new Panel();
            pan.Name = cardinfo.MemberCardNo;
            // Only the first slot updates firstPan, which BindgvThisCardProjects reads.
            if (parentPanel.Name == "panFirstCard")
                firstPan = pan;
            pan.Tag = cardinfo;
            pan.Width = 240;
            pan.Height = 150;
            pan.ForeColor = Color.Black;
            // Style value 0 is FontStyle.Regular; the labels below pass 1, which is Bold.
            pan.Font = new Font("宋体", (float)(15), (FontStyle)Convert.ToInt32(0));
            Image img = GetCardTypeImg(cardinfo);
            if (img != null)
            {
                pan.BackgroundImage = img;
            }
            pan.BackgroundImageLayout = ImageLayout.Stretch;

            pan.Parent = parentPanel;
            // The position comes from the form fields x and y.
            pan.Location = new System.Drawing.Point(x, y);
            // Only the panel is wired to btn_Click; clicks that land on the labels raise the
            // label's own Click, not the panel's.
            pan.Click += new System.EventHandler(this.btn_Click);

            Label labCardName = new Label();
            labCardName.TextAlign = ContentAlignment.MiddleRight;
            labCardName.Name = cardinfo.MemberCardNo;
            labCardName.Width = 205;
            labCardName.Height = 23;
            labCardName.Text = "No." + cardinfo.MemberCardNo;
            labCardName.ForeColor = Color.White;
            labCardName.Font = new Font("宋体", (float)(8), (FontStyle)Convert.ToInt32(1));
            labCardName.Parent = pan;
            // Docked to the bottom, the card number sits along the lower edge of the card image.
            labCardName.Dock = DockStyle.Bottom;
            pan.Controls.Add(labCardName);

            Label labCardType = new Label();
            labCardType.Name = "labCardType" + cardinfo.MemberCardNo;
            labCardType.Width = 240;
            labCardType.Height = 23;
            labCardType.Text = cardinfo.VirtualSaleCardTypeName;
            labCardType.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            labCardType.Font = new Font("宋体", (float)(9), (FontStyle)Convert.ToInt32(1));
            labCardType.ForeColor = Color.Yellow;
            pan.Controls.Add(labCardType);
            labCardType.Parent = pan;
            // The type label is placed at a fixed offset inside the card.
            labCardType.Location = new Point(60, 80);

            parentPanel.Controls.Add(pan);
        }

        private Image GetCardTypeImg(MemberCardInfo memberCardInfo)
        {
            string imgStr = "null";
            // No card type info means no image; Load_GvMemberCard then leaves the background
            // empty.
            if (memberCardInfo.VirtualMemberCardTypeInfo.Count == 0)
            {
                return null;
            }
            MemberCardTypeInfo mcti = memberCardInfo.VirtualMemberCardTypeInfo[0];
            // Maps the card type code to a resource name; an unmatched code leaves the name
            // "null", and GetObject returns null when no resource has that name.
            if (mcti.MemberCardTypeNo == "Nomal")
            {
                imgStr = "nomal";
            }
            else if (mcti.MemberCardTypeNo == "Gold")
            {
                imgStr = "gold";
            }
            else if (mcti.MemberCardTypeNo == "Platinum")
            {
                imgStr = "pt";
            }
            else if (mcti.MemberCardTypeNo == "Diamond")
            {
                imgStr = "diam";
            }

            return (Image)Properties.Resources.ResourceManager.GetObject(imgStr);
        }

        private void ClearMemberCard(int type)
        {
            // Mode 0 clears all card slots and panTransfer, 1 only the three slots, 2 only
            // panTransfer; any other value clears nothing.
            if (type == 0)
            {
                panFirstCard.Controls.Clear();
                panSecondCard.Controls.Clear();
                panThirdCard.Controls.Clear();
                panTransfer.Controls.Clear();
            }
            if (type == 1)
            {
                panFirstCard.Controls.Clear();
                panSecondCard.Controls.Clear();
                panThirdCard.Controls.Clear();
            }
            if (type == 2)
            {
                panTransfer.Controls.Clear();
            }
        }

        private void SetcmbChooseMemberCard()
        {
            // Display and value members are set before DataSource so the first render already uses
            // them. A plain List gives no change notice, so later changes to memberCards need a
            // fresh bind.
            cmbChooseMemberCard.DisplayMember = "VirtualSaleCardTypeName";
            cmbChooseMemberCard.ValueMember = "MemberCardNo";
            cmbChooseMemberCard.DataSource = memberCards;
        }

        private Control GetPbControl(string strName)
        {
            string strCardName = strName;
            // Searches only the form's direct children, so a control nested in a panel is not
            // found.
            return GetControl(this, strCardName);
        }

        /// <summary>
        /// 在指定的父控件(容器控件)中根据给出的id查找子控件
        /// </summary>
        /// <param name="ct">指定的父控件，以这个控件为基础查询</param>
        /// <param name="name">子控件的ID</param>
        /// <returns>返回查询到的子控件</returns>
        public static Control GetControl(Control ct, string name)
        {
            // The false argument limits Find to the immediate children of ct; the first match is
            // returned, or null when none.
            Control[] control = ct.Controls.Find(name, false);
            if (control.Length > 0)
            {
                return control[0];
            }
            return null;
        }

        private void RadioBoxChecked()
        {
            if (memberCards == null || memberCards.Count == 0)
                return;
            // All three transfer lists are emptied first, so switching mode drops any items picked
            // so far.
            TransferGoods.Clear();
            TransferCombos.Clear();
            TransferProjects.Clear();
            if (radTransferProject.Checked)
            {
                cmbChooseMemberCard.Enabled = true;
                btnNewCard.Enabled = true;
                tabTransferProject.Text = "转卡项目";
                btnAddGoods.Visible = false;
                btnDeleteGoods.Visible = false;
                // Project mode re-runs the card selection handler with a dummy sender to rebuild
                // the transfer grid.
                cmbChooseMemberCard_SelectedIndexChanged(new object(), new EventArgs());
                return;
            }
            if (radTransferGoods.Checked)
            {
                cmbChooseMemberCard.Enabled = false;
                btnNewCard.Enabled = false;
                tabTransferProject.Text = "转卡产品";
                btnAddProjects.Visible = false;
                btnDeleteProjects.Visible = false;
                btnAddGoods.Visible = true;
                btnDeleteGoods.Visible = true;
                // Goods mode locks card choice, sets the goods columns and resets both amounts to
                // 0.
                InitgvTransferProjectsAsGoods();
                txtTotalAmount.Text = "0";
                txtAmountSupplement.Text = "0";
            }
        }

        /// <summary>
        /// 判断消费类型
        /// </summary>
        /// <returns></returns>
        public string ChooseConsumeType()
        {
            // Stays at the pre-sale default unless exactly one member record matches the transfer
            // card's MemberId.
            string ConsumeType = "CONSUMETYPE_PRESALES";//默认售前消费
            //会员
            IList<MemberInfo> minfo = ServiceManager.MemberInfoService.FindAll(new MemberInfo()
            {
                MemberId = TheTransferCard.MemberId
            });
            if (minfo.Count == 1)
            {
                DateTime dt = minfo[0].InsertDateTime;
                // Only the date part is compared, so a member added at any time today counts as
                // new. A new member with a RecommenderId above 0 gives HONOREDGUEST and one
                // without gives PRESALES, while a member added on any earlier day gives AFTERSALE.
                if (dt.Date == DateTime.Now.Date)//当天添加
                {
                    if (minfo[0].RecommenderId>0)//服务时有美容师推荐
                    {
                        ConsumeType = "CONSUMETYPE_HONOREDGUEST";
                    }
                    else//服务时没有美容师推荐
                    {
                        ConsumeType = "CONSUMETYPE_PRESALES";
                    }
                }
                else//不是当天添加
                {
                    ConsumeType = "CONSUMETYPE_AFTERSALE";
                }
            }
            return ConsumeType;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when called from Dispose, not from a
            // finalizer, before the base form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
