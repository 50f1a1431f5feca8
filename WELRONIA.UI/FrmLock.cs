/*
 * Covers the primary screen and refuses user closes until the typed password, trimmed and
 * encrypted with DesEncrypt, matches the current user's stored password. TryUnlock sets the flag
 * that FormClosing checks.
 */
using System;
using System.Windows.Forms;
using WELRONIA.UIProcess;
using WELRONIA.Utility;

namespace WELRONIA.UI
{
    /// <summary>
    /// 锁定系统：盖住整个屏幕，直到再次输入当前登录用户的密码
    /// </summary>
    public partial class FrmLock : BaseForm
    {
        /// <summary>
        /// 密码验证通过后才允许关闭
        /// </summary>
        private bool _unlocked;

        public FrmLock()
        {
            InitializeComponent();
        }

        private void FrmLock_Load(object sender, EventArgs e)
        {
            // 盖住整个屏幕，解锁框居中
            Bounds = Screen.PrimaryScreen.Bounds;
            labUser.Text = string.Format("系统已锁定，请输入用户【{0}】的密码解锁", CurrentUser.Username);
            ActiveControl = txtPwd;
        }

        private void btnUnlock_Click(object sender, EventArgs e)
        {
            if (TryUnlock(txtPwd.Text))
            {
                // TryUnlock has just set _unlocked to true, so this Close passes the FormClosing
                // check.
                Close();
                return;
            }
            labResult.Text = "密码错误，请重新输入！";
            // A wrong password leaves _unlocked false, clears the box and puts the cursor back in
            // it.
            txtPwd.Text = string.Empty;
            txtPwd.Focus();
        }

        private void FrmLock_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 用户关不掉（Alt+F4 等）；退出程序时照常关闭
            if (!_unlocked && e.CloseReason == CloseReason.UserClosing)
            {
                // Only user-initiated closes are cancelled while locked. Any other close reason,
                // such as application exit, goes through.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 与修改密码相同的验证：加密后的输入与当前用户的密码一致
        /// </summary>
        internal bool TryUnlock(string password)
        {
            // The check compares encrypted forms. A failed attempt resets _unlocked to false.
            _unlocked = DesEncrypt.Encrypt(password.Trim()) == CurrentUser.Password;
            return _unlocked;
        }
    }
}
