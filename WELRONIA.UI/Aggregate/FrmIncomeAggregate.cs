/*
 * Narrows a list of cash records by comparing one chosen money field against a number typed by the
 * user. AfterAmountItemCompar takes the comparison operator as a parameter. It reads the field
 * name from cmbAmountItem's selected value and the threshold from txtCompareValue. It builds a new
 * list with LINQ Where and ToList and returns it in place of the input. If the operator or field
 * name is not one the code recognises, the list comes back unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.UIProcess;
using WELRONIA.Utility;
using WELRONIA.BLL;
using WELRONIA.Models;
using WELRONIA.Models.CashManage;
using WELRONIA.Common;

namespace WELRONIA.UI.Aggregate
{
    public partial class FrmIncomeAggregate : BaseForm
    {
        #region 方法

        /// <summary>
        /// 单笔金额比较
        /// </summary>
        private List<CashManageSerialTable> AfterAmountItemCompar(List<CashManageSerialTable> cashManageList, string compareSymbol)
        {
            // Only the three operators "<", "=" and ">" are handled, and each must match exactly.
            // Any other string, such as "<=", a symbol with surrounding spaces, or null, skips
            // every branch and returns the input list as it is.
            if(compareSymbol == "<")
            {
                // SelectedValue is converted with ToString. If nothing is selected and
                // SelectedValue is null, this call throws before any filtering takes place. The
                // resulting string must equal one of the case labels below exactly, including
                // case, or no filter is applied.
                switch(cmbAmountItem.SelectedValue.ToString())
                {
                    // Each case label matches a money property of CashManageSerialTable with the
                    // same name. All eleven labels appear in the same order in each of the three
                    // operator branches.
                    case "TotalPrice":
                        // Convert.ToDecimal runs inside the lambda, so the text is parsed again
                        // for every record, using the current culture. With an empty list it is
                        // never parsed, so nothing throws. With at least one record, blank or
                        // non-numeric text throws FormatException here. Trim only removes
                        // surrounding whitespace, so " 100 " becomes 100.
                        cashManageList = cashManageList.Where(cash => cash.TotalPrice < Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "DiscountTotal":
                        cashManageList = cashManageList.Where(cash => cash.DiscountTotal < Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "DiscountMoney":
                        cashManageList = cashManageList.Where(cash => cash.DiscountMoney < Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "ReceivedTotal":
                        cashManageList = cashManageList.Where(cash => cash.ReceivedTotal < Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "LastedTotalMoney":
                        cashManageList = cashManageList.Where(cash => cash.LastedTotalMoney < Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "CashMoney":
                        cashManageList = cashManageList.Where(cash => cash.CashMoney < Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "BankMoney":
                        cashManageList = cashManageList.Where(cash => cash.BankMoney < Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "CouponMoney":
                        cashManageList = cashManageList.Where(cash => cash.CouponMoney < Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "DepositMoney":
                        cashManageList = cashManageList.Where(cash => cash.DepositMoney < Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "FreeMoney":
                        cashManageList = cashManageList.Where(cash => cash.FreeMoney < Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "ChargeMoney":
                        // "<" is strict. With the threshold text "100", a ChargeMoney of 99.99 is
                        // kept, while 100 and 100.01 are dropped.
                        cashManageList = cashManageList.Where(cash => cash.ChargeMoney < Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                }
            }
            else if(compareSymbol == "=")
            {
                // Same field dispatch as the "<" branch, but it keeps only records whose field
                // exactly equals the typed value.
                switch(cmbAmountItem.SelectedValue.ToString())
                {
                    case "TotalPrice":
                        // Decimal equality ignores trailing zeros. Typing "12.5" keeps a record
                        // whose TotalPrice is 12.50, but not one of 12.49.
                        cashManageList = cashManageList.Where(cash => cash.TotalPrice == Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "DiscountTotal":
                        cashManageList = cashManageList.Where(cash => cash.DiscountTotal == Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "DiscountMoney":
                        cashManageList = cashManageList.Where(cash => cash.DiscountMoney == Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "ReceivedTotal":
                        cashManageList = cashManageList.Where(cash => cash.ReceivedTotal == Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "LastedTotalMoney":
                        cashManageList = cashManageList.Where(cash => cash.LastedTotalMoney == Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "CashMoney":
                        cashManageList = cashManageList.Where(cash => cash.CashMoney == Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "BankMoney":
                        cashManageList = cashManageList.Where(cash => cash.BankMoney == Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "CouponMoney":
                        cashManageList = cashManageList.Where(cash => cash.CouponMoney == Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "DepositMoney":
                        cashManageList = cashManageList.Where(cash => cash.DepositMoney == Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "FreeMoney":
                        cashManageList = cashManageList.Where(cash => cash.FreeMoney == Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "ChargeMoney":
                        cashManageList = cashManageList.Where(cash => cash.ChargeMoney == Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                }
            }
            else if(compareSymbol == ">")
            {
                // Mirrors the other two branches with a strict greater-than test. A record equal
                // to the threshold is never kept by ">" or by "<", only by "=".
                switch(cmbAmountItem.SelectedValue.ToString())
                {
                    case "TotalPrice":
                        // Example: compareSymbol ">" with text "200" keeps TotalPrice values of
                        // 250 and 200.01 and drops 200 and 150.
                        cashManageList = cashManageList.Where(cash => cash.TotalPrice > Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "DiscountTotal":
                        cashManageList = cashManageList.Where(cash => cash.DiscountTotal > Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "DiscountMoney":
                        cashManageList = cashManageList.Where(cash => cash.DiscountMoney > Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "ReceivedTotal":
                        cashManageList = cashManageList.Where(cash => cash.ReceivedTotal > Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "LastedTotalMoney":
                        cashManageList = cashManageList.Where(cash => cash.LastedTotalMoney > Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "CashMoney":
                        cashManageList = cashManageList.Where(cash => cash.CashMoney > Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "BankMoney":
                        cashManageList = cashManageList.Where(cash => cash.BankMoney > Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "CouponMoney":
                        cashManageList = cashManageList.Where(cash => cash.CouponMoney > Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "DepositMoney":
                        cashManageList = cashManageList.Where(cash => cash.DepositMoney > Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "FreeMoney":
                        cashManageList = cashManageList.Where(cash => cash.FreeMoney > Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                    case "ChargeMoney":
                        // Last field case of the last branch. A field name missing from this
                        // branch is simply not filtered under ">", the same as an unrecognised
                        // name in the other branches.
                        cashManageList = cashManageList.Where(cash => cash.ChargeMoney > Convert.ToDecimal(txtCompareValue.Text.Trim())).ToList();
                        break;
                }
            }
            // Returns a new list when a branch matched, or the original reference when none did.
            // Callers should use the return value rather than expecting the argument to be changed
            // in place.
            return cashManageList;
        }

        #endregion
    }
}
