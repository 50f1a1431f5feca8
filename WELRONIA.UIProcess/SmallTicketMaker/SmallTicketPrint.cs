/*
 * Builds the text of a shop receipt from the properties set on a SmallTicketPrint instance and
 * shows it in a print preview window. Callers fill in the shop, operator, sale and member-card
 * properties, then call Print with a checkout type string. Print stores that string in
 * _checkouttypeConst and wires up the PrintDocument events. Each time the PrintPage event fires,
 * Make assembles the receipt through a SmallTicketMaker and a reused PrintTable. It picks sections
 * by checkout type, card sale type and whether the checkout total is above zero, and the resulting
 * string is drawn as one block of text.
 */
#region using
using System;
using DevComponents.DotNetBar;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.Diagnostics;//引入对进程操作的命名空间
using System.Windows.Forms;
using log4net;
using WELRONIA.Models;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.CashManage;
using WELRONIA.Common;
#endregion

namespace WELRONIA.UIProcess.SmallTicketMaker
{
    /// <summary>
    /// Holds the receipt data as public properties. Only the null checks written in Make guard
    /// them, so a list such as ChargeProject must be set whenever its section is printed.
    /// </summary>
    public class SmallTicketPrint
    {
        /// <summary>
        /// department appears in the welcome title, while address and Phone become the two footer
        /// lines.
        /// </summary>
        public string department { get; set; }//机构名称
        public string address { get; set; }//机构地址
        public string Phone { get; set; }//机构热线号码

        public string OperatorNo { get; set; }//操作员信息
        /// <summary>
        /// Set by Print and read by the PrintPage handler, whose event signature cannot carry the
        /// checkout type itself.
        /// </summary>
        string _checkouttypeConst;//操作类型

        //开卡
        public List<MemberCombos> _memberCombosList { get; set; }
        //消费
        public List<SerivesInfoTable> saleProjects { get; set; }//消费清单项目
        //充值
        public List<MemberCardProject> ChargeProject { get; set; }
        //消费X元
        public decimal CashCardCharge { get; set; }
        //储值积分
        public int CashCardpiont { get; set; }
        //储值赠送
        public decimal CashCardChargefree { get; set; }

        public List<SerivesInfoTable> saleGoods { get; set; }//消费清单商品
        public string saleID { get; set; }//消费单号
        /// <summary>
        /// The greeting uses the card number only when this is non-null and MemberCardId is above
        /// 0. The count, combo and recharge branches also read element 0 of
        /// VirtualMemberCardSaleTypeInfo, which must then hold at least one entry.
        /// </summary>
        public WELRONIA.Models.MemberManager.MemberCardInfo CurrentMemberCardInfo { get; set; }//判断是否会员卡
        /// <summary>
        /// A Total above zero selects the priced item tables, the goods table and the payment
        /// block; a null value or a zero total leaves all of them out.
        /// </summary>
        public WELRONIA.Models.CashManage.CheckoutType _CheckoutType { get; set; }//消费类型

        /// <summary>
        /// Returns the full receipt text and prints nothing itself. Sections appear in this order:
        /// welcome title, rule, time and operator, order number, receipt type, greeting,
        /// type-specific tables, payment block, then the address, phone and closing lines.
        /// </summary>
        private string Make(string checkouttype)
        {
            SmallTicketMaker maker = new SmallTicketMaker();
            PrintTable printtable = new PrintTable();
            maker.PrintTitle("欢迎来到" + department);
            maker.PrintLine();
            // DateTime.Now is read on every call, so the preview and a print started from it can
            // show different times.
            maker.PrintTwoColumns(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "操作员：" + this.OperatorNo);
            // Any checkout type other than the four listed prints as 未知. Only SerivceGoods and
            // RECHARGE add a body section below, so ADDNEWCARD and REPAYMENT get just the header,
            // the shared payment block and the footer.
            string typecheckstr = "未知";
            switch (checkouttype)
            {
                case "SerivceGoods": typecheckstr = "普通消费"; break;
                case "RECHARGE": typecheckstr = "会员卡充值"; break;
                case "ADDNEWCARD": typecheckstr = "会员办卡"; break;
                case "REPAYMENT": typecheckstr = "会员还款"; break;
            }
            maker.PrintTitle("单号：" + this.saleID);
            maker.PrintTitle("小票类型：" + typecheckstr);
            // A card object with MemberCardId 0 or less counts as no card and gets the generic
            // greeting.
            if (this.CurrentMemberCardInfo != null && this.CurrentMemberCardInfo.MemberCardId > 0)
            {
                maker.PrintTitle("卡号：" + this.CurrentMemberCardInfo.MemberCardNo + "  " + this.CurrentMemberCardInfo.VirtualMemberInfoName + "您好！");
            }
            else
            {
                maker.PrintTitle("顾客您好！");
            }
            #region 消费
            if (checkouttype == "SerivceGoods")
            {
                //消费清单项目
                if (this.saleProjects!=null&&this.saleProjects.Count > 0)
                {
                    maker.PrintLine();
                    #region 普通消费
                    // With a positive total, each service row shows its count, unit price,
                    // discount and subtotal. With no total, the rows are treated as deductions
                    // from a count or combo card and show remaining uses instead.
                    if (this._CheckoutType != null && this._CheckoutType.Total > 0)
                    {
                        printtable.AddColumn("<项目>");
                        printtable.AddColumn("<次数>");
                        printtable.AddColumn("<单价>");
                        printtable.AddColumn("<折扣>");
                        printtable.AddColumn("<小计>");
                        for (int i = 0; i < saleProjects.Count; i++)
                        {
                            // Rows with SaleProjectId 0 are skipped in every project table here;
                            // the goods loop filters on SaleGoodsId the same way.
                            if (saleProjects[i].SaleProjectId != 0)
                            {
                                List<string> nlist = new List<string>();
                                nlist.Add(saleProjects[i].VirtualSaleProjectName);
                                nlist.Add(saleProjects[i].Num.ToString());
                                nlist.Add(saleProjects[i].Price.ToString());
                                nlist.Add(saleProjects[i].SaleRate.ToString());
                                nlist.Add(saleProjects[i].SalePrice.ToString());
                                printtable.AddRow(nlist);
                            }

                        }
                        maker.PrintTable(printtable);
                    }
                    else
                    {
                        // Indexes element 0 of VirtualMemberCardSaleTypeInfo, so the card must
                        // carry at least one sale type entry or this line throws. A sale type
                        // other than NUMCARDS or COMBOSCARDS prints no project table.
                        if (this.CurrentMemberCardInfo != null && this.CurrentMemberCardInfo.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "NUMCARDS")
                        {
                            printtable.AddColumn("<项目>");
                            printtable.AddColumn("<消费>");
                            printtable.AddColumn("<剩余>");
                            for (int i = 0; i < saleProjects.Count; i++)
                            {
                                if (saleProjects[i].SaleProjectId != 0)
                                {
                                    List<string> nlist = new List<string>();
                                    nlist.Add(saleProjects[i].VirtualSaleProjectName);
                                    nlist.Add(saleProjects[i].Num.ToString());
                                    // Remaining uses are the stored SurplusTimes minus this sale's
                                    // Num; for example, 10 left and 3 used prints 7.
                                    nlist.Add((saleProjects[i].SurplusTimes - saleProjects[i].Num).ToString());
                                    printtable.AddRow(nlist);
                                }
                            }
                            maker.PrintTable(printtable);
                        }
                        else if (this.CurrentMemberCardInfo != null && this.CurrentMemberCardInfo.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "COMBOSCARDS")
                        {
                            printtable.AddColumn("<项目>");
                            printtable.AddColumn("<消费>");
                            printtable.AddColumn("<剩余>");
                            printtable.AddColumn("<套餐>");
                            int Num = 0;
                            // Num totals the uses of every row that draws on a shared combo count
                            // (VirtualSynthesizeTimes above 0), so all such rows print the same
                            // remaining figure.
                            saleProjects.ForEach(t => { if (t.SaleProjectId != 0 && t.VirtualSynthesizeTimes > 0) { Num = Num + t.Num; } });
                            for (int i = 0; i < saleProjects.Count; i++)
                            {
                                if (saleProjects[i].SaleProjectId != 0)
                                {
                                    List<string> nlist = new List<string>();
                                    nlist.Add(saleProjects[i].VirtualSaleProjectName);
                                    nlist.Add(saleProjects[i].Num.ToString());
                                    if (saleProjects[i].VirtualSynthesizeTimes > 0)
                                    {
                                        // Example: two shared rows with VirtualSynthesizeTimes 10
                                        // that use 2 and 3 give Num 5, and both print 5. A row
                                        // without a shared count takes the else branch, so
                                        // SurplusTimes 8 with Num 2 prints 6.
                                        nlist.Add((saleProjects[i].VirtualSynthesizeTimes - Num).ToString());
                                    }
                                    else
                                    {
                                        nlist.Add((saleProjects[i].SurplusTimes - saleProjects[i].Num).ToString());
                                    }
                                    nlist.Add(saleProjects[i].VirtualSaleProjectCombosName);
                                    printtable.AddRow(nlist);
                                }
                            }
                            maker.PrintTable(printtable);
                        }
                    }
                    #endregion
                }
                // Clearing here makes the goods table start without the project columns and rows.
                // It runs even when no project table was built.
                printtable.Clear();
                //消费清单商品
                if (saleGoods != null && saleGoods.Count > 0 && this._CheckoutType != null && this._CheckoutType.Total > 0)
                {
                    maker.PrintLine();
                    printtable.AddColumn("<商品>");
                    printtable.AddColumn("<数量>");
                    printtable.AddColumn("<单价>");
                    printtable.AddColumn("<折扣>");
                    printtable.AddColumn("<小计>");
                    for (int i = 0; i < saleGoods.Count; i++)
                    {
                        if (saleGoods[i].SaleGoodsId != 0)
                        {
                            List<string> nlist = new List<string>();
                            nlist.Add(saleGoods[i].VirtualSaleGoodsName);
                            nlist.Add(saleGoods[i].Num.ToString());
                            nlist.Add(saleGoods[i].Price.ToString());
                            nlist.Add(saleGoods[i].SaleRate.ToString());
                            nlist.Add(saleGoods[i].SalePrice.ToString());
                            printtable.AddRow(nlist);
                        }

                    }
                    maker.PrintTable(printtable);
                }
            }
            #endregion
            #region 充值
            if (checkouttype == "RECHARGE")
            {
                // Count and combo cards print the same project table, built from ChargeProject,
                // which must be non-null here. An IsGift value of 1 tags the name as a gift, and 0
                // leaves it plain.
                if (this.CurrentMemberCardInfo != null && this.CurrentMemberCardInfo.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "NUMCARDS")
                {
                    maker.PrintLine();
                    printtable.AddColumn("<项目>");
                    printtable.AddColumn("<次数>");
                    printtable.AddColumn("<小计>");
                    List<string> nlist = new List<string>();
                    for (int i = 0; i < ChargeProject.Count; i++)
                    {
                        nlist.Clear();
                        // An IsGift value other than 0 or 1 adds no name, so that row holds only
                        // the times and price cells.
                        if (ChargeProject[i].IsGift == 1)
                        {
                            nlist.Add(ChargeProject[i].ProjectName + "[赠送]");
                        }
                        else if (ChargeProject[i].IsGift == 0)
                        {
                            nlist.Add(ChargeProject[i].ProjectName);
                        }
                        nlist.Add(ChargeProject[i].Times.ToString());
                        nlist.Add(ChargeProject[i].Price.ToString());
                        printtable.AddRow(nlist);
                    }
                    maker.PrintTable(printtable);
                    // CashCardCharge, CashCardChargefree and CashCardpiont are printed exactly as
                    // the caller set them; nothing here derives them from ChargeProject.
                    maker.PrintTitle("消费合计：" + this.CashCardCharge.ToString());
                    maker.PrintTwoColumns("赠送金额：" + CashCardChargefree.ToString(), "赠送积分：" + this.CashCardpiont.ToString());
                }
                else if (this.CurrentMemberCardInfo != null && this.CurrentMemberCardInfo.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "COMBOSCARDS")
                {
                    maker.PrintLine();
                    printtable.AddColumn("<项目>");
                    printtable.AddColumn("<次数>");
                    printtable.AddColumn("<小计>");
                    List<string> nlist = new List<string>();
                    for (int i = 0; i < ChargeProject.Count; i++)
                    {
                        nlist.Clear();
                        if (ChargeProject[i].IsGift == 1)
                        {
                            nlist.Add(ChargeProject[i].ProjectName + "[赠送]");
                        }
                        else if (ChargeProject[i].IsGift == 0)
                        {
                            nlist.Add(ChargeProject[i].ProjectName);
                        }
                        nlist.Add(ChargeProject[i].Times.ToString());
                        nlist.Add(ChargeProject[i].Price.ToString());
                        printtable.AddRow(nlist);
                    }
                    maker.PrintTable(printtable);
                    maker.PrintTitle("消费合计：" + this.CashCardCharge.ToString());
                    maker.PrintTwoColumns("赠送金额：" + CashCardChargefree.ToString(), "赠送积分：" + this.CashCardpiont.ToString());
                }
                else if (this.CurrentMemberCardInfo != null && this.CurrentMemberCardInfo.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "PRICECARDS")
                {
                    maker.PrintLine();
                    printtable.AddColumn("<充值金额>");
                    printtable.AddColumn("<赠送金额>");
                    printtable.AddColumn("<赠送积分>");
                    List<string> nlist = new List<string>();
                    nlist.Add(this.CashCardCharge.ToString());
                    nlist.Add(this.CashCardChargefree.ToString());
                    nlist.Add(this.CashCardpiont.ToString());
                    printtable.AddRow(nlist);
                    maker.PrintTable(printtable);
                }
            }
            #endregion
            maker.PrintLine();
            // The payment block is shared by all checkout types and appears only when the total is
            // positive.
            if (this._CheckoutType != null && this._CheckoutType.Total > 0)
            {
                // The heading line leaves the payment-method column empty. The methods follow one
                // per line, each printed only when its amount is above zero.
                maker.PrintTwoColumns(" 合计：" + this._CheckoutType.Total, "付款方式：");
                if (this._CheckoutType.SaveCash > 0)
                {
                    maker.PrintTitle("储蓄金额：" + this._CheckoutType.SaveCash);
                }
                if (this._CheckoutType.Bank > 0)
                {
                    maker.PrintTitle("银行卡：" + this._CheckoutType.Bank);
                }
                if (this._CheckoutType.Coupon > 0)
                {
                    maker.PrintTitle("优惠券：" + this._CheckoutType.Coupon);
                }
                if (this._CheckoutType.DiscountMoney > 0)
                {
                    maker.PrintTitle("优惠金额：" + this._CheckoutType.DiscountMoney);
                }
                if (this._CheckoutType.Credit > 0)
                {
                    maker.PrintTitle("挂帐：" + this._CheckoutType.Credit);
                }
                if (this._CheckoutType.Free > 0)
                {
                    maker.PrintTitle("免单：" + this._CheckoutType.Free);
                }
                if (this._CheckoutType.PiontCash > 0)
                {
                    maker.PrintTitle("积分冲减：" + this._CheckoutType.PiontCash);
                }
                // Cash due, cash received and change always print inside this block, even when
                // they are zero.
                maker.PrintTitle("应收现金：" + this._CheckoutType.Cash);
                maker.PrintTwoColumns("收现：" + this._CheckoutType.ReceiveCash, "找零：" + this._CheckoutType.Charge);
                maker.PrintLine();
                // SaleAndDiscountMoney is shown as given and is not computed from the amounts
                // above.
                maker.PrintTitle("本次消费中打折和优惠为您省下：" + this._CheckoutType.SaleAndDiscountMoney + "元");
                maker.PrintLine();
            }
            maker.PrintTitle("地址：" + address);
            maker.PrintTitle("电话：" + Phone);
            maker.PrintTitle("请保管好收银小票以作消费凭证");
            maker.PrintTitle("谢谢惠顾欢迎下次光临！");
            // getString returns the text built up by all the maker calls above.
            return maker.getString();
        }
        /// <summary>
        /// Divides cm by 25.4, truncates the result to an int, then multiplies by 100. For example,
        /// 30 gives 1.18, which truncates to 1 and then becomes 100.
        /// </summary>
        private int getYc(double cm)
        {
            return (int)(cm / 25.4) * 100;
        }
        /// <summary>
        /// 打印的方法
        /// </summary>
        public void Print(string checkouttype)
        {
            _checkouttypeConst = checkouttype;
            PrintPreviewDialog docpreview = new PrintPreviewDialog();
            System.Drawing.Printing.PrintDocument TheDoc = new System.Drawing.Printing.PrintDocument();
            TheDoc.DocumentName = "消费小票";
            // Zero margins let drawing start near the paper edge; the handler draws at (3, 3).
            System.Drawing.Printing.Margins margin = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            TheDoc.DefaultPageSettings.Margins = margin;//页边距
            //创建大小
            System.Drawing.Printing.PaperSize psize = new System.Drawing.Printing.PaperSize("First custom size", 400, 500);
            TheDoc.BeginPrint += new System.Drawing.Printing.PrintEventHandler(printDocument_BeginPrint);//打印开始时发生
            TheDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDocument_PrintPage);//打印每一页时发生
            TheDoc.EndPrint += new System.Drawing.Printing.PrintEventHandler(printDocument_EndPrint);//打印结束
            TheDoc.DefaultPageSettings.PaperSize = psize;
            docpreview.Document = TheDoc;//绑定打印文档
            docpreview.ShowDialog();
        }
        private void printDocument_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }
        private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Make runs again on every PrintPage event, and the whole receipt is drawn as one
            // string in 9-point 宋体 at (3, 3). HasMorePages stays false, so only one page is
            // produced, and text below the page bottom does not continue onto a second page.
            e.Graphics.DrawString(Make(this._checkouttypeConst), new System.Drawing.Font("宋体", 9), new System.Drawing.SolidBrush(System.Drawing.Color.Black), 3, 3);
        }
        private void printDocument_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }
    }
}
