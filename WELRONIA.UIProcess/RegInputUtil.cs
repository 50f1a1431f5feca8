/*
 * Filters a TextBox's KeyPress so that only digits, a single decimal point and control keys get
 * through, and printable keys stop once four characters follow the point.
 */
using System;
using System.Windows.Forms;

namespace WELRONIA.UIProcess
{
    public class RegInputUtil
    {
        /// <summary>
        /// 1.只能输入数字和一个小数点，小数点后面最多输入4位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void OnlyInNum(object sender, KeyPressEventArgs e)
        {
            if (!(e.KeyChar >= '0' && e.KeyChar <= '9'))//是不是数字
            {
                // Codes of 31 and below, such as Backspace (8), are control keys and skip the
                // filter.
                if (e.KeyChar > 31)//是不是功能键 如果是直接跳过
                {
                    if (e.KeyChar == '.')//是不是小数点
                    {
                        if (((TextBox)sender).Text.Trim().IndexOf('.') > -1)//是不是输入过小数点
                        {
                            e.Handled = true;//如果输入过点 就不能再输入了 不进行任何处理（什么都不用操作）
                        }
                    }
                    else
                    {
                        e.Handled = true;//不是数字跟小数点
                    }
                }//如果是控制键 不进任何操作
            }
            // This second check also applies to digits. With "3.1416" in the box, typing 5 is
            // blocked because four characters already follow the point, while Backspace still
            // works.
            if (e.KeyChar > 31)
            {
                if (((TextBox)sender).Text.Trim().IndexOf('.') > -1)
                {
                    string temp = ((TextBox)sender).Text.Trim().Substring(((TextBox)sender).Text.Trim().IndexOf('.') + 1);//取小数点后的数据
                    if (temp.Length >= 4)//判断小数点后的数据是否已达四位
                    {
                        e.Handled = true;
                    }
                }
            }
        }

    }
}
