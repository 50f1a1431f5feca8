/*
 * Shows one customer at a time, either a member (found by card number or picked from a list
 * dialog) or a non-member (found by name, picked, or newly added), in one shared set of labels.
 * `_memberId`, `_notMemberId` and `chooseOne` record who is shown, and every action button
 * branches on them. `RefreshAll` sets the member state, `Refresh(int)` sets the non-member state,
 * and `ClearRefresh`/`ClearFresh` reset it. For a member, `Load_GvMemberCard` lays out one
 * clickable tile per card, using the `x`/`y` cursor that `ClearMemberCard` resets.
 * `MemberConsumeInfo` and `CustomerConsumeInfo` fill the month and year visit and spending labels
 * from settled cash records.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using WELRONIA.BLL;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.NotMemberManager;
using WELRONIA.UIProcess;

namespace WELRONIA.UI.Customers
{
    /// <summary>
    /// 顾客信息界面
    /// </summary>
    public partial class FrmCustomerInfo : BaseForm
    {
        /// <summary>
        /// Id of the member on display, or -1 for none. `RefreshAll` sets it and both clear methods
        /// reset it. `Load_GvMemberCard` and `MemberConsumeInfo` read it, so it must be set before
        /// they run.
        /// </summary>
        private int _memberId = -1; //会员ID号
        /// <summary>
        /// Id of the non-member on display, or -1. It is set by `Refresh(int)` and by the
        /// add-customer handler. The handlers treat any value &lt;= 0 as no selection.
        /// </summary>
        private int _notMemberId = -1; //非会员ID号
        /// <summary>
        /// Selects the branch in the detail, modify, new-card, spending and SMS handlers. 0 means
        /// nobody is shown, 1 a member, 2 a non-member. `RefreshAll` sets 1, `Refresh(int)` sets 2,
        /// and the clear methods set 0.
        /// </summary>
        private int chooseOne = 0; //1是会员 2：非会员
        /// <summary>
        /// Left position of the last card tile placed. `Load_GvMemberCard` adds 247 before placing
        /// each tile, so starting from -237 the tiles land at x = 10, 257, 504 and so on.
        /// </summary>
        private int x = (0 - 250) + 13;
        /// <summary>
        /// Top offset of every card tile. It never advances, so tiles form one horizontal row.
        /// `ClearMemberCard`, which runs before each layout, sets it to 22.
        /// </summary>
        private int y = 15;

        /// <summary>
        /// 构造体
        /// </summary>
        public FrmCustomerInfo()
        {
            // Must come first, because `ClearRefresh` writes to the designer-created labels and
            // buttons.
            InitializeComponent();
            _memberId = -1;
            // Starts with empty labels, the detail, modify and spending buttons disabled, the card
            // view hidden, and both ids at -1.
            ClearRefresh();
        }

        /// <summary>
        /// Only these three buttons are disabled. New-card, SMS and add-customer stay usable with
        /// nobody selected, and their handlers have a `chooseOne == 0` path for that.
        /// </summary>
        private void FrmCustomerInfo_Load(object sender, EventArgs e)
        {
            btn_viewDetails.Enabled = false;
            btn_ModifyMember.Enabled = false;
            btn_spending.Enabled = false;
        }

        #region 按钮事件处理

        /// <summary>
        /// 查找会员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_SearchMember_Click(object sender, EventArgs e)
        {
            //创建会员实体类
            var memberSearchInfo = new MemberInfo();

            // The text is checked before trimming, so whitespace-only input takes this branch and
            // then searches with an empty card number.
            if (!string.IsNullOrEmpty(txtMemberCardNo.Text)) //输入会员编号
            {
                // The trimmed card number is the only search criterion given to
                // `FindInfoForSearch`.
                memberSearchInfo.VirtualMemberCardNo = txtMemberCardNo.Text.Trim();
                //new成功 查找此会员信息是否存在
                IList<MemberInfo> memberInfo = ServiceManager.MemberInfoService.FindInfoForSearch(memberSearchInfo);
                // No match clears state, labels and card tiles. The `return` also skips showing
                // the button panel and card view below.
                if (memberInfo.Count == 0) //不存在
                {
                    MessageBox.Show("会员 " + txtMemberCardNo.Text + " 不存在，请查证后再试", "提示");
                    //刷新界面
                    ClearRefresh();
                    ClearFresh();
                    ClearMemberCard();
                    return;
                }
                else if (memberInfo.Count == 1) //存在
                {
                    // `RefreshAll` fills the labels, rebuilds the card tiles, enables the action
                    // buttons and computes the month and year statistics.
                    RefreshAll(memberInfo[0]);
                    chooseOne = 1;
                }
                else
                {
                    // More than one match leaves the current display and state untouched.
                    MessageBox.Show("数据库记录有误，会员卡号不唯一！", "提示");
                    return;
                }
            }
            else //未输入会员编号
            {
                // With no card number, a picker in member mode is shown. Only OK with a non-null
                // selection changes what is displayed.
                FrmAllCustomerInfo dlg = new FrmAllCustomerInfo("member");
                DialogResult dr = dlg.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    if (dlg.GetMemberInfo() != null)
                    {
                        RefreshAll(dlg.GetMemberInfo());
                        chooseOne = 1;
                    }
                }
            }
            // Reached after a single match and after the picker path, including when the picker
            // was cancelled.
            panBtnContainer.Visible = true;
            pelCardView.Visible = true;
        }

        /// <summary>
        /// 查看详情按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_viewDetails_Click(Object sender, EventArgs e)
        {
            if (chooseOne == 1) //客户是会员
            {
                // An empty number label means no customer is displayed.
                if (label_No.Text.Equals(string.Empty))
                {
                    MessageBox.Show("未选中任何记录，无法查看详细信息！请选中一条记录或者输入编号查找！", "提示");
                    return;
                }
                //创建会员实体类
                var member = new MemberInfo();
                // This query by member number only confirms the record still exists. The dialog
                // itself is opened with `_memberId`.
                member.MemberNo = label_No.Text;
                //查找此会员信息是否存在
                IList<MemberInfo> memberID = ServiceManager.MemberInfoService.FindAll(member);
                if (memberID.Count == 0)
                {
                    MessageBox.Show("无法显示详细情况，可能是该非会员已经删除或网络出现故障，请稍后再试！", "提示");
                    return;
                }
                // Passes 0 as the second argument. The modify handler opens the same dialog with 1
                // and acts on its `DialogResult`.
                FrmMemberDetail frmMemberDetail = new FrmMemberDetail(_memberId, 0);
                frmMemberDetail.ShowDialog();
            }
            else if (chooseOne == 2) //客户是非会员
            {
                // Any id <= 0 counts as no non-member selected.
                if (_notMemberId <= 0)
                {
                    MessageBox.Show("未选中任何记录，无法查看详细信息！请选中一条记录或者输入编号查找！", "提示");
                    return;
                }
                // The record fetched by id is handed both to the constructor and to
                // `SetMemberNotInfo`. Flag 2 is used here, 1 when modifying and 0 when adding.
                MemberNotInfo memberNotInfo = ServiceManager.MemberNotInfoService.FindById(_notMemberId);
                FrmNotMemberDetail frmNotMemberDetail = new FrmNotMemberDetail(memberNotInfo);
                frmNotMemberDetail.SetFlag(2);
                frmNotMemberDetail.SetMemberNotInfo(memberNotInfo);
                frmNotMemberDetail.ShowDialog();
            }
        }

        /// <summary>
        /// 修改会员类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ModifyMember_Click(Object sender, EventArgs e)
        {
            if (chooseOne == 1)
            {
                if (label_No.Text.Equals(string.Empty))
                {
                    MessageBox.Show("未选中任何记录，无法进行修改！请选中一条记录或者输入编号查找！", "提示");
                    return;
                }
                //创建会员实体类
                var member = new MemberInfo();
                member.MemberNo = label_No.Text;
                IList<MemberInfo> memberID = ServiceManager.MemberInfoService.FindAll(member);
                // Starts as Cancel, so the member is read again below only when a record was found
                // and the edit dialog returned OK.
                var dResult = DialogResult.Cancel;
                if (memberID.Count == 0)
                {
                    // On a missing record, `dResult` keeps its Cancel value, so the display is not
                    // refreshed.
                    MessageBox.Show("无法显示详细情况，可能是该非会员已经删除或网络出现故障，请稍后再试！", "提示");
                }
                else
                {
                    // Opens the member dialog with 1 as its second argument; only an OK result
                    // leads to a re-read.
                    var frmMemberDetail = new FrmMemberDetail(_memberId, 1);
                    dResult = frmMemberDetail.ShowDialog();
                }

                if (dResult == DialogResult.OK)
                {
                    // Re-reads with the same member-number criterion and shows the first match.
                    RefreshAll(ServiceManager.MemberInfoService.FindAll(member)[0]); //刷新界面
                }
            }
            else if (chooseOne == 2) //客户是非会员
            {
                if (_notMemberId <= 0)
                {
                    MessageBox.Show("未选中任何记录，无法进行修改！请选中一条记录或者输入编号查找！", "提示");
                    return;
                }
                // The record is read fresh by id, so the dialog starts from stored values, not
                // from the labels.
                MemberNotInfo memberNotInfo = ServiceManager.MemberNotInfoService.FindById(_notMemberId);
                //非会员
                var frmNotMemberDetail = new FrmNotMemberDetail();
                frmNotMemberDetail.SetFlag(1);
                frmNotMemberDetail.SetMemberNotInfo(memberNotInfo);
                DialogResult dResult = frmNotMemberDetail.ShowDialog();
                if (dResult == DialogResult.OK)
                {
                    // Reloads labels and statistics for the same id, so edits saved by the dialog
                    // become visible.
                    Refresh(memberNotInfo.MemberNotId);
                }
            }
        }

        /// <summary>
        /// 办会员卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_new_Click(Object sender, EventArgs e)
        {
            if (chooseOne == 1)
            {
                // The parameterless dialog is used when no valid member id is held. The same path
                // is used for `chooseOne` 0 and for a non-member without an id.
                if (_memberId <= 0)
                {
                    // On OK, this dialog leaves the new card's id in its `Tag`. The code below
                    // casts that to `int` and looks up the card and then its owner.
                    var addNewCard = new FrmAddNewCard();
                    if (addNewCard.ShowDialog() == DialogResult.OK)
                    {
                        //界面刷新
                        ClearFresh();
                        ClearMemberCard();
                        ClearRefresh();
                        // The cast requires `Tag` to hold an `int` after OK. The card's `MemberId`
                        // then leads to the owning member.
                        var cardInfo = ServiceManager.MemberCardInfoService.FindById((int) addNewCard.Tag);
                        var memberInfo = ServiceManager.MemberInfoService.FindById(cardInfo.MemberId);
                        // A null member leaves the form in the cleared state set just above.
                        if (memberInfo != null)
                        {
                            RefreshAll(memberInfo);
                        }
                    }
                }
                else
                {
                    // Opens the card dialog for the member being displayed, with 1 as the second
                    // argument.
                    var addNewCard = new FrmAddNewCard(_memberId, 1);
                    if (addNewCard.ShowDialog() == DialogResult.OK)
                    {
                        // Reloads the same member, so the new card appears as a tile and the
                        // statistics include it.
                        var memberInfo = ServiceManager.MemberInfoService.FindById(_memberId);
                        RefreshAll(memberInfo);
                    }
                }
            }
            else if (chooseOne == 2)
            {
                if (_notMemberId <= 0)
                {
                    var addNewCard = new FrmAddNewCard();
                    if (addNewCard.ShowDialog() == DialogResult.OK)
                    {
                        //界面刷新
                        ClearFresh();
                        ClearMemberCard();
                        ClearRefresh();
                        var cardInfo = ServiceManager.MemberCardInfoService.FindById((int) addNewCard.Tag);
                        var memberInfo = ServiceManager.MemberInfoService.FindById(cardInfo.MemberId);
                        if (memberInfo != null)
                        {
                            RefreshAll(memberInfo);
                        }
                    }
                }
                else
                {
                    // Converting a non-member passes 0 as the second argument. Afterwards the
                    // display switches to the member record found through the new card, and
                    // `chooseOne` becomes 1.
                    var addNewCard = new FrmAddNewCard(_notMemberId, 0);
                    if (addNewCard.ShowDialog() == DialogResult.OK)
                    {
                        //界面刷新
                        ClearFresh();
                        ClearMemberCard();
                        ClearRefresh();
                        var cardInfo = ServiceManager.MemberCardInfoService.FindById((int) addNewCard.Tag);
                        var memberInfo = ServiceManager.MemberInfoService.FindById(cardInfo.MemberId);
                        if (memberInfo != null)
                        {
                            RefreshAll(memberInfo);
                        }
                    }
                }
            }
            else
            {
                // With nobody selected, a card is created from scratch and its owner is then
                // displayed.
                var addNewCard = new FrmAddNewCard();
                if (addNewCard.ShowDialog() == DialogResult.OK)
                {
                    //界面刷新
                    ClearFresh();
                    ClearMemberCard();
                    ClearRefresh();
                    var cardInfo = ServiceManager.MemberCardInfoService.FindById((int) addNewCard.Tag);
                    var memberInfo = ServiceManager.MemberInfoService.FindById(cardInfo.MemberId);
                    if (memberInfo != null)
                    {
                        RefreshAll(memberInfo);
                    }
                }
            }
        }

        /// <summary>
        /// 消费历史按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_spending_Click(Object sender, EventArgs e)
        {
            // The history dialog receives the current id together with 1 for a member or 2 for a
            // non-member. With `chooseOne` 0 nothing opens.
            if (chooseOne == 1)
            {
                var frmExpenseHistory = new FrmExpenseHistory(_memberId, 1);
                frmExpenseHistory.ShowDialog();
            }
            else if (chooseOne == 2)
            {
                var frmExpenseHistory = new FrmExpenseHistory(_notMemberId, 2);
                frmExpenseHistory.ShowDialog();
            }
        }


        /// <summary>
        /// 添加非会员按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddNotMember_Click(Object sender, EventArgs e)
        {
            // Flag 0 opens the non-member dialog for adding a new record.
            var addMemberNot = new FrmNotMemberDetail();
            addMemberNot.SetFlag(0);
            DialogResult dialogResult = addMemberNot.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                // The new record's id comes from the dialog after OK.
                _notMemberId = addMemberNot.GetNotMemberId(); 
                // `Refresh(int)` also sets `chooseOne` to 2. It hides the card view because
                // non-members have no card tiles.
                Refresh(_notMemberId);
                chooseOne = 2;
                // Removes tiles left over from a member shown earlier.
                ClearMemberCard();
            }
        }

        /// <summary>
        /// 查找顾客
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_SearchCustomer_Click(Object sender, EventArgs e)
        {
            //创建非会员实体类
            var memberNotInfo = new MemberNotInfo();
            // The name is used untrimmed. When several non-members match, only the first is shown.
            if (!String.IsNullOrEmpty(txtNotMemberName.Text)) //输入顾客姓名
            {
                memberNotInfo.MemberNotName = txtNotMemberName.Text;
                IList<MemberNotInfo> memberNotList = ServiceManager.MemberNotInfoService.FindAll(memberNotInfo);
                if (memberNotList.Count == 0)
                {
                    // No match clears all state, labels and tiles, and skips the panel changes at
                    // the end.
                    MessageBox.Show("顾客 " + txtNotMemberName.Text + " 不存在，请查证后再试", "提示");
                    ClearFresh();
                    ClearRefresh();
                    ClearMemberCard();
                    return;
                }
                Refresh(memberNotList[0].MemberNotId);
                chooseOne = 2;
                btn_AddNotMember.Visible = true;
                ClearMemberCard();
            }
            else //未输入顾客姓名
            {
                // Reached only with an empty name box, so the picker gets an empty filter.
                var dlg = new FrmAllCustomerInfo("notmember", txtNotMemberName.Text);
                DialogResult dr = dlg.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    if (dlg.GetNotMemberInfo() != null)
                    {
                        Refresh(dlg.GetNotMemberInfo().MemberNotId);
                        chooseOne = 2;
                        btn_AddNotMember.Visible = true;
                        ClearMemberCard();
                    }
                }
            }
            // Both the typed-name and picker paths end here, including a cancelled picker.
            panBtnContainer.Visible = true;
            labNoInfomation.Visible = true;
            labNoInfomation.Text = "该顾客没有办理会员卡";
        }

        /// <summary>
        /// 查看会员卡详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Click(Object sender, EventArgs e)
        {
            // Only card tiles built in `Load_GvMemberCard` are wired to this handler. Each is a
            // `Panel` whose `Tag` holds its `MemberCardInfo`.
            var pelMember = (Panel) sender;
            var cardInfo = (MemberCardInfo) pelMember.Tag;
            // Opens the card dialog by the card's id, not by its card number.
            var frmMemberCardDetail = new FrmMemberCardDetail(cardInfo.MemberCardId);
            frmMemberCardDetail.ShowDialog();
        }

        #endregion

        /// <summary>
        /// 会员卡号回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBox_MemberNo_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Enter in the card-number box runs the member search. The search handler does not use
            // `sender`, so passing the text box is harmless.
            if (e.KeyChar == '\r')
            {
                btn_SearchMember_Click(sender, e);
            }
        }

        /// <summary>
        /// 顾客姓名回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBox_NotMemberNo_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Enter in the name box runs the non-member name search the same way.
            if (e.KeyChar == '\r')
            {
                btn_SearchCustomer_Click(sender, e);
            }
        }

        /// <summary>
        /// 刷新界面  会员
        /// </summary>
        /// <param name="memberInfo"></param>
        private void RefreshAll(MemberInfo memberInfo)
        {
            // A null argument only resets the id and `chooseOne`. Labels, buttons and tiles keep
            // whatever they showed before.
            if (memberInfo != null)
            {
                // Set before `Load_GvMemberCard` and `MemberConsumeInfo`, which both query by this
                // id.
                _memberId = memberInfo.MemberId;
                chooseOne = 1;
                label_Name.Text = memberInfo.MemberName;
                label_No.Text = memberInfo.MemberNo;
                label_Address.Text = memberInfo.Address;
                // Dates show without time here. The non-member refresh prints the insert time with
                // `ToString`, so it includes the time.
                label_Birthday.Text = memberInfo.MemberBirthday.ToShortDateString();
                label_Email.Text = memberInfo.Email;
                label_Occupation.Text = memberInfo.MemberOccupation;
                // The label named for QICQ sits next to the mobile-number caption and shows
                // `TellPhone`.
                label_QICQ.Text = memberInfo.TellPhone;
                label_Sex.Text = memberInfo.VirtualSexName;
                label_InserTime.Text = memberInfo.InsertDateTime.ToShortDateString();
                label_Remark.Text = memberInfo.Remark;
                label_IDcard.Text = memberInfo.IdCard;
                label_Operator.Text = memberInfo.VirtualSysUserName;
                label_Department.Text = memberInfo.VirtualDepartmentName;
                // Rebuilds the card tiles for the member id just set.
                Load_GvMemberCard();
                // Restores the member captions, which `Refresh(int)` replaces with non-member
                // wording.
                label_Head.Text = "【会员信息】";
                label_NameHead.Text = "会员姓名：";
                label_NumberHead.Text = "会员编号：";
                panel_CardPicHead.Visible = true;
                pelCardView.Visible = true;
                btn_viewDetails.Enabled = true;
                btn_ModifyMember.Enabled = true;
                btn_spending.Enabled = true;
                // Fills the month and year labels. It re-queries the cards, separately from
                // `Load_GvMemberCard`.
                MemberConsumeInfo(); //消费信息
            }
            else
            {
                _memberId = -1;
                chooseOne = 0;
            }
        }

        /// <summary>
        /// 加载界面  会员
        /// </summary>
        private void ClearRefresh()
        {
            // Differs from `ClearFresh` only in also blanking `label_IDcard`. Neither method
            // resets the header captions or the statistics labels.
            chooseOne = 0;
            _memberId = -1;
            _notMemberId = -1;
            label_Name.Text = string.Empty;
            label_No.Text = string.Empty;
            label_Address.Text = string.Empty;
            label_Birthday.Text = string.Empty;
            label_Email.Text = string.Empty;
            label_Occupation.Text = string.Empty;
            label_QICQ.Text = string.Empty;
            label_Sex.Text = string.Empty;
            label_InserTime.Text = string.Empty;
            label_Remark.Text = string.Empty;
            label_IDcard.Text = string.Empty;
            label_Operator.Text = string.Empty;
            label_Department.Text = string.Empty;
            btn_viewDetails.Enabled = false;
            btn_ModifyMember.Enabled = false;
            btn_spending.Enabled = false;
            pelCardView.Visible = false;
        }

        /// <summary>
        /// 下挂会员卡
        /// </summary>
        private void Load_GvMemberCard()
        {
            // With no member, the method returns before clearing, so existing tiles stay.
            if (_memberId == -1)
            {
                return;
            }
            // Hides the label used to say the customer has no card.
            labNoInfomation.Visible = false;
            var memberCardInfo = new MemberCardInfo();
            memberCardInfo.MemberId = _memberId;
            // Every card whose `MemberId` matches is returned and gets one tile, in the order
            // given.
            IList<MemberCardInfo> cardInfoNos = ServiceManager.MemberCardInfoService.FindAll(memberCardInfo);
            //每次刷新组件前先清空Panel面板中保存的组件数据
            ClearMemberCard();
            foreach (MemberCardInfo memberCardInfo1 in cardInfoNos)
            {
                // 247 = 240 tile width + 7 gap. From -237 the first tile is at 10, the second at
                // 257, the third at 504.
                x += 247;
                var btn = new Panel(); //新建Panel按钮
                // The tile is named by its card number. The bottom label inside it is given the
                // same name.
                btn.Name = memberCardInfo1.MemberCardNo; //设置Panel按钮名字
                // `btn_Click` reads the card back from `Tag` to open its details.
                btn.Tag = memberCardInfo1;
                btn.Width = 240; //设置Panel按钮大小
                btn.Height = 150; //设置Panel按钮大小
                btn.ForeColor = Color.Black;
                btn.Font = new Font("宋体", 15);
                // Returns null when the card has no type entry. The tile then has no background
                // image.
                Image img = GetCardTypeImg(memberCardInfo1);
                if (img != null)
                {
                    btn.BackgroundImage = img;
                }
                btn.BackgroundImageLayout = ImageLayout.Stretch;
                // Setting `Parent` puts the tile into `pelCardView`, so it lies within that
                // panel's scroll area.
                btn.Parent = pelCardView; //设置父控件窗体
                // All tiles share `y`, so the row grows to the right and `pelCardView`'s
                // `AutoScroll` handles overflow.
                btn.Location = new Point(x, y); //设置Panel按钮位置 
                btn.Click += btn_Click; //设置Panel按钮单击事件处理方法
                // This local `label1` hides the designer field of the same name inside the loop.
                var label1 = new Label();
                label1.TextAlign = ContentAlignment.MiddleRight;
                label1.Name = memberCardInfo1.MemberCardNo;
                label1.Width = 205;
                label1.Height = 23;
                label1.Text = "No." + memberCardInfo1.MemberCardNo;
                label1.ForeColor = Color.White;
                label1.Font = new Font("宋体", 8, FontStyle.Bold);
                label1.Parent = btn;
                // Docked to the bottom, it forms a 23-pixel strip across the tile, with the card
                // number right-aligned.
                label1.Dock = DockStyle.Bottom;
                btn.Controls.Add(label1);
                //Panel按钮的提示信息
                var tip = new ToolTip();
                tip.SetToolTip(btn, "点击可查看或修改会员卡信息");
                var label2 = new Label();
                // The name is prefixed with "labCardType" so it differs from the number label,
                // which carries the bare card number.
                label2.Name = "labCardType" + memberCardInfo1.MemberCardNo;
                label2.Width = 240;
                label2.Height = 23;
                label2.Text = memberCardInfo1.VirtualSaleCardTypeName;
                label2.TextAlign = ContentAlignment.BottomCenter;
                label2.Font = new Font("宋体", 9, FontStyle.Bold);
                label2.ForeColor = Color.Yellow;
                btn.Controls.Add(label2);
                label2.Parent = btn; //控制按钮label在最上层
                // At y 80 with height 23 it ends at 103, above the number strip, which starts at
                // 127 in the 150-high tile.
                label2.Location = new Point(60, 80);
                pelCardView.Controls.Add(btn); //把新建Panel按钮填加到集合中
            }
        }

        /// <summary>
        /// 根据卡类型读取对应图片
        /// </summary>
        /// <param name="memberCardInfo"></param>
        /// <returns>Bitmap</returns>
        private Image GetCardTypeImg(MemberCardInfo memberCardInfo)
        {
            // "null" is the resource name used when the type number matches none of the four
            // below.
            string imgname = "null";
            // No type entry means no background image.
            if (memberCardInfo.VirtualMemberCardTypeInfo.Count == 0)
            {
                return null;
            }
            // Only the first type entry is considered.
            MemberCardTypeInfo virtualMemberCardTypeInfo = memberCardInfo.VirtualMemberCardTypeInfo[0];
            // Exact, case-sensitive comparisons with the type numbers as stored, including the
            // spelling "Nomal".
            if (virtualMemberCardTypeInfo.MemberCardTypeNo == "Nomal")
            {
                imgname = "nomal";
            }
            else if (virtualMemberCardTypeInfo.MemberCardTypeNo == "Gold")
            {
                imgname = "gold";
            }
            else if (virtualMemberCardTypeInfo.MemberCardTypeNo == "Platinum")
            {
                imgname = "pt";
            }
            else if (virtualMemberCardTypeInfo.MemberCardTypeNo == "Diamond")
            {
                imgname = "diam";
            }
            // Looks the resource up by name and casts it to `Image`. `ResourceManager` returns
            // null for a name it does not have.
            return (Image)Properties.Resources.ResourceManager.GetObject(imgname);
        }

        /// <summary>
        /// 清除会员卡面板
        /// </summary>
        private void ClearMemberCard()
        {
            // Puts the cursor one step (247) left of the first tile position, so the first
            // increment gives x = 10.
            x = -250 + 13;
            y = 22;
            // Removes every child of `pelCardView`, not only the tiles.
            pelCardView.Controls.Clear();
        }

        /// <summary>
        /// 清除所有数据
        /// </summary>
        private void ClearFresh()
        {
            // Same reset as `ClearRefresh`, except that `label_IDcard` keeps its text.
            chooseOne = 0;
            _notMemberId = -1;
            _memberId = -1;
            label_Name.Text = string.Empty;
            label_No.Text = string.Empty;
            label_Address.Text = string.Empty;
            label_Birthday.Text = string.Empty;
            label_Email.Text = string.Empty;
            label_Occupation.Text = string.Empty;
            label_QICQ.Text = string.Empty;
            label_Sex.Text = string.Empty;
            label_InserTime.Text = string.Empty;
            label_Remark.Text = string.Empty;
            label_Department.Text = string.Empty;
            label_Operator.Text = string.Empty;
            btn_viewDetails.Enabled = false;
            btn_ModifyMember.Enabled = false;
            btn_spending.Enabled = false;
            pelCardView.Visible = false;
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        /// <param name="notMemberId"></param>
        private void Refresh(int notMemberId)
        {
            // The id and `chooseOne` are set before the lookup. If the record is missing they stay
            // set while the labels keep their old text.
            _notMemberId = notMemberId;
            chooseOne = 2;
            MemberNotInfo memberNotInfoF = ServiceManager.MemberNotInfoService.FindById(notMemberId);
            // Callers pass ids from the add dialog, a search or a picker. A missing record
            // produces this message whichever caller it was.
            if (memberNotInfoF == null)
            {
                MessageBox.Show("新建非会员失败，请重试！", "错误");
                return;
            }
            label_Name.Text = memberNotInfoF.MemberNotName;
            label_No.Text = memberNotInfoF.MemberNotNo;
            label_Address.Text = memberNotInfoF.Address;
            label_Birthday.Text = memberNotInfoF.MemberNotBirthday.ToShortDateString();
            label_Email.Text = memberNotInfoF.Email;
            label_Occupation.Text = memberNotInfoF.MemberNotOccupation;
            label_QICQ.Text = memberNotInfoF.TellPhone;
            label_Sex.Text = memberNotInfoF.VirtualSexName;
            // Unlike the member view, the insert time is shown with `ToString`, which includes the
            // time of day.
            label_InserTime.Text = memberNotInfoF.InsertDateTime.ToString();
            label_Remark.Text = memberNotInfoF.Remark;
            label_IDcard.Text = memberNotInfoF.IdCard;
            label_Department.Text = memberNotInfoF.VirtualDepartmentName;
            label_Operator.Text = memberNotInfoF.VirtualSysUserName;
            label_Head.Text = "【顾客信息(非会员)】";
            label_NameHead.Text = "顾客姓名：";
            label_NumberHead.Text = "顾客编号：";
            // Non-members have no cards, so the card header and card view are hidden.
            panel_CardPicHead.Visible = false;
            pelCardView.Visible = false;
            // Enables the same three buttons as the member view; their handlers take the
            // `chooseOne == 2` branch.
            btn_viewDetails.Enabled = true;
            btn_ModifyMember.Enabled = true;
            btn_spending.Enabled = true;
            // Computes statistics by customer id, with no card or recharge lookup.
            CustomerConsumeInfo(); //消费信息
        }

        /// <summary>
        /// 会员消费信息
        /// </summary>
        private void MemberConsumeInfo()
        {
            // Computes two windows in turn: from the first of the current month to now, then from
            // January 1 to now. Both sum over all the member's cards.
            int spendingNum = 0; //消费次数
            double spendingMoney = 0.0; //消费金额
            // Stays at `DateTime.MinValue` if no record is found, and that value is what the
            // last-visit label then shows.
            DateTime dateReasult = new DateTime();
            //获取本月台帐开始时间
            var monthStartTime = Convert.ToDateTime(String.Format("{0}-{1}-01 ", Convert.ToString(DateTime.Now.Year),
                Convert.ToString(DateTime.Now.Month)));
            //获取本月台帐结束时间
            var monthEndTime = DateTime.Now;
            //查询此会员所有卡
            var memberCardInfo = new MemberCardInfo();
            // Criterion for all cards of the displayed member.
            memberCardInfo.MemberId = _memberId; //会员ID
            //获得这些卡信息
            IList<MemberCardInfo> memberCardInfoList = ServiceManager.MemberCardInfoService.FindAll(memberCardInfo);
            //此会员在本月的所有卡的台帐信息
            foreach (MemberCardInfo memberCardInfo1 in memberCardInfoList)
            {
                // Settled cash records are queried per card, by card number and time window.
                var cashManageSerialTable = new CashManageSerialTable();
                cashManageSerialTable.MemberNo = memberCardInfo1.MemberCardNo;
                cashManageSerialTable.StartTime = monthStartTime;
                cashManageSerialTable.EndTime = monthEndTime;
                // Only records with status SETTLEACCOUNTS count as visits and spending.
                cashManageSerialTable.FileStatus = "SETTLEACCOUNTS";
                IList<CashManageSerialTable> cashManageSerialTables =
                    ServiceManager.CashManageSerialTableService.FindAll(cashManageSerialTable);
                // Each settled record counts as one visit, so two cards with 3 and 2 records give
                // 5.
                spendingNum += cashManageSerialTables.Count;
                foreach (CashManageSerialTable cashManage in cashManageSerialTables)
                {
                    //获取每笔金额
                    var servesinfolist =
                        ServiceManager.SerivesInfoTableService.FindAll(new SerivesInfoTable
                        { CashManageId = cashManage.CashManageID });
                    // A record's amount is the sum of `Price` × `Num` over its service rows. Rows
                    // 30×1 and 15×2 add 60.
                    spendingMoney += servesinfolist.Sum(tt => Convert.ToDouble(tt.Price) * Convert.ToDouble(tt.Num));
                    //获取最近消费时间
                    if (dateReasult < cashManage.InsertTime)
                    {
                        // Keeps the latest insert time seen across all cards.
                        dateReasult = cashManage.InsertTime;
                    }
                }
                //查询充值记录
                var chatList = ServiceManager.ChargeHistoryTableService.FindAll(new ChargeHistoryTable
                { MemberCardId = memberCardInfo1.MemberCardNo, StartTime = monthStartTime, EndTime = monthEndTime });
                // This month's recharges add `LastedTotalMoney` to the amount but not to the visit
                // count. Their times also update the last-visit date.
                foreach (ChargeHistoryTable chargeHistory in chatList)
                {
                    spendingMoney += Convert.ToDouble(chargeHistory.LastedTotalMoney);
                    if (dateReasult < chargeHistory.ChargeTime)
                    {
                        dateReasult = chargeHistory.ChargeTime;
                    }
                }
            }
            //本月光顾次数
            labMonthTimes.Text = "本月光顾次数：" + Convert.ToString(spendingNum) + "次";
            //本月消费金额
            labMonthAmount.Text = "本月消费金额：" + Convert.ToString(spendingMoney) + "元";
            //最近光顾时间
            labLastTime.Text = "最近消费： " + dateReasult.ToShortDateString();
            //--------------下面是计算该顾客本年光顾次数和总消费金额----------------
            spendingNum = 0;
            // Resets the totals for the year pass. The last-visit date is not recomputed.
            spendingMoney = 0;
            //获取年台帐开始时间
            monthStartTime = Convert.ToDateTime(String.Format("{0}-01-01 ", Convert.ToString(DateTime.Now.Year)));
            //查询此会员所有卡
            var memberCardInfoS = new MemberCardInfo();
            // The card list is fetched again for the year pass.
            memberCardInfoS.MemberId = _memberId; //会员ID
            //获得这些卡信息
            IList<MemberCardInfo> memberCardInfoListS =
                ServiceManager.MemberCardInfoService.FindAll(memberCardInfoS);
            //此会员在本年的所有卡的台帐信息
            foreach (MemberCardInfo memberCardInfo1 in memberCardInfoListS)
            {
                var cashManageSerialTable = new CashManageSerialTable();
                cashManageSerialTable.MemberNo = memberCardInfo1.MemberCardNo;
                cashManageSerialTable.StartTime = monthStartTime;
                // `monthEndTime` is still the "now" captured at the start, so both windows end at
                // the same moment.
                cashManageSerialTable.EndTime = monthEndTime;
                cashManageSerialTable.FileStatus = "SETTLEACCOUNTS";
                IList<CashManageSerialTable> cashManageSerialTables =
                    ServiceManager.CashManageSerialTableService.FindAll(cashManageSerialTable);
                // Year visits count settled records per card, as in the month pass.
                spendingNum += cashManageSerialTables.Count;
                // Same `Price` × `Num` sum as the monthly loop, written as a LINQ query: one total
                // per record, then summed.
                spendingMoney +=
                    cashManageSerialTables.Select(
                        t =>
                        ServiceManager.SerivesInfoTableService.FindAll(new SerivesInfoTable
                        {
                            CashManageId = t.CashManageID
                        })).Select(
                            servesinfo =>
                            servesinfo.Sum(tt => Convert.ToDouble(tt.Price) * Convert.ToDouble(tt.Num))).Sum();
                //查询充值记录
                var chatList = ServiceManager.ChargeHistoryTableService.FindAll(new ChargeHistoryTable
                { MemberCardId = memberCardInfo1.MemberCardNo, StartTime = monthStartTime, EndTime = monthEndTime });
                // Year recharges add `LastedTotalMoney` to the year amount.
                foreach (ChargeHistoryTable chargeHistory in chatList)
                {
                    spendingMoney += Convert.ToDouble(chargeHistory.LastedTotalMoney);
                }
            }
            //今年光顾次数
            labYearTimes.Text = "今年光顾次数：" + Convert.ToString(spendingNum) + "次";
            //本年消费金额
            labYearAmount.Text = "今年消费金额：" + Convert.ToString(spendingMoney) + "元";
        }

        /// <summary>
        /// 顾客消费信息
        /// </summary>
        private void CustomerConsumeInfo()
        {
            // Queries by the non-member's id rather than by card, and adds no recharge history.
            int spendingNum = 0; //消费次数
            double spendingMoney = 0.0; //消费金额
            DateTime dateReasult = new DateTime();
            //获取本月台帐开始时间
            var monthStartTime = Convert.ToDateTime(String.Format("{0}-{1}-01 ", Convert.ToString(DateTime.Now.Year),
                Convert.ToString(DateTime.Now.Month)));
            //获取本月台帐结束时间
            var monthEndTime = DateTime.Now;
            //顾客在本月的台帐信息
            var cashManageSerialTable = new CashManageSerialTable();
            // `CustomerID` selects the non-member's own settled records.
            cashManageSerialTable.CustomerID = _notMemberId;
            cashManageSerialTable.StartTime = monthStartTime;
            cashManageSerialTable.EndTime = monthEndTime;
            cashManageSerialTable.FileStatus = "SETTLEACCOUNTS";
            IList<CashManageSerialTable> cashManageSerialTables =
                ServiceManager.CashManageSerialTableService.FindAll(cashManageSerialTable);
            // Each settled record is one visit. The amount is again the sum of `Price` × `Num` per
            // record.
            spendingNum += cashManageSerialTables.Count;
            foreach (CashManageSerialTable cashManage in cashManageSerialTables)
            {
                //获取每笔金额
                var servesinfolist =
                    ServiceManager.SerivesInfoTableService.FindAll(new SerivesInfoTable
                    { CashManageId = cashManage.CashManageID });
                spendingMoney += servesinfolist.Sum(tt => Convert.ToDouble(tt.Price) * Convert.ToDouble(tt.Num));
                //获取最近消费时间
                if (dateReasult < cashManage.InsertTime)
                {
                    // Latest insert time among this month's records. It stays `DateTime.MinValue`
                    // when there are none.
                    dateReasult = cashManage.InsertTime;
                }
            }
            //本月光顾次数
            labMonthTimes.Text = "本月光顾次数：" + Convert.ToString(spendingNum) + "次";
            //本月消费金额
            labMonthAmount.Text = "本月消费金额：" + Convert.ToString(spendingMoney) + "元";
            //最近光顾时间
            labLastTime.Text = "最近消费：" + dateReasult.ToShortDateString();
            //----------------------------------------------------------------------------------
            spendingNum = 0;
            // Resets the totals for the year window.
            spendingMoney = 0;
            // First day of the current year as text, parsed with the current culture.
            monthStartTime = Convert.ToDateTime(String.Format("{0}-01-01 ", Convert.ToString(DateTime.Now.Year)));
            // Same status filter as the month query, with the window widened to the year.
            var cashManageSerialTableN = new CashManageSerialTable
                {
                    CustomerID = _notMemberId,
                    StartTime = monthStartTime,
                    EndTime = monthEndTime,
                    FileStatus = "SETTLEACCOUNTS"
                };
            IList<CashManageSerialTable> cashManageSerialTablesN =
                ServiceManager.CashManageSerialTableService.FindAll(cashManageSerialTableN);
            // Each settled record this year is one visit.
            spendingNum += cashManageSerialTablesN.Count;
            // Assigns rather than adds. `spendingMoney` was just reset, so the label shows exactly
            // the yearly sum.
            spendingMoney =
                cashManageSerialTablesN.Select(
                    t =>
                    ServiceManager.SerivesInfoTableService.FindAll(new SerivesInfoTable { CashManageId = t.CashManageID })
                    ).Select(
                        servesinfo => servesinfo.Sum(tt => Convert.ToDouble(tt.Price) * Convert.ToDouble(tt.Num)))
                    .Sum();
            //今年光顾次数
            labYearTimes.Text = "今年光顾次数：" + Convert.ToString(spendingNum) + "次";
            //本年消费金额
            labYearAmount.Text = "今年消费金额：" + Convert.ToString(spendingMoney) + "元";
        }


        /// <summary>
        /// Opens the SMS dialog for the shown member or non-member, or with no recipient when
        /// nobody is selected.
        /// </summary>
        private void btn_sendText_Click(Object sender, EventArgs e)
        {
            if (chooseOne == 1) //是会员
            {
                // The member branch checks the number label, while the non-member branch checks
                // the id.
                if (label_No.Text.Equals(string.Empty))
                {
                    MessageBox.Show("未选中任何记录，无法发送短信！请选中一条记录或者输入编号查找！", "提示");
                    return;
                }
                //查找会员信息
                MemberInfo memberInfo = ServiceManager.MemberInfoService.FindById(_memberId);
                // The record is read again by id, so a deleted member is caught before the dialog
                // opens.
                if (memberInfo == null)
                {
                    MessageBox.Show("无法发送短信，可能是该非会员已经删除或网络出现故障，请稍后再试！", "提示");
                    return;
                }
                var frmSendTextMessage = new FrmSendTextMessage(memberInfo);
                frmSendTextMessage.ShowDialog();
            }
            else if (chooseOne == 2) //是非会员
            {
                // Any non-member id <= 0 counts as no selection.
                if (_notMemberId <= 0)
                {
                    MessageBox.Show("未选中任何记录，无法发送信息！请选中一条记录或者输入编号查找！", "提示");
                    return;
                }
                MemberNotInfo memberNotInfo = ServiceManager.MemberNotInfoService.FindById(_notMemberId);
                if (memberNotInfo == null)
                {
                    MessageBox.Show("无法发送短信，可能是该非会员已经删除或网络出现故障，请稍后再试！", "提示");
                    return;
                }
                // Passes the freshly read non-member record, not the label contents.
                var frmSendTextMessage = new FrmSendTextMessage(memberNotInfo);
                frmSendTextMessage.ShowDialog();
            }
            else
            {
                // With `chooseOne` 0, the dialog opens without a recipient.
                var frmSendTextMessage = new FrmSendTextMessage();
                frmSendTextMessage.ShowDialog();
            }
        }
    }
}
