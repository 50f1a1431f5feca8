using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.BLL;
using WELRONIA.Common;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.GoodsManage;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.ProjectManage;
using WELRONIA.Models.SysManager;
using WELRONIA.UI.Project;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.Customers
{
    /// <summary>
    /// 转卡界面
    /// </summary>
    public partial class FrmMemberCardTransfer : BaseForm
    {
        //新建会员卡panel的具体显示坐标
        int x, y;
        //是用来存储转卡后返回的第一张会员卡的信息
        List<MemberCardInfo> memberCards = new List<MemberCardInfo>();

        /// <summary>
        /// Holds the panel currently shown as the card to transfer from. btn_Click swaps panels
        /// only while this is set.
        /// </summary>
        private Panel firstPan { get; set; }

        //用来存储转卡后的卡信息
        MemberCardInfo TheTransferCard = new MemberCardInfo();
        //存储需要注销项目的集合
        List<MemberCardProject> CancelProjects = new List<MemberCardProject>();
        //存储需要转移项目的集合
        List<MemberCardProject> TransferProjects = new List<MemberCardProject>();
        //存储转移的套餐集合
        List<MemberCardProject> TransferCombos = new List<MemberCardProject>();
        //存储销售关系
        List<StaffPercentageTable> Staffs = new List<StaffPercentageTable>();
        //存储需要转移的商品集合
        List<InvGoods> TransferGoods = new List<InvGoods>();
        //每次添加套餐项目时的套餐Id
        int combosIdCode = 1;
        //套餐在显示时的排序
        int showOrder;

        public FrmMemberCardTransfer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 转卡界面加载
        /// </summary>
        private void FrmMemberCardTransfer_Load(object sender, EventArgs e)
        {
            // InitPage also runs at the start of every lookup in btnChooseMember_Click, so
            // whatever it prepares is rebuilt for each member.
            InitPage();
            // Unlike InitPage, btnChooseMember_Click does not repeat this call.
            InitgvStaffPercentage();
        }

        /// <summary>
        /// 指定会员卡或选择会员卡后的确定按钮
        /// </summary>
        private void btnChooseMember_Click(object sender, EventArgs e)
        {
            // Cards and panels from an earlier lookup are cleared before the new query fills them
            // again.
            memberCards.Clear();
            InitPage();
            // Only the branch with a typed number found among the member's running cards changes
            // this. Both ChooseMemberCard paths leave it at -1, so no panel is clicked for them.
            int carindex = -1;

            //如果文本框中会员卡号为空，则查看选择的会员有哪些卡
            if (string.IsNullOrEmpty(txtMemberCardNo.Text.Trim()))
            {
                // An empty card number box leads here without any service query, and memberCards
                // stays empty at this point.
                ChooseMemberCard();
            }
            else
            {
                //否则根据具体会员卡号查询该卡信息
                IList<MemberCardInfo> cards = base.ServiceManager.MemberCardInfoService.FindAll(new MemberCardInfo { MemberCardNo = txtMemberCardNo.Text.Trim(), State = "RUNNING" });
                // An unknown or non-running card number falls back to choosing among the member's
                // cards.
                if (cards.Count == 0)
                {
                    ChooseMemberCard();
                }
                else
                {
                    // If several running cards share the typed number, the first result decides
                    // which member's cards are loaded.
                    int memberId = cards[0].MemberId;
                    // All of the member's cards are loaded, then reduced to running ones, so the
                    // typed card can be found among its siblings.
                    IList<MemberCardInfo> list = base.ServiceManager.MemberCardInfoService.FindAll(new MemberCardInfo { MemberId = memberId });
                    list = (from car in list where car.State == "RUNNING" select car).ToList();
                    // memberCards keeps the order in which the service returned the cards.
                    // carindex below is a position in this list, and the switch further down turns
                    // that position into a panel.
                    memberCards.AddRange(list);

                    // carindex stays -1 unless the typed number is among the member's running
                    // cards. In that case no card is preselected.
                    int index = -1;
                    foreach (MemberCardInfo ca in memberCards)
                    {
                        index++;
                        // The comparison uses the trimmed text, just like the query above.
                        // Example: the member's running cards are A, B and C, and C is typed, so
                        // index goes 0, 1, 2, the loop stops with carindex 2, and panThirdCard is
                        // clicked below.
                        if (txtMemberCardNo.Text.Trim() == ca.MemberCardNo)
                        {
                            carindex = index;
                            break;
                        }
                    }
                }
            }

            // The card panels must be filled before the preselection below reads their first child
            // control.
            updateCardInfo();
            // These calls run on every path, including the ChooseMemberCard paths, so the panels
            // and the combo box always reflect the memberCards list as it stands now.
            ViewAllCards();
            SetcmbChooseMemberCard();
            //如果是指定会员卡号，直接查询出结果，将指定会员卡作为选中的转移卡
            if (carindex >= 0)
            {
                try
                {
                    // Index 1 and 2 pick the second and third card panel; index 0 and any index
                    // past 2 fall to the first panel. btn_Click reads Controls[0], so a panel with
                    // no child throws here, and the empty catch then leaves the card unselected.
                    switch (carindex)
                    {
                        //按照查询出的卡的先后顺序重新排序后展示
                        case 1:
                            btn_Click((panSecondCard).Controls[0], e);
                            break;
                        case 2:
                            btn_Click((panThirdCard).Controls[0], e);
                            break;
                        default:
                            btn_Click((panFirstCard).Controls[0], e);
                            break;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// 将选中的会员卡作为转卡的前置卡
        /// </summary>
        void btn_Click(object sender, EventArgs e)
        {
            // The sender must be a Panel whose Tag holds a MemberCardInfo; any other control makes
            // these casts throw. btnChooseMember_Click meets this by passing the first child of a
            // card slot panel.
            Panel pan = (Panel)sender;
            MemberCardInfo card = (MemberCardInfo)(pan.Tag);

            //如果该面板在转卡面板上，说明该卡正作为转卡后卡使用，故不能为转卡前卡
            if (pan.Parent.Name == "panTransfer")
            {
                return;
            }

            //如果第一个卡不等于空，则将转卡前卡与转卡后卡交换位置
            if (firstPan != null)
            {
                // The two panels trade places: the old source panel moves into the slot the
                // clicked panel came from, and the clicked panel moves into panFirstCard. Example:
                // A sits in panFirstCard and B is clicked in panSecondCard, so A goes to
                // panSecondCard, B to panFirstCard, and firstPan becomes B. While firstPan is
                // null, nothing moves, but the reset and rebind below still run.
                firstPan.Parent = pan.Parent;
                pan.Parent = panFirstCard;
                firstPan = pan;
            }
            // Quantities typed for the previously selected card no longer apply, so the transfer
            // value and reference amount restart at zero.
            this.txtTransferAmount.Text = "0";
            this.labReferenceAmount.Text = "0";
            //显示所选转卡前卡的转卡项目
            BindgvThisCardProjects();
        }

        /// <summary>
        /// 选择转卡后卡后，绑定该卡的信息
        /// </summary>
        private void cmbChooseMemberCard_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cards of sale type PRICECARDS are not accepted as the after-transfer card. The sale
            // type is read only for the card whose number matches, because && stops at the first
            // false test.
            List<MemberCardInfo> list = (from mem in memberCards where mem.MemberCardNo == cmbChooseMemberCard.SelectedValue.ToString() && mem.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo != "PRICECARDS" select mem).ToList();
            // When nothing matches, for example for a PRICECARDS card, nothing below runs. The
            // previous target card, its lists and its amounts then stay as they were.
            if (list!=null && list.Count > 0)
            {
                // If memberCards holds two entries with the same number, the first one is shown
                // and used.
                Load_GvMemberCard(list[0], panTransfer);
                // The Discount of this card scales every project price added later in
                // btnAddProjects_Click.
                TheTransferCard = list[0];
                // A different target card starts with no chosen projects or packages, and its
                // total and top-up reset to zero.
                TransferProjects.Clear();
                TransferCombos.Clear();
                this.txtTotalAmount.Text = "0";
                this.txtAmountSupplement.Text = "0";
                // This rebinding shows the cleared lists, so no row of the previous target remains
                // in gvTransferProjects.
                BindgvTransferCardProjects();
            }
        }

        /// <summary>
        /// 重写可编辑项目的值更改事件
        /// </summary>
        private void gvThisCardProjects_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            MyGridView.ValidateDataGirdViewEditTextBox(sender, e, 1);
            // DataGridViewTextBoxEditingControl derives from TextBox, so this check matches the
            // grid's text cell editor.
            if (e.Control.GetType().BaseType.Name == "TextBox")
            {
                TextBox tb = (TextBox)e.Control;
                // A DataGridView reuses the same editing control for every cell edit. Removing the
                // handler before adding it keeps a single subscription, so control_KeyUp runs once
                // per key and not once per earlier edit.
                tb.KeyUp -= new KeyEventHandler(control_KeyUp);
                tb.KeyUp += new KeyEventHandler(control_KeyUp); ;
            }
        }

        /// <summary>
        /// 重写可编辑项目的值更改事件
        /// </summary>
        private void gvTransferProjects_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            MyGridView.ValidateDataGirdViewEditTextBox(sender, e, 1);
            if (e.Control.GetType().BaseType.Name == "TextBox")
            {
                TextBox tb = (TextBox)e.Control;
                // Both grids share control_KeyUp, which tells them apart by the grid's Name.
                tb.KeyUp -= new KeyEventHandler(control_KeyUp);
                tb.KeyUp += new KeyEventHandler(control_KeyUp); ;
            }
        }

        /// <summary>
        /// 按下键盘事件时触发该事件，在该事件中更改换卡总金额以及补超金额的大小
        /// </summary>

        void control_KeyUp(object sender, KeyEventArgs e)
        {
            // tb and the cast below refer to the same editing control. tb is used to rewrite the
            // text the user sees when a count is capped or not a number.
            TextBox tb = (TextBox)(sender);
            // This handler is attached only to text box editing controls, so sender is always the
            // grid's text editing control.
            DataGridView dg = ((DataGridViewTextBoxEditingControl)sender).EditingControlDataGridView;
            // This returns before any cast of DataSource when the grid has nothing bound.
            if (dg.DataSource == null)
            {
                return;
            }
            //当修改的是转移卡中项目数量或套餐数量时进入计算
            if (dg.Name == "gvThisCardProjects")
            {
                //当修改项目次数时
                if (dg != null && dg.CurrentCell.RowIndex > -1 && dg.CurrentCell.ColumnIndex == 5)
                {
                    // Column 5 of the source grid holds the project count to move. The branch
                    // depends on that column position, so reordering the grid's columns changes
                    // which calculation runs.
                    int mun = 0;
                    try
                    {
                        // Empty or non-numeric text makes Convert.ToInt32 throw. The catch then
                        // sets the count to 0 and rewrites the cell as "0".
                        mun = Convert.ToInt32(((DataGridViewTextBoxEditingControl)sender).EditingControlFormattedValue);
                        // No more than the times left on the card can be moved. Example:
                        // LeavingTimes 4 and a typed 7 give mun 4, and the cell text becomes "4".
                        if (mun > Convert.ToInt32(dg.CurrentRow.Cells["LeavingTimes"].Value))
                        {
                            mun = Convert.ToInt32(dg.CurrentRow.Cells["LeavingTimes"].Value);
                            tb.Text = mun.ToString();
                        }
                        tb.Focus();
                    }
                    catch
                    {
                        mun = 0;
                        e.Handled = false;
                        tb.Text = "0";
                        // With the text selected, the next key pressed replaces the "0" instead of
                        // being appended to it.
                        tb.SelectAll();
                    }


                    //计算换卡的总金额
                    double count = 0;
                    // The typed value is not yet written to the bound item while the cell is being
                    // edited. So the current row uses mun and the other rows use their stored
                    // VirtualTransferTime. Example: another row at 50 × 2 plus this row at 30 × 3
                    // typed gives 190.
                    foreach (MemberCardProject item in (List<MemberCardProject>)dg.DataSource)
                    {
                        if (item.MemberCardProjectId != ((MemberCardProject)(dg.CurrentRow.DataBoundItem)).MemberCardProjectId)
                        {
                            count += Convert.ToDouble(item.Price) * item.VirtualTransferTime;
                        }
                        else
                        {
                            // After the loop, the sum goes to both labReferenceAmount and
                            // txtTransferAmount. Setting txtTransferAmount raises
                            // txtTransferAmount_TextChanged, which recomputes the top-up against
                            // the current total.
                            count += Convert.ToDouble(item.Price) * mun;
                        }
                    }

                    //改变页面金额的值
                    this.labReferenceAmount.Text = this.txtTransferAmount.Text = count.ToString();
                }

                //当修改套餐次数时
                if (dg != null && dg.CurrentCell.RowIndex > -1 && dg.CurrentCell.ColumnIndex == 6)
                {
                    int mun = 0;
                    try
                    {
                        mun = Convert.ToInt32(((DataGridViewTextBoxEditingControl)sender).EditingControlFormattedValue);
                        // A package is moved whole or not at all, so any count above 1 becomes 1.
                        // Example: a typed 3 turns into 1 and the cell shows "1". A typed 0 or a
                        // negative number is not changed here.
                        if (mun > 1)
                        {
                            mun = 1;
                            tb.Text = mun.ToString();
                        }
                        tb.Focus();
                    }
                    catch
                    {
                        mun = 0;
                        e.Handled = false;
                        tb.Text = "0";
                        tb.SelectAll();
                    }


                    //计算换卡的总金额
                    double count = 0;
                    foreach (MemberCardProject item in (List<MemberCardProject>)dg.DataSource)
                    {
                        if (item.MemberCardProjectId != ((MemberCardProject)(dg.CurrentRow.DataBoundItem)).MemberCardProjectId)
                        {
                            // This sum uses the package price, which is stored as text, instead of
                            // the project Price. It is multiplied by the same VirtualTransferTime
                            // field that the project branch uses.
                            count += Convert.ToDouble(item.VirtualCombosPrice) * item.VirtualTransferTime;
                        }
                        else
                        {
                            count += Convert.ToDouble(item.VirtualCombosPrice) * mun;
                        }
                    }

                    //改变页面金额的值
                    this.labReferenceAmount.Text = this.txtTransferAmount.Text = count.ToString();
                }
            }
            //当修改的是换卡后的项目或商品时，进入该计算
            else if (dg.Name == "gvTransferProjects")
            {
                //当修改项目或套餐的销售次数时
                if (dg != null && dg.CurrentCell.RowIndex > -1 && dg.CurrentCell.ColumnIndex == 5)
                {
                    // Column 5 of the target grid holds the charge count of a project or package
                    // row. This count has no upper limit, unlike the counts in the source grid.
                    int mun = 0;
                    try
                    {
                        mun = Convert.ToInt32(((DataGridViewTextBoxEditingControl)sender).EditingControlFormattedValue);
                        tb.Focus();
                    }
                    catch
                    {
                        mun = 0;
                        e.Handled = false;
                        tb.Text = "0";
                        tb.SelectAll();
                    }
                    //计算换卡后的卡总金额
                    double count = 0;
                    foreach (MemberCardProject item in (List<MemberCardProject>)dg.DataSource)
                    {
                        if (item.MemberCardProjectId != ((MemberCardProject)(dg.CurrentRow.DataBoundItem)).MemberCardProjectId)
                        {
                            // Rows not being edited add their stored VirtualChargeTime. Only the
                            // row being edited uses the count typed so far.
                            count += Convert.ToDouble(item.Price) * item.VirtualChargeTime;
                        }
                        else
                        {
                            count += Convert.ToDouble(item.Price) * mun;
                        }
                    }
                    // The top-up is the total minus the transfer value, with 0 as the floor.
                    // Example: total 500 and transfer 320 give 180; transfer 600 gives 0.
                    this.txtTotalAmount.Text = count.ToString();
                    double s = count - Convert.ToDouble(this.txtTransferAmount.Text);
                    if (s < 0)
                    {
                        s = 0;
                    }
                    this.txtAmountSupplement.Text = s.ToString();
                }

                //当修改商品的销售数量时
                if (dg != null && dg.CurrentCell.RowIndex > -1 && dg.CurrentCell.ColumnIndex == 4)
                {
                    // Column 4 is read as the goods quantity. This branch expects
                    // gvTransferProjects to be bound to a List<InvGoods>; with a project list
                    // bound, the cast in the loop below throws.
                    int mun = 0;
                    try
                    {
                        mun = Convert.ToInt32(((DataGridViewTextBoxEditingControl)sender).EditingControlFormattedValue);
                        tb.Focus();
                    }
                    catch
                    {
                        mun = 0;
                        e.Handled = false;
                        tb.Text = "0";
                        tb.SelectAll();
                    }
                    //计算换卡后的卡总金额
                    double count = 0;
                    foreach (InvGoods item in (List<InvGoods>)dg.DataSource)
                    {
                        if (item.GoodsId != ((InvGoods)(dg.CurrentRow.DataBoundItem)).GoodsId)
                        {
                            // Goods are matched by GoodsId, so every row sharing the edited row's
                            // GoodsId takes the typed quantity. Example: 25 × 2 on another row
                            // plus 40 × 3 typed gives 170.
                            count += (double)item.PriceCurrentRetail * item.VirtualChargeNum;
                        }
                        else
                        {
                            count += (double)item.PriceCurrentRetail * mun;
                        }
                    }
                    this.txtTotalAmount.Text = count.ToString();
                    double s = count - Convert.ToDouble(this.txtTransferAmount.Text);
                    if (s < 0)
                    {
                        s = 0;
                    }
                    this.txtAmountSupplement.Text = s.ToString();
                }

            }
        }

        #region 转卡项目相关操作

       /// <summary>
        /// 添加换卡后的项目
        ///  </summary>
        private void btnAddProjects_Click(object sender, EventArgs e)
        {
            // This return leaves TransferProjects unchanged and does not open the dialog.
            if (cmbChooseMemberCard.SelectedValue == null)
            {
                return;
            }
            List<ProjectInfo> Infos = new List<ProjectInfo>();
            //换卡后卡已经选择的项目
            List<ProjectInfo> thisProjects = (from tra in TransferProjects select new ProjectInfo { ProjectId = tra.ProjectId, ProjectName = tra.ProjectName, ProjectCode = tra.VirtualProjectCode }).ToList();
            // The projects already chosen are handed to the dialog. A modal ShowDialog blocks
            // until it closes, and the selection comes back through its Tag.
            FrmChooseProjects frm = new FrmChooseProjects(thisProjects);
            frm.ShowDialog();
            Infos = (List<ProjectInfo>)(frm.Tag);

            //获取用户新选择的项目
            if (Infos != null)
            foreach (ProjectInfo item in thisProjects)
            {
                // Projects already in TransferProjects are filtered out by ProjectId, one at a
                // time. Example: ids 3 and 7 are chosen, the dialog returns 3, 5 and 7, and only 5
                // is added. Duplicates within the returned list itself are not removed.
                Infos = (from te in Infos where te.ProjectId != item.ProjectId select te).ToList();
            }

            if (Infos != null)
            {
                for (int i = 0; i < Infos.Count; i++)
                {
                    MemberCardProject memberProject = new MemberCardProject();
                    memberProject.VirtualProjectCode = Infos[i].ProjectCode;
                    memberProject.ProjectName = Infos[i].ProjectName;
                    memberProject.ProjectId = Infos[i].ProjectId;
                    // A newly added project starts with nothing moved from the old card.
                    memberProject.VirtualTransferTime = 0;
                    // The undiscounted unit price is kept next to the discounted Price set on the
                    // next line.
                    memberProject.VirtualOriginalPrice = Infos[i].UnitPrice;
                    // The price on the new card is the list price scaled by the card's Discount
                    // percent. UnitPrice 200 with Discount 85 gives 170.
                    memberProject.Price = Convert.ToDecimal((double)Infos[i].UnitPrice * TheTransferCard.Discount / 100);
                    memberProject.OperatorId = base.CurrentUser.Userid;
                    memberProject.ProjectTypeName = Infos[i].VirtualProjecTypeName;

                    TransferProjects.Add(memberProject);
                }
            }
            // Adding projects rebinds the grid but leaves txtTotalAmount as it is. The total
            // changes once a charge count is typed in control_KeyUp.
            BindgvTransferCardProjects();
        }

         /// <summary>
        /// 删除换卡后的项目
        ///  </summary>
        private void btnDeleteProjects_Click(object sender, EventArgs e)
        {
            // Nothing happens when the project list is empty or no row is selected in
            // gvTransferProjects.
            if (TransferProjects == null || TransferProjects.Count == 0 || gvTransferProjects.CurrentRow == null)
            {
                return;
            }

            // This removes every row that shares the selected row's ProjectId.
            TransferProjects = (from tra in TransferProjects where tra.ProjectId != ((MemberCardProject)(gvTransferProjects.CurrentRow.DataBoundItem)).ProjectId select tra).ToList();
            BindgvTransferCardProjects();
            // The total is rebuilt from the remaining projects as Price × VirtualChargeTime.
            // Example: 170 × 2 + 90 × 1 = 430. The top-up here is the plain difference with the
            // transfer value.
            double count = 0;
            foreach (MemberCardProject item in TransferProjects)
            {
                count += Convert.ToDouble(item.Price * item.VirtualChargeTime);
            }
            this.txtTotalAmount.Text = count.ToString();
            this.txtAmountSupplement.Text = (count - Convert.ToDouble(this.txtTransferAmount.Text)).ToString();

        }


        /// <summary>
        /// 添加套餐
        ///  </summary>
        private void btnAddCombos_Click(object sender, EventArgs e)
        {
            if (cmbChooseMemberCard.SelectedValue == null)
            {
                return;
            }
            FrmChooseCombos frm = new FrmChooseCombos();
            // Only an OK result is read. A cancelled dialog adds nothing and leaves all amounts as
            // they were.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                IList<Combos> Infos = (IList<Combos>)(frm.Tag);
                foreach (Combos item in Infos)
                {
                    //控制套餐排序号和套餐总价
                    item.VirtualShowOrder = showOrder;
                    // The package price is added once per package, not once per project inside it.
                    this.txtTotalAmount.Text = (Convert.ToDouble(this.txtTotalAmount.Text) + Convert.ToDouble(item.UnitPrice)).ToString();
                    // Example: total 0, packages 300 and 200 added, and transfer value 320. After
                    // the first package the total is 300; after the second it is 500 and the
                    // top-up is 180.
                    this.txtAmountSupplement.Text = (Convert.ToDouble(this.txtTotalAmount.Text) - Convert.ToDouble(this.txtTransferAmount.Text)).ToString();

                    //获取该套餐中的项目
                    ProjectCombos pj = new ProjectCombos();
                    pj.CombosId = item.CombosId;
                    // The projects of the package are fetched from the service by CombosId, so
                    // each package turns into one row per project it holds.
                    IList<ProjectCombos> ListA = base.ServiceManager.ProjectCombosService.FindAll(pj);
                    //存储该项目的套餐集合
                    foreach (ProjectCombos tem in ListA)
                    {
                        MemberCardProject memberProject = new MemberCardProject();
                        // The project code is taken from the first entry of VirtualProjectInfo, so
                        // that list must not be empty.
                        memberProject.ProjectCode = tem.VirtualProjectInfo[0].ProjectCode;
                        memberProject.ProjectName = tem.VirtualProjectName;
                        memberProject.ProjectId = tem.ProjectId;
                        memberProject.Price = tem.VirtualProjectPrice;
                        memberProject.ProjectTypeName = tem.VirtualProjectTypeName;
                        memberProject.Times = tem.VirtualProjectTimes;
                        // The charge count of each project starts at the times that project has in
                        // the package.
                        memberProject.VirtualChargeTime = tem.VirtualProjectTimes;
                        memberProject.CombosId = tem.CombosId;
                        memberProject.VirtualCombosName = item.CombosName;
                        //存储套餐价格
                        memberProject.VirtualCombosPrice = item.UnitPrice.ToString();
                        memberProject.OperatorId = base.CurrentUser.Userid;
                        // All rows of one package share this number. btnDeleteCombos_Click removes
                        // a package by it, and the same number drives the once-per-package price
                        // sum there.
                        memberProject.VirtualShowOrder = showOrder;
                        if (memberProject.VirtualCombosInfo == null)
                        {
                            memberProject.VirtualCombosInfo = new List<Combos>();
                        }
                        memberProject.VirtualCombosInfo.Add(item);

                        TransferCombos.Add(memberProject);
                    }

                    // The counter moves on only after all rows of a package are added, so the next
                    // package starts a new group.
                    showOrder++;
                }
                BindgvTransferCardProjects();
            }

        }

        /// <summary>
        /// 删除套餐
        ///  </summary>
        private void btnDeleteCombos_Click(object sender, EventArgs e)
        {
            // Nothing happens when the package list is empty or no row is selected in
            // gvTransferProjects.
            if (TransferCombos == null || TransferCombos.Count == 0 || gvTransferProjects.CurrentRow == null)
            {
                return;
            }
            // This removes every row of the selected row's package, not just the selected project.
            TransferCombos = (from tra in TransferCombos where tra.VirtualShowOrder != ((MemberCardProject)(gvTransferProjects.CurrentRow.DataBoundItem)).VirtualShowOrder select tra).ToList();
            BindgvTransferCardProjects();
            //重新计算换卡的价格
            double total = 0;
            // -2 is below any showOrder, which starts at 0 and only grows, so the first row always
            // counts. The price is added once per run of equal VirtualShowOrder. This works
            // because a package's rows are added one after another and the filter keeps their
            // order. Example: orders 0,0,0,1,1 with package prices 300 and 200 give 500.
            int num = -2;
            foreach (MemberCardProject item in TransferCombos)
            {
                if (item.VirtualShowOrder != num)
                {
                    total += Convert.ToDouble(item.VirtualCombosPrice);
                }
                num = item.VirtualShowOrder;
            }
            this.txtTotalAmount.Text = total.ToString();
            // The top-up never goes below zero. A transfer value above the new total leaves it at
            // 0.
            if (total - Convert.ToDouble(this.txtTransferAmount.Text) >= 0)
            {
                this.txtAmountSupplement.Text = (total - Convert.ToDouble(this.txtTransferAmount.Text)).ToString();
            }
            else if ((total - Convert.ToDouble(this.txtTransferAmount.Text) < 0))
            {
                this.txtAmountSupplement.Text = "0";
            }

        }

        /// <summary>
        /// 限制输入字符
        ///  </summary>
        private void txtTransferAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This filter runs on key presses before the text changes; the amount is then reparsed
            // in the TextChanged handler below.
            RegInputUtil.OnlyInNum(sender, e);
        }

        /// <summary>
        /// 改变补超金额
        ///  </summary>
        private void txtTransferAmount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                double count = Convert.ToDouble(this.txtTotalAmount.Text);
                double ss = count - Convert.ToDouble(this.txtTransferAmount.Text);
                if (ss < 0)
                {
                    ss = 0;
                }
                this.txtAmountSupplement.Text = ss.ToString();
            }
            catch { }
        }
        #endregion

        #region 控件
        /// <summary>
        /// The Name strings "panTransfer", "gvThisCardProjects" and "gvTransferProjects" are
        /// compared as text in btn_Click and control_KeyUp, so renaming these controls changes how
        /// those handlers behave.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btn_ReturnFund;
        private DevComponents.DotNetBar.Controls.TextBoxX textbox_remark;
        private DevComponents.DotNetBar.LabelX lbRemark;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.Controls.TextBoxX textbox_address;
        private DevComponents.DotNetBar.LabelX lbAddress;
        private DevComponents.DotNetBar.Controls.SwitchButton switchBtn_Sex;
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
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.SuperTabControl superTabControl2;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.ButtonX btnChooseMember;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMemberCardNo;
        private DevComponents.DotNetBar.PanelEx panCards;
        /// <summary>
        /// panFirstCard holds the source card once a panel is clicked; the panels of other cards
        /// sit in panSecondCard and panThirdCard.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panFirstCard;
        private DevComponents.DotNetBar.PanelEx panSecondCard;
        private DevComponents.DotNetBar.PanelEx panThirdCard;
        /// <summary>
        /// Load_GvMemberCard shows the target card here, and btn_Click ignores clicks on any panel
        /// inside it.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panTransfer;
        /// <summary>
        /// This grid lists the source card's projects; its columns 5 and 6 take the counts that
        /// control_KeyUp turns into the transfer value.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX gvThisCardProjects;
        private DevComponents.DotNetBar.ButtonX btnNewCard;
        /// <summary>
        /// The transfer value is written by control_KeyUp and reset to "0" by btn_Click, and it can
        /// also be typed here, where txtTransferAmount_KeyPress filters the input.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtTransferAmount;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbChooseMemberCard;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.SuperTabControl superTabControl4;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.PanelEx panelEx10;
        private DevComponents.DotNetBar.Controls.DataGridViewX gvStaffPercentage;
        private DevComponents.DotNetBar.SuperTabItem superTabItem3;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private DevComponents.DotNetBar.SuperTabControl superTabControl3;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.PanelEx panelEx9;
        /// <summary>
        /// This grid lists what the target card receives; edits in its column 5 or 4 update
        /// txtTotalAmount and txtAmountSupplement.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX gvTransferProjects;
        private DevComponents.DotNetBar.SuperTabItem tabTransferProject;
        /// <summary>
        /// This label receives the same computed sum as txtTransferAmount, so the computed value
        /// can still be seen after the text box is edited by hand.
        /// </summary>
        private DevComponents.DotNetBar.LabelX labReferenceAmount;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.ButtonItem btnAddProjects;
        private DevComponents.DotNetBar.ButtonItem btnDeleteProjects;
        private DevComponents.DotNetBar.ButtonItem btnAddCombos;
        private DevComponents.DotNetBar.ButtonItem btnDeleteCombos;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAmountSupplement;
        /// <summary>
        /// This total is rewritten by control_KeyUp and by the project and package handlers, and
        /// txtTransferAmount_TextChanged reads it back.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtTotalAmount;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.ButtonItem btnAddStaff;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnTransfer;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox_CustomerNo;
        private System.Windows.Forms.RadioButton radTransferGoods;
        private System.Windows.Forms.RadioButton radTransferProject;
        private DevComponents.DotNetBar.ButtonItem btnAddGoods;
        private DevComponents.DotNetBar.ButtonItem btnDeleteGoods;
        private DevComponents.DotNetBar.ButtonItem btnAddAdviser;
        #endregion
    }
}
