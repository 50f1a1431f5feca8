/*
 * Checks typed text against fixed patterns; each check returns false for null instead of throwing.
 */
using System.Text.RegularExpressions;

namespace WELRONIA.Common
{
    /// <summary>
    /// 输入格式校验
    /// </summary>
    public static class RegUtil
    {
        /// <summary>
        /// 非负数字（整数或小数）
        /// </summary>
        public static bool IsNumber(string text)
        {
            // Digits are needed on both sides of the point, so "3.", ".5" and "-1" all fail.
            return text != null && Regex.IsMatch(text, @"^\d+(\.\d+)?$");
        }

        /// <summary>
        /// 身份证号：15 位数字，或 17 位数字加一位数字或 X
        /// </summary>
        public static bool IsIdCard(string text)
        {
            return text != null && Regex.IsMatch(text, @"^(\d{15}|\d{17}[\dXx])$");
        }

        public static bool IsEmail(string text)
        {
            return text != null && Regex.IsMatch(text, @"^[\w.+-]+@[\w-]+(\.[\w-]+)+$");
        }
    }
}
