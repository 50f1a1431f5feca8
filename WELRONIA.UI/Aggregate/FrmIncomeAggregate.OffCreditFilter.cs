/*
 * Narrows a list of off-credit records to those whose chosen money column is less than, equal to
 * or greater than a number the user typed. The comparison operator arrives as an argument, while
 * the column key comes from cmbAmountItem.SelectedValue and the number from txtCompareValue. Each
 * branch builds a new list with LINQ Where and ToList, keeping matching records in their original
 * order, and the method hands back that list or the input list itself when nothing matches a known
 * branch.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using WELRONIA.BLL;
using WELRONIA.Common;
using WELRONIA.Models;
using WELRONIA.Models.CashManage;
using WELRONIA.UIProcess;
using log4net;
using WELRONIA.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Timers;
using System.Windows.Forms;

namespace WELRONIA.UI.Aggregate
{
    public partial class FrmIncomeAggregate : BaseForm
    {
        /// <summary>
        /// 金额比较
        /// </summary>
        /// <param name="offCreditRecordTable">待比较数据</param>
        /// <param name="compareSymbol">比较符</param>
        /// <returns></returns>
        private List<OffCreditRecordTable> AfterAmountItemCompar(List<OffCreditRecordTable> offCreditRecordTable,
            string compareSymbol)
        {
            // Only the exact strings "<", "=" and ">" are recognised. Any other symbol, including
            // null or one with surrounding spaces, skips all three branches and returns the input
            // list unchanged.
            if (compareSymbol == "<")
            {
                // SelectedValue is read once per call and turned into a string key. If nothing is
                // selected, SelectedValue is null and calling ToString on it throws a
                // NullReferenceException before any filtering starts.
                switch (cmbAmountItem.SelectedValue.ToString())
                {
                    // The key names a column, and the filter reads a record property through it.
                    // Here the key TotalPrice selects the ChargePrice property, not a property
                    // called TotalPrice.
                    case "TotalPrice":
                        // Convert.ToDecimal runs inside the lambda, so the text is parsed again
                        // for every record. On an empty list no parse happens and nothing can
                        // throw. On a non-empty list, blank or non-numeric text raises a
                        // FormatException as soon as ToList runs. Parsing follows the current
                        // culture's number format.
                        offCreditRecordTable =
                            offCreditRecordTable.Where(cash => cash.ChargePrice < Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "DiscountTotal":
                        offCreditRecordTable =
                            offCreditRecordTable.Where(cash => cash.ChargePrice < Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "DiscountMoney":
                        offCreditRecordTable =
                            offCreditRecordTable.Where(cash => cash.DiscountMoney < Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "ReceivedTotal":
                        offCreditRecordTable =
                            offCreditRecordTable.Where(cash => cash.ReceivedTotal < Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "LastedTotalMoney":
                        offCreditRecordTable =
                            offCreditRecordTable.Where(cash => cash.LastedTotalMoney < Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    // Example for "<" with CashMoney when the box holds "100": records with cash
                    // 50, 100 and 150 are reduced to just the one with 50, because 100 is not
                    // strictly less than 100.
                    case "CashMoney":
                        offCreditRecordTable =
                            offCreditRecordTable.Where(cash => cash.CashMoney < Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "BankMoney":
                        offCreditRecordTable =
                            offCreditRecordTable.Where(cash => cash.BankMoney < Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "CouponMoney":
                        offCreditRecordTable =
                            offCreditRecordTable.Where(cash => cash.CouponMoney < Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "DepositMoney":
                        offCreditRecordTable =
                            offCreditRecordTable.Where(cash => cash.DepositMoney < Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "FreeMoney":
                        offCreditRecordTable =
                            offCreditRecordTable.Where(cash => cash.FreeMoney < Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    // A key that matches no case leaves the list as it came in, so an unknown
                    // column does no filtering at all rather than emptying the result.
                    default:
                        break;
                }
            }
            else if (compareSymbol == "=")
            {
                // The "=" branch uses the same key-to-property mapping as the "<" branch. Only the
                // operator inside each lambda differs.
                switch (cmbAmountItem.SelectedValue.ToString())
                {
                    case "TotalPrice":
                        // Equality is exact decimal equality, and decimal comparison ignores
                        // trailing zeros. Typing "100" or "100.00" matches a stored 100.00m, while
                        // "99.999" does not.
                        offCreditRecordTable =
                            offCreditRecordTable.Where(cash => cash.ChargePrice == Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "DiscountTotal":
                        offCreditRecordTable =
                            offCreditRecordTable.Where(cash => cash.ChargePrice == Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "DiscountMoney":
                        offCreditRecordTable =
                            offCreditRecordTable.Where(cash => cash.DiscountMoney == Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "ReceivedTotal":
                        offCreditRecordTable =
                            offCreditRecordTable.Where(cash => cash.ReceivedTotal == Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "LastedTotalMoney":
                        offCreditRecordTable =
                            offCreditRecordTable.Where(cash => cash.LastedTotalMoney == Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "CashMoney":
                        offCreditRecordTable =
                            offCreditRecordTable.Where(cash => cash.CashMoney == Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "BankMoney":
                        offCreditRecordTable =
                            offCreditRecordTable.Where(cash => cash.BankMoney == Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "CouponMoney":
                        offCreditRecordTable =
                            offCreditRecordTable.Where(cash => cash.CouponMoney == Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "DepositMoney":
                        offCreditRecordTable =
                            offCreditRecordTable.Where(cash => cash.DepositMoney == Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "FreeMoney":
                        offCreditRecordTable =
                            offCreditRecordTable.Where(cash => cash.FreeMoney == Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    default:
                        break;
                }
            }
            else if (compareSymbol == ">")
            {
                // The ">" branch repeats the same cases again. A new column has to be added to all
                // three switches, or it will filter under some operators but pass through
                // unchanged under the others.
                switch (cmbAmountItem.SelectedValue.ToString())
                {
                    case "TotalPrice":
                        // Example for ">" with the box holding "100": records priced 50, 100 and
                        // 150 become a list holding only the 150 record.
                        offCreditRecordTable =
                            offCreditRecordTable.Where(cash => cash.ChargePrice > Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "DiscountTotal":
                        offCreditRecordTable =
                            offCreditRecordTable.Where(cash => cash.ChargePrice > Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "DiscountMoney":
                        offCreditRecordTable =
                            offCreditRecordTable.Where(cash => cash.DiscountMoney > Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "ReceivedTotal":
                        offCreditRecordTable =
                            offCreditRecordTable.Where(cash => cash.ReceivedTotal > Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "LastedTotalMoney":
                        offCreditRecordTable =
                            offCreditRecordTable.Where(cash => cash.LastedTotalMoney > Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "CashMoney":
                        offCreditRecordTable =
                            offCreditRecordTable.Where(cash => cash.CashMoney > Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "BankMoney":
                        offCreditRecordTable =
                            offCreditRecordTable.Where(cash => cash.BankMoney > Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "CouponMoney":
                        offCreditRecordTable =
                            offCreditRecordTable.Where(cash => cash.CouponMoney > Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "DepositMoney":
                        offCreditRecordTable =
                            offCreditRecordTable.Where(cash => cash.DepositMoney > Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "FreeMoney":
                        offCreditRecordTable =
                            offCreditRecordTable.Where(cash => cash.FreeMoney > Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    // As with the other two switches, an unmatched key falls through here and the
                    // records pass through unfiltered.
                    default:
                        break;
                }
            }
            // The result is always a list the caller can keep. It is either a fresh list made by
            // ToList, or the same list instance that was passed in when no branch applied. Because
            // the parameter was only reassigned and never changed in place, the caller's original
            // list keeps all its records either way.
            return offCreditRecordTable;
        }

    }
}
