/*
 * Narrows a list of charge-history records to those whose chosen money column is less than, equal
 * to or greater than a number the user typed. The comparison symbol comes in as an argument. The
 * column key and the number are read from the cmbAmountItem and txtCompareValue controls at call
 * time, so those controls must be set before the call. The matching branch swaps the list for a
 * new filtered list, which is then returned.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.Models.CashManage;
using WELRONIA.UIProcess;

#endregion

namespace WELRONIA.UI.Aggregate
{
    public partial class FrmIncomeAggregate : BaseForm
    {
        /// <summary>
        /// Returns either a new filtered list or the same list reference when nothing matches. A
        /// symbol other than "&lt;", "=" or "&gt;" skips every branch, and so does a column key not
        /// listed in the switch. In both cases the input comes back unfiltered. The caller's list
        /// object is never modified, because only the local parameter is reassigned.
        /// </summary>
        private List<ChargeHistoryTable> AfterAmountItemCompar(List<ChargeHistoryTable> chargeHistroyList, string compareSymbol)
        {
            // The symbol is compared as an exact, case-sensitive string. For example, " <" or "<="
            // falls through all three branches and filters nothing.
            if (compareSymbol == "<")
            {
                // SelectedValue is read directly, so a combo box with no selection gives null
                // here, and ToString then throws before any filtering. The key is the combo's
                // value member, not its displayed text.
                switch (cmbAmountItem.SelectedValue.ToString())
                {
                    case "TotalPrice":
                        // Convert.ToDecimal runs inside the lambda, so the text is parsed again
                        // for each record. On an empty list it is never parsed, and bad text such
                        // as "abc" or "" causes no error. On a non-empty list, bad text throws
                        // FormatException. Because ToList runs the query at once, that exception
                        // surfaces inside this method. Parsing follows the current culture's
                        // number format.
                        chargeHistroyList = chargeHistroyList.Where(cash => cash.ChargePrice < Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "DiscountTotal":
                        chargeHistroyList = chargeHistroyList.Where(cash => cash.ChargePrice < Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "DiscountMoney":
                        // Example: records with DiscountMoney 50, 100 and 150, and the text " 100
                        // ". Trim turns the text into "100", and "<" keeps only the record with
                        // 50.
                        chargeHistroyList = chargeHistroyList.Where(cash => cash.DiscountMoney < Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "ReceivedTotal":
                        chargeHistroyList = chargeHistroyList.Where(cash => cash.ReceivedTotal < Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "LastedTotalMoney":
                        chargeHistroyList = chargeHistroyList.Where(cash => cash.LastedTotalMoney < Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "CashMoney":
                        chargeHistroyList = chargeHistroyList.Where(cash => cash.CashMoney < Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "BankMoney":
                        chargeHistroyList = chargeHistroyList.Where(cash => cash.BankMoney < Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "CouponMoney":
                        chargeHistroyList = chargeHistroyList.Where(cash => cash.CouponMoney < Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "DepositMoney":
                        chargeHistroyList = chargeHistroyList.Where(cash => cash.DepositMoney < Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "FreeMoney":
                        chargeHistroyList = chargeHistroyList.Where(cash => cash.FreeMoney < Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "ChargeMoney":
                        chargeHistroyList = chargeHistroyList.Where(cash => cash.ChargeMoney < Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                }
            }
            else if (compareSymbol == "=")
            {
                // This branch uses the same column keys as the "<" branch, with == in place of <.
                switch (cmbAmountItem.SelectedValue.ToString())
                {
                    case "TotalPrice":
                        // The comparison is decimal equality, which ignores trailing zeros. A
                        // stored 100.00 therefore matches the typed "100", but 100.01 does not.
                        chargeHistroyList = chargeHistroyList.Where(cash => cash.ChargePrice == Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "DiscountTotal":
                        chargeHistroyList = chargeHistroyList.Where(cash => cash.ChargePrice == Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "DiscountMoney":
                        chargeHistroyList = chargeHistroyList.Where(cash => cash.DiscountMoney == Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "ReceivedTotal":
                        chargeHistroyList = chargeHistroyList.Where(cash => cash.ReceivedTotal == Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "LastedTotalMoney":
                        chargeHistroyList = chargeHistroyList.Where(cash => cash.LastedTotalMoney == Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "CashMoney":
                        // With CashMoney values 50, 100 and 150 and the text "100", only the
                        // record with 100 survives.
                        chargeHistroyList = chargeHistroyList.Where(cash => cash.CashMoney == Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "BankMoney":
                        chargeHistroyList = chargeHistroyList.Where(cash => cash.BankMoney == Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "CouponMoney":
                        chargeHistroyList = chargeHistroyList.Where(cash => cash.CouponMoney == Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "DepositMoney":
                        chargeHistroyList = chargeHistroyList.Where(cash => cash.DepositMoney == Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "FreeMoney":
                        chargeHistroyList = chargeHistroyList.Where(cash => cash.FreeMoney == Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "ChargeMoney":
                        chargeHistroyList = chargeHistroyList.Where(cash => cash.ChargeMoney == Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                }
            }
            else if (compareSymbol == ">")
            {
                // This branch uses the same keys again with a strict >. A value equal to the typed
                // number is dropped here, just as it is by "<". Only "=" keeps it.
                switch (cmbAmountItem.SelectedValue.ToString())
                {
                    case "TotalPrice":
                        chargeHistroyList = chargeHistroyList.Where(cash => cash.ChargePrice > Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "DiscountTotal":
                        chargeHistroyList = chargeHistroyList.Where(cash => cash.ChargePrice > Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "DiscountMoney":
                        chargeHistroyList = chargeHistroyList.Where(cash => cash.DiscountMoney > Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "ReceivedTotal":
                        chargeHistroyList = chargeHistroyList.Where(cash => cash.ReceivedTotal > Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "LastedTotalMoney":
                        chargeHistroyList = chargeHistroyList.Where(cash => cash.LastedTotalMoney > Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "CashMoney":
                        chargeHistroyList = chargeHistroyList.Where(cash => cash.CashMoney > Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "BankMoney":
                        // With BankMoney values 50, 100 and 150 and the text "100", only the
                        // record with 150 survives.
                        chargeHistroyList = chargeHistroyList.Where(cash => cash.BankMoney > Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "CouponMoney":
                        chargeHistroyList = chargeHistroyList.Where(cash => cash.CouponMoney > Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "DepositMoney":
                        chargeHistroyList = chargeHistroyList.Where(cash => cash.DepositMoney > Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "FreeMoney":
                        chargeHistroyList = chargeHistroyList.Where(cash => cash.FreeMoney > Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "ChargeMoney":
                        chargeHistroyList = chargeHistroyList.Where(cash => cash.ChargeMoney > Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        // All three branches rebuild the list with ToList. Several calls with
                        // different symbols can be chained, and each later call filters the
                        // previous result.
                        break;
                }
            }
            // The returned list may be the original instance, so callers that change it afterwards
            // may also change the list they passed in.
            return chargeHistroyList;
        }
    }
}
