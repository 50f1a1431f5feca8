/*
 * Lets the logged-in user change their password. Load shows the current username; Save checks the
 * old password by encrypting the typed text with DesEncrypt and comparing it to
 * CurrentUser.Password, validates the new entries, asks for confirmation, then reloads the user
 * record by id, sets the encrypted new password and saves it through SysUserService.Update. Reset
 * clears only the three password boxes. Exceptions in the save path are logged at Debug level with
 * the user and IP, and no message is shown.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using log4net;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using WELRONIA.UIProcess;
using WELRONIA.Utility;
using System.Reflection;
using WELRONIA.Common;
using WELRONIA.BLL.Interfaces.SysManager;
using WELRONIA.Models.SysManager;

namespace WELRONIA.UI.Sys
{
    /// <summary>
    /// 修改密码
    /// </summary>
    public partial class FrmPasswordChang : BaseForm
    {
        public FrmPasswordChang()
        {
            InitializeComponent();
        }
        private void FrmPasswordChang_Load(object sender, EventArgs e)
        {
            InitPage();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveEdit();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            CleanPageValue();
        }
        /// <summary>
        /// 初始化页面参数
        /// </summary>
        private void InitPage()
        {
            // txtUserNo is disabled in the designer, so the name is shown but cannot be edited.
            txtUserNo.Text = this.CurrentUser.Username;
        }
        /// <summary>
        /// 保存操作
        /// </summary>
        private void SaveEdit()
        {
            try
            {
                // SaveValidte is an if/else chain that adds at most one error, so the first entry
                // is the whole failure.
                ResultMessage resValidateResult = SaveValidte();
                if (!resValidateResult.IsOk)
                {
                    MessageBox.Show(resValidateResult.Errors.First().Value);
                    return;
                }
                // Button2 makes Cancel the default, so pressing Enter does not confirm the change.
                if (MessageBox.Show("是否确定修改密码？", "Confirm\u00A0Message", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    ResultMessage result = this.Save();
                    MessageBox.Show(result.IsOk ? "密码修改成功，请退出系统重新登录！。" : "密码修改出错！");
                    // The form closes after the update whether it succeeded or failed.
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Only ex.Message is logged, and the user gets no feedback.
                LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType).Debug(new WELRONIA.Common.Log.LogMessage
                {
                    Message = string.Format("密码修改异常：密码修改错误"),
                    IP = IpUtil.GetUserIp(),
                    UserId = this.CurrentUser.Userid.ToString(System.Globalization.CultureInfo.InvariantCulture),
                    UserName = this.CurrentUser.Username,
                    Exception = ex.Message
                });
            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        private ResultMessage Save()
        {
            SysUser model = BuildSysUserModel();
            ResultMessage result = this.ServiceManager.SysUserService.Update(model);
            return result;
        }
        private SysUser BuildSysUserModel()
        {
            // Loads the stored record so Update receives its other fields as they are, with only
            // Password replaced.
            SysUser model = this.ServiceManager.SysUserService.FindById(CurrentUser.Userid);
            // Trimmed before encryption, like the old-password check, so " abc123 " is stored as
            // "abc123".
            model.Password = DesEncrypt.Encrypt(this.txtNewPwd.Text.Trim());
            return model;
        }
        /// <summary>
        /// 保存时间合法性验证
        /// </summary>
        private ResultMessage SaveValidte()
        {
            ResultMessage result = new ResultMessage();
            //验证密码
            if (DesEncrypt.Encrypt(txtOldPwd.Text.Trim()) != CurrentUser.Password)
            {
                result.Errors.Add("OldPwdERROR", "密码验证错误，请输入以前使用密码！");
                // Focus moves only for the old-password error.
                txtOldPwd.Focus();
            }
            else if (string.IsNullOrEmpty(txtNewPwd.Text.Trim()) || txtNewPwd.Text.Trim().Length < 6)
            {
                result.Errors.Add("NewPwdERROR", "“新密码”不允许为空，且长度大于6位！");
            }
            else if (string.IsNullOrEmpty(txtReNewPwd.Text.Trim()) || txtReNewPwd.Text.Trim().Length < 6)
            {
                result.Errors.Add("ReNewPwdERROR", "“确认密码”不允许为空，且长度大于6位！");
            }
            else if (txtNewPwd.Text.Trim() != txtReNewPwd.Text.Trim())
            {
                result.Errors.Add("ReNewPwdNoSame", "“密码不一致”新密码与确认密码不一致，请重新输入！");
            }
            return result;
        }
        /// <summary>
        /// 重置页面数值
        /// </summary>
        private void CleanPageValue()
        {
            // The username box is left unchanged.
            txtOldPwd.Text = string.Empty;
            txtNewPwd.Text = string.Empty;
            txtReNewPwd.Text = string.Empty;
        }
    }
}
