/*
 * Fills the member recharge form from the loaded card and keeps its grids in step with the card's
 * sale type. updateCardInfo reads CardInfo and shows the tab that matches the sale type code. It
 * copies member and card fields into the text boxes and totals arrears. It then loads either the
 * card's bound projects into SeriveList or its unfinished combos into CurrentCombos and
 * _projectCombosList, and calls BindGridView. The Init methods define each grid's columns, and the
 * Bind methods reattach the shared lists to those grids later, so column names given at init must
 * match the bound property names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.Models.MemberManager;
using WELRONIA.BLL.Interfaces;
using WELRONIA.Models.ProjectManage;
using WELRONIA.Models.GoodsManage;
using WELRONIA.Models;
using static WELRONIA.UIProcess.GridViewUtil;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar;
using WELRONIA.UIProcess;
using log4net;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.SysManager;

namespace WELRONIA.UI.CashManage
{
    /// <summary>
    /// 会员充值
    /// </summary>
    public partial class FrmCashCharges : BaseForm
    {
        #region 方法
        /// <summary>
        /// Resets the total to 0, then refreshes the form only when CardInfo is set. Element 0 of
        /// VirtualMemberInfo and of VirtualMemberCardSaleTypeInfo is read throughout, so both lists
        /// must be non-empty.
        /// </summary>
        private void updateCardInfo()
        {
            textBox_totalmoney.Text = "0";
            if (CardInfo != null)
            {
                // NullStringToZero runs here so _chargePrice, _totalPrice and PiontForGift match
                // the total that was just reset to 0 before the rest of the form is filled.
                NullStringToZero();
                textBox_CustomerNo.Text = CardInfo.VirtualMemberInfo[0].MemberNo;
                // Only the exact code MAN turns the sex switch on; any other value, null included,
                // turns it off.
                if (CardInfo.VirtualMemberInfo[0].Sex == "MAN")
                {
                    switchBtn_Sex.Value = true;
                }
                else
                {
                    switchBtn_Sex.Value = false;
                }               

                // Each of the four sale type codes selects one tab index and hides the other three
                // tabs. A code that matches none of them leaves the tabs as they were.
                if (CardInfo.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "PRICECARDS")
                {
                    TabCardInfo.SelectedTabIndex = 2;
                    this.tabChildCardInfo.Visible = false;
                    this.tabTimeCard.Visible = false;
                    this.tabCombos.Visible = false;
                    this.tabCashCard.Visible = true;
                    // Only a price card lets the user type the total. Number and combo cards make
                    // it read-only, so the total is changed by code such as SetGiftProject.
                    textBox_totalmoney.ReadOnly = false;
                }

                if (CardInfo.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "TIMECARDS")
                {
                    TabCardInfo.SelectedTabIndex = 3;
                    this.tabChildCardInfo.Visible = false;
                    this.tabCashCard.Visible = false;
                    this.tabTimeCard.Visible = true;
                    this.tabCombos.Visible = false;
                }

                if (CardInfo.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "NUMCARDS")
                {

                    TabCardInfo.SelectedTabIndex = 0;
                    this.tabTimeCard.Visible = false;
                    this.tabCashCard.Visible = false;
                    this.tabChildCardInfo.Visible = true;
                    textBox_totalmoney.ReadOnly = true;
                    this.tabCombos.Visible = false;
                }
                if (CardInfo.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "COMBOSCARDS")
                {
                    TabCardInfo.SelectedTabIndex = 1;
                    this.tabTimeCard.Visible = false;
                    this.tabCashCard.Visible = false;
                    this.tabChildCardInfo.Visible = false;
                    this.tabCombos.Visible = true;
                    textBox_totalmoney.ReadOnly = true;
                }
                dateinput_birthday.Value = CardInfo.VirtualMemberInfo[0].MemberBirthday;
                textBox_Occupation.Text = CardInfo.VirtualMemberInfo[0].MemberOccupation;
                textBox_CustomerName.Text = CardInfo.VirtualMemberInfo[0].MemberName;
                textBox_IdCard.Text = CardInfo.VirtualMemberInfo[0].IdCard;
                textBox_phone.Text = CardInfo.VirtualMemberInfo[0].Phone;
                textBox_QICQ.Text = CardInfo.VirtualMemberInfo[0].QICQ;
                textBox_cellphone.Text = CardInfo.VirtualMemberInfo[0].TellPhone;

                // The same card number, discount, type name, points, credit limit and remark are
                // written to the matching controls on each tab, so every tab shows the same card.
                TextBoxCashCardNo.Text = textBox_CardNo.Text = txtCardNo.Text = CardInfo.MemberCardNo;

                textBoxCardSaleRate.Text = textBox_Discount.Text = txtDiscount.Text = CardInfo.Discount.ToString();

                comboBoxCashCardType.Text = combox_CardType.Text = cbCardType.Text = CardInfo.VirtualMemberCardTypeName;
                textBox_CardPoints.Text = textBox_CardPoints.Text = txtCardPoints.Text = CardInfo.Points.ToString();

                textBoxCashCardMAXCredit.Text = textBox_CreditLimit.Text = txtCreditLimit.Text = CardInfo.CreditLimit.ToString();
                textBoxCashCardRemark.Text = textBox_RemarkOfCard.Text = txtRemarkOfCard.Text = CardInfo.Remark;

                textBoxCashCardSaveCash.Text = CardInfo.Balance.ToString();
                textBox_Department.Text = CardInfo.VirtualDepartmentName;
                textbox_address.Text = CardInfo.VirtualMemberInfo[0].Address;
                textbox_remark.Text = CardInfo.VirtualMemberInfo[0].Remark;

                // Looks up cards by the number in textBox_NumberCard, shows how many matched and
                // sums their Arrearage into the debt box. For example, two cards owing 30 and 20
                // show 2 and 50.
                MemberCardInfo Temp = new MemberCardInfo();
                Temp.MemberCardNo = textBox_NumberCard.Text.Trim();
                IList<MemberCardInfo> CardsList = ServiceManager.MemberCardInfoService.FindAll(Temp);
                textBox_CardsTotal.Text = Convert.ToString(CardsList.Count);
                decimal Debt = new decimal(0);
                for (int i = 0; i < CardsList.Count; i++)
                {
                    Debt = Debt + CardsList[i].Arrearage;
                }
                textbox_Debt.Text = Convert.ToString(Debt);
                if(CardInfo.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo== "NUMCARDS")
                {
                    MemberCardProject CardInfoTemp = new MemberCardProject();
                    CardInfoTemp.MemberCardId = CardInfo.MemberCardId;
                    
                    
                    // The card's bound projects are kept in cardProjListExist, and their count is
                    // kept in CardProjectNUM.
                    cardProjListExist = ServiceManager.MemberCardProjectService.FindAll(CardInfoTemp);
                    CardProjectNUM = cardProjListExist.Count;
                    // SeriveList is cleared before it is refilled, so reloading does not duplicate
                    // rows. Each bound project becomes a row marked exsit, with its remaining
                    // times as Num and the bound suffix on its name.
                    SeriveList.Clear();
                    for (int i = 0; i < cardProjListExist.Count; i++)
                    {
                        ChargeSerive Card = new ChargeSerive();
                        Card.SerivceID = cardProjListExist[i].ProjectId;
                        Card.SerivceNo = cardProjListExist[i].VirtualProjectCode;
                        Card.SeriveName = cardProjListExist[i].VirtualProjectName + "[已绑定]";
                        Card.SeriveType = cardProjListExist[i].VirtualProjectTypeName;
                        Card.Num = cardProjListExist[i].LeavingTimes;
                        Card.Price = cardProjListExist[i].Price;
                        Card.IsGift = Convert.ToBoolean(cardProjListExist[i].IsGift);
                        Card.exsit = true;
                        SeriveList.Add(Card);
                        // Each bound project id is also appended to CurrentProject.
                        CurrentProject.Add(new ProjectInfo()
                        {
                            ProjectId = cardProjListExist[i].ProjectId
                        });
                    }
                }
                else
                {
                    //当前使用的套餐集合
                    if (CardInfo.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "COMBOSCARDS")
                    {
                        // All three combo collections are emptied before they are rebuilt from the
                        // member's combos.
                        CurrentCombos.Clear();
                        _projectCombosList.Clear();
                        initializingCombos.Clear();
                        IList<MemberCombos> memberCombosList = ServiceManager.MemberCombosService.FindAll(
                            new MemberCombos() { MemberCardId = CardInfo.MemberCardId });
                        if (memberCombosList.Count > 0)
                        {
                            foreach (MemberCombos memberCombos in memberCombosList)
                            {
                                // Combos whose IsFinished is exactly 1 are skipped. Every other
                                // combo goes into both CurrentCombos and initializingCombos, and
                                // its project rows are copied into _projectCombosList.
                                if (memberCombos.IsFinished != "1")
                                {
                                    Combos combos = ServiceManager.CombosService.FindById(memberCombos.CombosId);
                                    // showOrder gives a combo and all of its project rows the same
                                    // number, then rises by one for each combo added. It is not
                                    // reset in this method.
                                    combos.VirtualShowOrder = showOrder;
                                    CurrentCombos.Add(combos);
                                    initializingCombos.Add(combos);
                                    IList<ProjectCombos> projectCombosListTemp = ServiceManager.ProjectCombosService.FindAll(new ProjectCombos()
                                    {
                                        CombosId = memberCombos.CombosId
                                    });
                                    foreach (ProjectCombos projectCombos in projectCombosListTemp)
                                    {
                                        projectCombos.VirtualOperatorId = CurrentUser.Userid;
                                        projectCombos.VirtualShowOrder = showOrder;
                                        // VirtualIsExist 1 marks rows that already belong to the
                                        // card; changeExistSign later greys these rows.
                                        projectCombos.VirtualIsExist = "1";
                                        _projectCombosList.Add(projectCombos);
                                    }
                                    showOrder = showOrder + 1;
                                }
                            }
                        }
                    }
                }
                // Binding runs only after the lists above have been filled.
                BindGridView();
            }
        }

        public void InitGridView()
        {
            // Sets up the project grid's columns and returns without changes when ServiceManager
            // is null.
            if (null == ServiceManager)
            {
                return;
            }
            List<GridColumnEntity> lstGce = new List<GridColumnEntity>
            {
                new GridColumnEntity("编号","SerivceNo"),
                new GridColumnEntity("名称","SeriveName"),
                new GridColumnEntity("类别","SeriveType"),
                new GridColumnEntity("单价","Price"),
                new GridColumnEntity("剩余次数","Num"),
                new GridColumnEntity("次数","ChargeNUM"),
                new GridColumnEntity("id","SerivceID",false),
                 new GridColumnEntity("赠送项目","VirtualGiftNames")
            };
            MyGridView.InitGridView(this.GvCardProject, lstGce, true);
            // Index 5 is the sixth entry above, ChargeNUM, if the columns keep list order. It is
            // the column the user edits, so it gets a highlight colour.
            this.GvCardProject.Columns[5].DefaultCellStyle.BackColor = Color.LemonChiffon;
            this.GvCardProject.Columns["VirtualGiftNames"].ReadOnly = true;

        }

        /// <summary>
        /// 初始化套餐的DataGridView
        /// </summary>
        private void InitGvCardCombos()
        {
            // Does nothing without ServiceManager. The hidden VirtualIsExist column is still added
            // because changeExistSign reads it.
            if (null == ServiceManager)
            {
                return;
            }
            List<GridColumnEntity> lstGce = new List<GridColumnEntity> 
            {
                new GridColumnEntity("Id","CombosId",false),
                new GridColumnEntity("套餐名称","VirtualCombosName"),
                new GridColumnEntity("套餐价格","VirtualCombosPrice"),
                new GridColumnEntity("项目名称","VirtualProjectName"),
                new GridColumnEntity("项目类型","VirtualProjectTypeName"),
                new GridColumnEntity("初始次数","VirtualProjectTimes"),
                new GridColumnEntity("IsExist","VirtualIsExist",false),
                new GridColumnEntity("赠送项目","VirtualGiftNames")
               
            };

            MyGridView.InitGridView(this.GvCardCombos, lstGce, true);
            // With AutoGenerateColumns off, binding ProjectCombos shows only the columns defined
            // above.
            GvCardCombos.AutoGenerateColumns = false;
            // Every visible combo column is made read-only, so this grid only displays combo
            // contents.
            GvCardCombos.Columns["VirtualCombosName"].ReadOnly = true;
            GvCardCombos.Columns["VirtualCombosName"].ReadOnly = true;
            GvCardCombos.Columns["VirtualCombosName"].ReadOnly = true;
            GvCardCombos.Columns["VirtualCombosPrice"].ReadOnly = true;
            GvCardCombos.Columns["VirtualProjectName"].ReadOnly = true;
            GvCardCombos.Columns["VirtualProjectTypeName"].ReadOnly = true;
            GvCardCombos.Columns["VirtualProjectTimes"].ReadOnly = true;
            GvCardCombos.Columns["VirtualGiftNames"].ReadOnly = true;
        }


        private void BindGridView()
        {

                // Combo cards bind the combos grid and number cards bind the project grid; any
                // other sale type binds nothing.
                if (CardInfo.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "COMBOSCARDS")
                {
                    BindGridViewCombos();
                }
                else if (CardInfo.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "NUMCARDS")
                {
                    BindGridViewProjects();
                }
                else
                {
                    return;
                }
         }
        /// <summary>
        /// 绑定卡项目
        /// </summary>
        private void BindGridViewProjects() 
        {
            // DataSource is cleared first so that rebinding the same SeriveList instance refreshes
            // the grid.
            GvCardProject.DataSource = null;
            GridBind<WELRONIA.Models.CashManage.ChargeSerive>.BindGridView(this.GvCardProject, SeriveList); 
            
            // Read-only flags are reapplied after each bind, leaving ChargeNUM as the count the
            // user can edit.
            this.GvCardProject.Columns["SerivceNo"].ReadOnly = true;
            this.GvCardProject.Columns["SeriveName"].ReadOnly = true;
            this.GvCardProject.Columns["SeriveType"].ReadOnly = true;
            this.GvCardProject.Columns["Num"].ReadOnly = true;
            this.GvCardProject.Columns["Price"].ReadOnly = true;
            
            // Removes the blank new row, so rows come only from SeriveList.
            this.GvCardProject.AllowUserToAddRows = false;
        }

        /// <summary>
        /// 绑定套餐项目
        /// </summary>
        private void BindGridViewCombos()
        {
            GvCardCombos.DataSource = null;
            //显示项目的内容
            GridBind<ProjectCombos>.BindGridView(this.GvCardCombos, _projectCombosList);

            // Greys existing rows only when the grid has rows and the first list item has a
            // positive ProjectCombosId; only item 0 is checked.
            if (this.GvCardCombos.Rows.Count >= 1)
            {
                if (_projectCombosList.Count > 0)
                {
                    if (_projectCombosList[0].ProjectCombosId > 0)
                    {
                        changeExistSign();
                    }
                }
                
            }
        }

        /// <summary>
        /// 初始化员工提成DataGridViewstaff
        /// </summary>
        private void InitGridViewstaff()
        {
            // Without ServiceManager, the staff grid is left unconfigured.
            if (null == ServiceManager)
            {
                return;
            }
            List<GridColumnEntity> lstGce = new List<GridColumnEntity> 
            {
                new GridColumnEntity("序号","ChargeStaffNo",false),
                new GridColumnEntity("员工工号","staffNumber"),
                new GridColumnEntity("员工姓名","ChargeStaffname"),
                new GridColumnEntity("提成比率%","ChargeRate"),
                new GridColumnEntity("提成金额","ChargePrice")
            };

            MyGridView.InitGridView(this.dataGridStaff, lstGce, true);

            // The rate and amount columns are present for binding but hidden.
            dataGridStaff.Columns["ChargeRate"].Visible = false;
            dataGridStaff.Columns["ChargePrice"].Visible = false;
            
        }

        /// <summary>
        /// 绑定员工提成DataGridViewstaff
        /// </summary>
        private void BindGridViewstaff()
        {
            // Clears and then reattaches stafflistbinding so the grid shows its current contents.
            // Read-only flags are set after binding, and the added blank row is turned off.
            this.dataGridStaff.DataSource = null;
            this.dataGridStaff.DataSource = stafflistbinding;
            this.dataGridStaff.Columns["ChargeStaffNo"].ReadOnly = true;
            this.dataGridStaff.Columns["ChargeStaffname"].ReadOnly = true;
            this.dataGridStaff.Columns["ChargePrice"].ReadOnly = true;

            this.dataGridStaff.AllowUserToAddRows = false;
            
        }

        /// <summary>
        /// 对金额的空字段库置为0
        /// </summary>
        private void NullStringToZero()
        {
            // A blank box maps to zero and a filled box is parsed. Non-numeric text makes
            // decimal.Parse or int.Parse throw, and writing "" back to a blank box leaves it
            // unchanged.
            if (textBox_ChargeMoney.Text == "")
            {
                _chargePrice = new decimal(0);
                textBox_ChargeMoney.Text = "";
            }
            else
            {
                _chargePrice = decimal.Parse(textBox_ChargeMoney.Text);
            }
            if (textBox_totalmoney.Text == "")
            {
                _totalPrice = new decimal(0);
                textBox_totalmoney.Text = "";
            }
            else
            {
                _totalPrice = decimal.Parse(textBox_totalmoney.Text);
            }

            if (textBoxPiont.Text == "")
            {
                PiontForGift = 0;
                textBoxPiont.Text = "";
            }
            else
            {
                PiontForGift = int.Parse(textBoxPiont.Text);
            }
            // _SubPrice is the total minus the charge; a total of 500 and a charge of 300 give
            // 200.
            _SubPrice = _totalPrice - _chargePrice;
        }
        /// <summary>
        /// 改变已消费的背景色
        /// </summary>
        private void changeExistSign()
        {
            // ToString is called on each row's VirtualIsExist value, so no row may hold null
            // there.
            foreach (DataGridViewRow row in GvCardCombos.Rows)
            {
                //当前套餐消费后的颜色： LightGray;
                if (row.Cells["VirtualIsExist"].Value.ToString() == "1")
                {
                    row.DefaultCellStyle.BackColor = Color.LightGray;
                }
            }
        }
        private void GetAdviserPercentage()
        {
             // Each percentage is found by its EnumValue and taken from Remarks as an int.
             // ToList()[0] throws if an entry is missing, and Convert.ToInt32 throws if Remarks is
             // not numeric.
             Percentage_Senior = Convert.ToInt32(SysEnumerations.Where(
              p => p.EnumValue == "Percentage_Senior").ToList()[0].Remarks);
             Percentage_Medium = Convert.ToInt32(SysEnumerations.Where(
                p => p.EnumValue == "Percentage_Medium").ToList()[0].Remarks);
             Percentage_Junior = Convert.ToInt32(SysEnumerations.Where(
                p => p.EnumValue == "Percentage_Junior").ToList()[0].Remarks);
        }

        //赠送项目
        private void SetGiftProject(int  rowindex)
        {
            // The item comes from the current row, but ChargeCash is written through rowindex, so
            // rowindex must point at that same row.
            ChargeSerive rowItem = (ChargeSerive)GvCardProject.CurrentRow.DataBoundItem;
            double GiftPrice;
            bool isGift = Convert.ToBoolean(GvCardProject.CurrentRow.Cells["IsGift"].Value);
            // The line value is Price times ChargeNUM. A gift row gets ChargeCash 0 and subtracts
            // the value from the total; a paid row stores the value as ChargeCash and adds it. A
            // blank total counts as 0. For example, price 80 and 3 times give 240, so a total of
            // 1000 becomes 760 for a gift and 1240 for a paid row.
            if (isGift)
            {
                
                GiftPrice = Convert.ToDouble(rowItem.Price) * rowItem.ChargeNUM;
                SeriveList[rowindex].ChargeCash = new decimal (0);
                //赠送项目，应减去赠送项目的价格
                textBox_MoneyOfQuotiety.Text = textBox_totalmoney.Text = ((textBox_totalmoney.Text == "" ? 0 : Convert.ToDouble(textBox_totalmoney.Text)) - GiftPrice).ToString();
            }
            else
            {
                GiftPrice = Convert.ToDouble(rowItem.Price) * rowItem.ChargeNUM;
                SeriveList[rowindex].ChargeCash = Convert.ToDecimal(GiftPrice);
                textBox_MoneyOfQuotiety.Text = textBox_totalmoney.Text = ((textBox_totalmoney.Text == "" ? 0 : Convert.ToDouble(textBox_totalmoney.Text)) + GiftPrice).ToString();
            }
        }

        /// <summary>
        /// 选择此次消费类型
        /// </summary>
        /// <returns></returns>
        public string ChooseConsumeType()
        {
            string ConsumeType;
            IList<MemberInfo> _memberInfoList = ServiceManager.MemberInfoService.FindAll(new MemberInfo()
            {
                MemberId = CardInfo.MemberId
            });
            // Exactly one matching member inserted today gives honored guest if it has a
            // recommender, and presales otherwise. One member inserted on an earlier day gives
            // after-sale. Any other lookup count gives presales.
            if (_memberInfoList.Count == 1)
            {
                if (_memberInfoList[0].InsertDateTime.Date == DateTime.Now.Date)
                {
                    if (_memberInfoList[0].RecommenderId > 0)
                    {
                        ConsumeType = "CONSUMETYPE_HONOREDGUEST";
                    }
                    else
                    {
                        ConsumeType = "CONSUMETYPE_PRESALES";
                    }
                }
                else
                {
                    ConsumeType = "CONSUMETYPE_AFTERSALE";
                }
            }
            else
            {
                ConsumeType = "CONSUMETYPE_PRESALES";
            }
            return ConsumeType;
        }
        private List<MemberCardProject> BindCardProjectGift(List<MemberCardProject> mempro)
        {
            // The project grid's DataSource must be a List<ChargeSerive>, or the cast throws. Each
            // card project takes IsGift as 1 or 0 from the row with the same project id, and the
            // last matching row wins. Projects with no matching row keep their IsGift. The list
            // passed in is changed in place and returned.
            List<ChargeSerive> SerivceChargeRows = (List<ChargeSerive>)GvCardProject.DataSource;
            foreach (MemberCardProject item in mempro)
            {
                foreach (ChargeSerive row in SerivceChargeRows)
                {
                    if (item.ProjectId == row.SerivceID)
                    {
                        item.IsGift = Convert.ToInt32(row.IsGift);
                    }
                }
            }
            return mempro;
        }
        /// <summary>
        /// 验证实际支付输入是否正确
        /// </summary>
        /// <param name="_string"></param>
        /// <returns></returns>
        public bool IsdecimalString(string _string)
        {
            // Blank input is treated as 0 and passes. Any other input passes only when it parses
            // and is not negative, so "12.5" passes and "-1" fails. A parse failure returns false
            // rather than throwing.
            if (_string == "")
            {
                _string = "0";
            }
            bool result = false;
            try
            {
                double d = float.Parse(_string);
                if (d >= 0)
                {
                    result = true;
                }
                
            }
            catch
            {
                
            }
            return result;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container only when disposing managed resources,
            // then lets the base form release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
