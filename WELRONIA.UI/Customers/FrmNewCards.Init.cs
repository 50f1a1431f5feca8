/*
 * Fills in and drives the card-sale form: it loads the customer's details, lays out tabs, grids
 * and buttons for the sale type held in _saleType, and lets the user edit a combo's gifts and add
 * commission staff. InitPage is the entry point. It runs RefreshCustomerInfo first, then resets
 * discount, then applies the layout for the sale type, then looks up that sale type's record. The
 * grid Init methods define columns and the Bind methods attach the shared lists (stafflistbinding,
 * _memberCardProjectList, _projectCombosList). isExistCard checks whether a member already holds
 * an active card of the same sale type.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using WELRONIA.UI.CashManage;
using WELRONIA.BLL.Interfaces;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.NotMemberManager;
using WELRONIA.Models.ProjectManage;
using WELRONIA.Models.SysManager;
using WELRONIA.Models;
using WELRONIA.UI.Project;
using WELRONIA.UI.Sys;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.Customers
{
    public partial class FrmNewCards : BaseForm
    {
        #region Methods (35)

        private void AlterCombosGift_Click(object sender, EventArgs e)
        {
            // The combo being edited is the object bound to the currently selected row of
            // GvCardCombos, and the changes at the end are written onto that object.
            ProjectCombos projectCombos = (ProjectCombos)GvCardCombos.CurrentRow.DataBoundItem;
            if (projectCombos.VirtualGiftInfo == null)
            {
                return;
            }
            // Each gift is copied field by field into a new GiftInfo, so the dialog edits copies;
            // if the user cancels, the combo's own gift list is left as it was.
            List<GiftInfo> virtualGiftinfoList = new List<GiftInfo>();
            foreach (GiftInfo giftInfo in projectCombos.VirtualGiftInfo)
            {
                var newGiftInfo = new GiftInfo();
                newGiftInfo.CombosId = giftInfo.CombosId;
                newGiftInfo.EffectTime = giftInfo.EffectTime;
                newGiftInfo.GiftInfoId = giftInfo.GiftInfoId;
                newGiftInfo.LastedNum = giftInfo.LastedNum;
                newGiftInfo.MemberCardProjectId = giftInfo.MemberCardProjectId;
                newGiftInfo.Num = giftInfo.Num;
                newGiftInfo.Price = giftInfo.Price;
                newGiftInfo.ProductId = giftInfo.ProductId;
                newGiftInfo.ProjectId = giftInfo.ProjectId;
                newGiftInfo.TimeOut = giftInfo.TimeOut;
                newGiftInfo.VirtualCombosIdCode = giftInfo.VirtualCombosIdCode;
                newGiftInfo.VirtualGiftCode = giftInfo.VirtualGiftCode;
                newGiftInfo.VirtualGiftCombosName = giftInfo.VirtualGiftCombosName;
                newGiftInfo.VirtualGiftInfoId = giftInfo.VirtualGiftInfoId;
                newGiftInfo.VirtualGiftName = giftInfo.VirtualGiftName;
                newGiftInfo.VirtualGiftNum = giftInfo.VirtualGiftNum;
                newGiftInfo.VirtualGiftTypeKey = giftInfo.VirtualGiftTypeKey;
                newGiftInfo.VirtualGiftUnit = giftInfo.VirtualGiftUnit;
                newGiftInfo.VirtualWarehouseProductNum = giftInfo.VirtualWarehouseProductNum;
                virtualGiftinfoList.Add(newGiftInfo);
            }
            FrmGiftItemAlter frm = new FrmGiftItemAlter(virtualGiftinfoList);
            var dialogResult = frm.ShowDialog();
            if (dialogResult != DialogResult.OK)
            {
                return;
            }
            // The edited gift list comes back through the dialog's Tag, and it is read only after
            // an OK result.
            var tag = (List<GiftInfo>) frm.Tag;
            // This builds a semicolon-separated summary. A gift with CombosId > 0 adds its combo
            // name only when VirtualCombosIdCode differs from the previous combo gift's code, so
            // consecutive gifts from the same combo show once. Example: codes 5,5,7 named A,A,B,
            // then a plain gift X, give "A;B;X;". Only adjacent repeats collapse, so codes 5,7,5
            // give "A;B;A;".
            var giftNames = "";
            var virtualGiftCode = 0;
            foreach (GiftInfo giftInfo in tag)
            {
                if (giftInfo.CombosId > 0)
                {
                    if (giftInfo.VirtualCombosIdCode!=virtualGiftCode)
                    {
                        giftNames += giftInfo.VirtualGiftCombosName + ";";
                        virtualGiftCode = giftInfo.VirtualCombosIdCode;
                    }
                }
                else
                {
                    giftNames += giftInfo.VirtualGiftName + ";";
                }
            }
            // The name summary and the list are replaced together, and the grid is rebound so the
            // gift-names column shows the new text.
            projectCombos.VirtualGiftNames = giftNames;
            projectCombos.VirtualGiftInfo = tag;
            BindGvCardCombosAfter();
        }

        /// <summary>
        /// discount changes only when the trimmed text parses as an integer. "85" sets 85, while
        /// "8.5" or an empty box leaves the previous value.
        /// </summary>
        private void textBox_Discount_TextChanged(object sender, EventArgs e)
        {
            int value;
            if (int.TryParse(textBox_Discount.Text.Trim(), out value))
            {
                discount = value;
            }
        }

        /// <summary>
        /// This writes to the same discount field as textBox_Discount, so whichever box was edited
        /// last decides the value.
        /// </summary>
        private void textBox2_Discount_TextChanged(object sender, EventArgs e)
        {
            int value;
            if (int.TryParse(textBox2_Discount.Text.Trim(), out value))
            {
                discount = value;
            }
        }
        //添加提成员工
        private void button_AddGuide_Click(object sender, EventArgs e)
        {
            int staffNumbers =1;
            // The chooser returns the picked employees through its Tag, and the Tag is null when
            // nothing was picked.
            FrmChooseGuideStaff frm = new FrmChooseGuideStaff(staffNumbers);
            frm.ShowDialog();
            List<Employee> staffLists = new List<Employee>();
            // With a null Tag the list stays empty, so the count check below skips all grid
            // updates.
            if (frm.Tag != null)
            {
                staffLists = (List<Employee>)frm.Tag;
            }
            if (staffLists.Count > 0)
            {
                button_deleteStaff.Enabled = true;                
                for (int i = 0; i < staffLists.Count; i++)
                {
                    ChargeStaff cs = new ChargeStaff();
                    cs.ChargeStaffNo = staffLists[i].Id;
                    cs.staffNumber = staffLists[i].ENo;
                    cs.ChargeStaffname = staffLists[i].EName;
                    // The commission rate is taken from the employee's first
                    // VirtualSysPositionInfo entry, so each chosen employee needs at least one
                    // position entry.
                    cs.ChargeRate = staffLists[i].VirtualSysPositionInfo[0].Point;
                    cs.ChargePrice = 0;
                    cs.VirtualEmployee = staffLists[i];
                    // Staff are treated as duplicates by ChargeStaffNo. Because stafflistbinding
                    // grows inside this loop, a repeat within the same selection is also skipped.
                    // Duplicates are dropped without any message.
                    var staffchoosed = false;//员工是否重复
                    for (int j = 0; j < stafflistbinding.Count; j++)
                    {
                        if (stafflistbinding[j].ChargeStaffNo == cs.ChargeStaffNo)
                        {
                            staffchoosed = true;
                            break;
                        }
                    }
                    if (!staffchoosed)
                    {
                        stafflistbinding.Add(cs);
                    }
                }
                // Columns are rebuilt and the list is rebound before the money-handler is invoked,
                // so the commission is recalculated over the updated staff rows.
                InitGridViewstaff();
                BindGridViewstaff();
                textBox_MoneyOfQuotiety_TextChanged(sender, e);
            }
        }
        private void InitPage()
        {
            // Customer fields are loaded before the layout is chosen, and discount is reset to 100
            // each time the page is set up.
            RefreshCustomerInfo();
            discount = 100;
            // The sale type is compared as an exact, case-sensitive string. Only the number-card,
            // combo-card and price-card branches fill the card-type combo boxes; TIMECARDS does
            // not call InitCardTypeCombox.
            if (_saleType == "NUMCARDS")
            {
                tabChildCardInfo.Text = "会员卡信息【次卡】";
                InitCardTypeCombox();
                InitGridViewNumCard();
                tabChildcombosInfo.Visible = false;
                button_addCombos.Visible = false ;
                button_deleteCombos.Visible= false ;
                tabChildPriceCardInfo.Visible = false;
                tabChildTimeCardInfo.Visible = false;
                button_deleteProject.Enabled = false;
                button_deleteStaff.Enabled = false;
            }
            else if (_saleType == "COMBOSCARDS")
            {
                tabChildCardInfo.Text = "会员卡信息【套餐卡】";
                InitCardTypeCombox();
                tabChildProjectInfo.Visible = false;
                button_deleteProject.Visible = false;
                btnPush.Visible = false;
                InitGvCardCombos();
                tabChildPriceCardInfo.Visible = false;
                tabChildTimeCardInfo.Visible = false;
                button_deleteCombos.Enabled = false;
                button_deleteStaff.Enabled = false;
            }
            else if (_saleType == "PRICECARDS")
            {
                tabChildCardInfo.Visible = false;
                tabChildTimeCardInfo.Visible = false;
                InitCardTypeCombox();
                button_deleteStaff.Enabled = false;
            }
            else if (_saleType == "TIMECARDS")
            {
                tabChildCardInfo.Visible = false;
                tabChildPriceCardInfo.Visible = false;
                button_deleteStaff.Enabled = false;
            }
            else
            {
                MessageBox.Show("未选择办卡类型，不能办卡", "错误");
                Close();
            }

            // The sale-type record is found by its code. The first match supplies _saleTypeId and
            // the allow-money text: AllowGetMoney 1 shows 是, any other value shows 否. With no
            // match, _saleTypeId keeps its earlier value.
            var memberCardSaleTypeInfo = new MemberCardSaleTypeInfo();
            memberCardSaleTypeInfo.MemberCardSaleTypeNo = _saleType;
            var saleTypeInfos = ServiceManager.MemberCardSaleTypeInfoService.FindAll(memberCardSaleTypeInfo);
            if (saleTypeInfos.Count != 0)
            {
                _saleTypeId = saleTypeInfos[0].MemberCardSaleTypeId;
                textBox2_allowMoney.Text = saleTypeInfos[0].AllowGetMoney == 1 ? "是" : "否";
            }
        }

        private void InitCardTypeCombox()
        {
            var cardTypeBindinglist = ServiceManager.MemberCardTypeInfoService.FindAll(new MemberCardTypeInfo());
            // A placeholder with id 0 and ShowOrder 0 is inserted first. Because OrderBy is a
            // stable sort, it stays ahead of other types with ShowOrder 0, but types with a
            // negative ShowOrder sort before it.
            cardTypeBindinglist.Insert(0, new MemberCardTypeInfo() { MemberCardTypeName = "-请选择-", MemberCardTypeId = 0, ShowOrder = 0 });
            cardTypeBindinglist = cardTypeBindinglist.OrderBy(ct => ct.ShowOrder).ToList();
            combox_CardType.DisplayMember = "MemberCardTypeName";
            combox_CardType.ValueMember = "MemberCardTypeId";
            // Both combo boxes are given the same list object as DataSource. On the same form's
            // binding context, they therefore share one current item.
            combox_CardType.DataSource = cardTypeBindinglist;
            combox2_CardType.DisplayMember = "MemberCardTypeName";
            combox2_CardType.ValueMember = "MemberCardTypeId";
            combox2_CardType.DataSource = cardTypeBindinglist;
            // _firstTime is cleared only after both combo boxes have their data sources set.
            _firstTime = false;
        }

        private void InitGvCardCombos()
        {
            // With no ServiceManager the grid is left without columns.
            if (ServiceManager == null)
            {
                return;
            }
            var gridInfo = new List<GridColumnEntity>()
                                   {
                                       new GridColumnEntity("Id", "CombosId",false),
                                       new GridColumnEntity("套餐名称", "VirtualCombosName"),
                                       new GridColumnEntity("套餐价格", "VirtualCombosPrice"),
                                       new GridColumnEntity("包含项目名称", "VirtualProjectName"),
                                       new GridColumnEntity("项目类型", "VirtualProjectTypeName"),
                                       new GridColumnEntity("初始次数", "VirtualProjectTimes"),
                                       new GridColumnEntity("赠送项目", "VirtualGiftNames"),
                                   };
            // Every visible column is made read-only, so combo rows cannot be typed into. Gifts
            // are changed only through AlterCombosGift_Click.
            MyGridView.InitGridView(GvCardCombos, gridInfo);
            GvCardCombos.Columns["VirtualCombosName"].ReadOnly = true;
            GvCardCombos.Columns["VirtualCombosPrice"].ReadOnly = true;
            GvCardCombos.Columns["VirtualProjectName"].ReadOnly = true;
            GvCardCombos.Columns["VirtualProjectTypeName"].ReadOnly = true;
            GvCardCombos.Columns["VirtualProjectTimes"].ReadOnly = true;
            GvCardCombos.Columns["VirtualGiftNames"].ReadOnly = true;
        }

        private void InitGridViewNumCard()
        {
            if (ServiceManager == null)
            {
                return;
            }
            var gridInfo = new List<GridColumnEntity>()
                                   {
                                       new GridColumnEntity("Id", "ProjectId",false),
                                       new GridColumnEntity("编号", "ProjectCode",true,98),
                                       new GridColumnEntity("名称", "ProjectName",true,118),
                                       new GridColumnEntity("类型", "ProjectTypeName",true,98),
                                       new GridColumnEntity("单价", "Price",true,88),
                                       new GridColumnEntity("次数", "Times",false,48),
                                       new GridColumnEntity("赠送项目", "VirtualGiftNames",false,100),
                                   };
            MyGridView.InitGridView(GvCardProject, gridInfo);
            // Index 5 is the Times column only because of its position in gridInfo, so reordering
            // the entries above moves this highlight to another column.
            GvCardProject.Columns[5].DefaultCellStyle.BackColor = Color.LemonChiffon;
            GvCardProject.Columns["VirtualGiftNames"].ReadOnly = true;
        }

        private void InitGridViewstaff()
        {
            if (ServiceManager == null)
            {
                return;
            }
            var gridInfo = new List<GridColumnEntity>()
                                   {
                                       new GridColumnEntity("序号", "ChargeStaffNo",false),
                                       new GridColumnEntity("员工工号", "staffNumber"),
                                       new GridColumnEntity("员工姓名", "ChargeStaffname"),
                                       new GridColumnEntity("提成比率%", "ChargeRate"),
                                       new GridColumnEntity("提成金额", "ChargePrice")
                                   };
            MyGridView.InitGridView(dataGridStaff, gridInfo);
            // Index 2 is ChargeStaffname only because of its position in gridInfo, so the
            // highlight depends on the order above.
            dataGridStaff.Columns[2].DefaultCellStyle.BackColor = Color.LemonChiffon;
            // The rate and amount are still held on each ChargeStaff but are hidden from the user.
            dataGridStaff.Columns["ChargeRate"].Visible = false;
            dataGridStaff.Columns["ChargePrice"].Visible = false;
        }

        private void RefreshCustomerInfo()
        {
            MemberNotInfo memberNotInfo;
            // _customerType 0 loads a non-member and 1 loads a member. Any other type, or an id of
            // 0 or less, leaves every field unchanged.
            if (_customerId > 0 && _customerType == 0)
            {
                memberNotInfo = ServiceManager.MemberNotInfoService.FindById(_customerId);
                textBox_CustomerNo.Text = memberNotInfo.MemberNotNo;
                textBox_CustomerName.Text = memberNotInfo.MemberNotName;
                // The sex switch is on only when Sex equals "MAN" exactly.
                switchBtn_Sex.Value = memberNotInfo.Sex.Equals("MAN");
                dateinput_birthday.Text = memberNotInfo.MemberNotBirthday.ToShortDateString();
                textBox_Occupation.Text = memberNotInfo.MemberNotOccupation;
                textBox_cellphone.Text = memberNotInfo.TellPhone;
                textBox_phone.Text = memberNotInfo.Phone;
                textBox_IdCard.Text = memberNotInfo.IdCard;
                textBox_QICQ.Text = memberNotInfo.QICQ;
                // For non-members the card count and debt are always shown as 0, and only this
                // branch applies the default staff.
                textBox_CardsTotal.Text = Convert.ToString(0);
                textbox_Debt.Text = Convert.ToString(0);
                // The department name comes from the first VirtualDepartment entry, so that list
                // must not be empty.
                textBox_Department.Text = memberNotInfo.VirtualDepartment[0].Depname;
                textbox_address.Text = memberNotInfo.Address;
                textbox_remark.Text = memberNotInfo.Remark;
                DefaultStaff();
            }
            MemberInfo memberInfo;
            if (_customerId > 0 && _customerType == 1)
            {
                memberInfo = ServiceManager.MemberInfoService.FindById(_customerId);
                textBox_CustomerNo.Text = memberInfo.MemberNo;
                textBox_CustomerName.Text = memberInfo.MemberName;
                switchBtn_Sex.Value = memberInfo.Sex.Equals("MAN");
                dateinput_birthday.Text = memberInfo.MemberBirthday.ToShortDateString();
                textBox_Occupation.Text = memberInfo.MemberOccupation;
                textBox_cellphone.Text = memberInfo.TellPhone;
                textBox_phone.Text = memberInfo.Phone;
                textBox_IdCard.Text = memberInfo.IdCard;
                textBox_QICQ.Text = memberInfo.QICQ;
                textBox_Department.Text = memberInfo.VirtualDepartment[0].Depname;
                textbox_address.Text = memberInfo.Address;
                textbox_remark.Text = memberInfo.Remark;
                // The member's cards are counted and their Arrearage values summed. For example,
                // cards owing 50 and 30.5 show a count of 2 and a debt of 80.5.
                var mc = new MemberCardInfo { MemberId = _customerId };
                var cardInfo = ServiceManager.MemberCardInfoService.FindAll(mc);
                textBox_CardsTotal.Text = Convert.ToString(cardInfo.Count);
                var arrearage = (decimal)0;
                for (int i = 0; i < cardInfo.Count; i++)
                {
                    arrearage += cardInfo[i].Arrearage;
                }
                textbox_Debt.Text = Convert.ToString(arrearage);
            }
        }

        private void BindGridViewstaff()
        {
            // Setting DataSource to null before reassigning it makes the grid rebuild its rows
            // from the current contents of stafflistbinding, even though the list object is the
            // same.
            dataGridStaff.DataSource = null;
            dataGridStaff.DataSource = stafflistbinding;
            // These read-only flags are set after the rebind, so they apply to the columns that
            // exist after binding.
            dataGridStaff.Columns["ChargeStaffNo"].ReadOnly = true;
            dataGridStaff.Columns["ChargeStaffname"].ReadOnly = true;
            dataGridStaff.Columns["ChargePrice"].ReadOnly = true;
            dataGridStaff.AllowUserToAddRows = false;
        }

        private void BindGvProjectInfoAfter()
        {
            // An empty list clears the grid instead of binding it.
            if (_memberCardProjectList.Count <= 0)
            {
                GvCardProject.DataSource = null;
                return;
            }
            GridBind<MemberCardProject>.BindGridView(GvCardProject, _memberCardProjectList);
        }

        private void BindGvCardCombosAfter()
        {
            // An empty combo list clears GvCardCombos instead of binding it.
            if (_projectCombosList.Count <= 0)
            {
                GvCardCombos.DataSource = null;
                return;
            }
            GridBind<ProjectCombos>.BindGridView(GvCardCombos, _projectCombosList);
        }

        /// <summary>
        /// Returns true only for a member who already has a card of the given sale type whose State
        /// is neither "BLOCK" nor "LOST", and it shows an error for the first such card found.
        /// Non-members, members with no cards, and unknown sale-type codes all return false.
        /// </summary>
        private bool isExistCard(string cardSaleTypeString)//判断会员是否已经有同一类型的卡
        {
            if (_customerType == 0)
                return false;

            var cards = ServiceManager.MemberCardInfoService.FindAll(new MemberCardInfo { MemberId = _customerId });
            var card = new MemberCardInfo();
            if (cards.Count == 0)
            {
                return false;
            }
            // Because the query filtered by _customerId, the first card's MemberId is the same
            // customer, and the second query below is scoped to that member.
            card = cards[0];//办理卡的会员信息
            var mcs = new MemberCardSaleTypeInfo { MemberCardSaleTypeNo = cardSaleTypeString };
            var mcInfos = ServiceManager.MemberCardSaleTypeInfoService.FindAll(mcs);
            if (mcInfos.Count <= 0)
            {
                return false;
            }
            var key = mcInfos[0].MemberCardSaleTypeId;//查找售卡类型的ID
            var mc = new MemberCardInfo { MemberId = card.MemberId, MemberCardSaleTypeId = key };
            var mcdInfos = ServiceManager.MemberCardInfoService.FindAll(mc);
            for(int i=0;i<mcdInfos.Count;i++)
            {
                // Cards in the "BLOCK" or "LOST" state do not count as existing, so a replacement
                // card of the same type can still be created.
                if (mcdInfos[i].State != "BLOCK" && mcdInfos[i].State != "LOST")
                {
                    MessageBox.Show(mcdInfos[i].VirtualMemberInfoName + "已经存在消费类型为" + mcInfos[0].MemberCardSaleTypeName + "的卡，卡号为【" + mcdInfos[i].MemberCardNo + "】！不能重复创建同种消费类型的卡，请查证后再试！", "错误");
                    return true;
                }
            }
            return false;
        }

        #endregion Methods
    }
}
