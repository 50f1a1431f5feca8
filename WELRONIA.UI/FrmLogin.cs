/*
 * Runs a borderless, fixed-size login dialog that checks a user name and password against a remote
 * service and, on success, loads session data before closing with DialogResult.OK. Enter in either
 * box or the login button calls ValidateLogin, which disables the inputs, starts a progress
 * animation thread and then a background login thread. Login calls HostLogin, and on success
 * SetContext and DelegateSetContext fill the base form properties and the static MyContext, save
 * the last user name, and load enumerations and the company department. Both threads write the
 * shared progress bar through ShowPro, which marshals each update onto the UI thread with Invoke.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.Models.SysManager;
using WELRONIA.Common;
using WELRONIA.Common.Consts;
using System.Threading;
using WELRONIA.UIProcess;
using System.Reflection;
using log4net;
using WELRONIA.Common.Log;
using System.Globalization;

namespace WELRONIA.UI
{
    /// <summary>
    /// 登陆窗体
    /// </summary>
    public sealed class FrmLogin : BaseForm
    {
        /// <summary>
        /// Win32 hit-test message and result codes used by WndProc to let the borderless window be
        /// dragged by its client area.
        /// </summary>
        private const int WM_NCHITTEST = 0x84;
        private const int HTCLIENT = 0x01;
        private const int HTCAPTION = 0x02;

        /// <summary>
        /// 补丁更新标识参数
        /// </summary>
        private string[] _updateArgs = new string[]{ "121" };
        private Thread _th;

        /// <summary>
        /// The flag only selects the title text. InitializeComponent must run first, because
        /// InitPage and LoadCookie touch controls it creates.
        /// </summary>
        public FrmLogin(int flag)
        {
            // With this check off, the worker threads can touch controls directly without an
            // exception, as SendProgress does when it reads prbLoading.Value.
            CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
            InitPage(flag);
        }

        /// <summary>
        /// 捕捉 WM_NCHITTEST 消息，判断系统窗体的位置
        /// 使形操作无标题栏的窗体可以移动
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            switch (m.Msg)
            {
                case WM_NCHITTEST://系统窗体位置
                    base.WndProc(ref m);
                    // The form has no border (FormBorderStyle.None), so a press anywhere in the
                    // client area is reported as the caption. This lets the user drag the window
                    // by its body.
                    if ((int)m.Result == HTCLIENT)//客户区捕捉到鼠标的话，该鼠标动作当作捕捉到了标题条
                    {
                        m.Result = (IntPtr)HTCAPTION;// 点中客户区的话，假装点中了标题栏
                    }
                    // Return here so the base handler is not run a second time and does not
                    // overwrite the adjusted hit-test result.
                    return;
                case 0xA3://双击标题栏
                    // For this message WParam carries the hit-test code. Clearing it means default
                    // processing finds no caption, so a double-click never maximizes or restores
                    // the fixed-size window.
                    m.WParam = IntPtr.Zero;
                    break;
            }
            // All other messages, and the title-bar double-click after its WParam is cleared, get
            // default processing here.
            base.WndProc(ref m);
        }

        #region tb_PWD_KeyDown
        /// <summary>
        /// Only Enter starts a login. Other keys reach the text box as usual.
        /// </summary>
        private void tb_PWD_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                // Null sender and event args are passed in. The login handler does not use them.
                btn_Login_Click(null, null);
            }
        }
        #endregion

        #region tb_User_KeyDown
        private void tb_User_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // 13 is the Enter key code, the same test as in the password box.
            if (e.KeyValue == 13)
            {
                btn_Login_Click(null, null);
            }
        }
        #endregion

        #region cb_RememberUser_CheckedChangedEx
        private void cb_RememberUser_CheckedChangedEx(object sender, DevComponents.DotNetBar.Controls.CheckBoxXChangeEventArgs e)
        {
            // Remembering the password is allowed only while the user name is remembered.
            // Unchecking the user name also clears the password option.
            if (cb_RememberUser.Checked)
            {
                cb_RememberPWD.Enabled = true;
            }
            else
            {
                cb_RememberPWD.Checked = false;
                cb_RememberPWD.Enabled = false;
            }
        }
        #endregion

        #region btnLogin_Click
        /// <summary>
        /// Both Enter handlers and the button come here, so every login attempt goes through
        /// ValidateLogin.
        /// </summary>
        private void btn_Login_Click(object sender, System.EventArgs e)
        {
            ValidateLogin();
        }
        #endregion

        #region btnExit_Click
        private void btn_Exit_Click(object sender, System.EventArgs e)
        {
            // Ends the whole application rather than closing this dialog with a DialogResult.
            System.Windows.Forms.Application.Exit();
        }
        #endregion

        #region 数据库设置
        private void btn_DBSet_Click(object sender, EventArgs e)
        {
            // Show is modeless, so the settings window and the login form are both usable at once.
            Sys.FrmDataBaseSet dbset = new Sys.FrmDataBaseSet();
            dbset.FormBorderStyle = FormBorderStyle.Sizable;
            dbset.Show();
        } 
        #endregion

        #region 初始化登录界面
        /// <summary>
        /// A flag of 0, 1 or 2 selects the window title. Any other value keeps the designer title.
        /// The loading indicators and the settings button start hidden.
        /// </summary>
        private void InitPage(int flag)
        {
            // The progress bar, its label and the settings button appear only during or after a
            // login attempt.
            prbLoading.Visible = false;
            labLoading.Visible = false;
            btn_DBSet.Visible = false;

            switch (flag)
            {
                case 0:
                    Text = "用户登录";
                    btn_Exit.Text = "退出";
                    break;
                case 1:
                    Text = "切换用户";
                    btn_Exit.Text = "退出";
                    break;
                case 2:
                    Text = "验证用户";
                    btn_Exit.Text = "退出";
                    break;
                default:
                    break;
            }

            // Clears the placeholder text that the designer puts in the result label.
            lab_Ret.Text = "";
            LoadCookie();
        }

        #endregion

        #region loadCookie 载入上次用户名
        private void LoadCookie()
        {
            // If no user name has been stored, the box starts empty.
            txtUser.Text = SysConst.LocalConfig["LastedUserName"] != null ? SysConst.LocalConfig["LastedUserName"].ToString() : "";
        } 
        #endregion

        #region ValidateLogin执行登陆或退出
        /// <summary>
        /// 执行登陆或退出
        /// </summary>
        private void ValidateLogin()
        {
            // Whitespace-only input counts as empty, so no service call is made.
            if (txtUser.Text.Trim() == "") { lab_Ret.Text = "请输入用户名"; return; }
            // Only one message shows at a time. The user name is checked before the password.
            if (txtPWD.Text.Trim() == "") { lab_Ret.Text = "请输入密码"; return; }
            labLoading.Visible = true;
            prbLoading.Visible = true;

            // Resets the bar to 0, so a repeated attempt animates again from the start and not
            // from where the last one stopped.
            ShowPro(0);

            // With the boxes and button disabled, neither Enter nor a click can start a second
            // login thread while this one runs.
            SetEnabled(false);

            // The user id and name are blank because no user is known before the service answers.
            log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType).Debug(new LogMessage()
            {
                Message = "用户【" + txtUser.Text + "】尝试登陆！",
                IP = IpUtil.GetUserIp(),
                UserId = "",
                UserName = ""
            });
            // The animation is capped at 79 so that the later fixed steps (30, 95, 100) come from
            // real progress of the login thread.
            DoSendProgress(79);
            // This is a background thread so that exiting the application does not wait on a
            // pending login call.
            Thread t = new Thread(Login);
            t.IsBackground = true;
            t.Start();
        }

        /// <summary>
        /// 系统登录
        /// </summary>
        private void Login()
        {
            #region 登陆服务器
            // Login runs on a worker thread, so each label change goes through Invoke, which
            // blocks until the UI thread has run it.
            Invoke((MethodInvoker)(() => lab_Ret.Text = "验证服务器用户信息..."));
            SysUser user;
            // HostLogin returns 1 on success, 0 when the service returns no user, and -1 when the
            // call throws.
            int flag = HostLogin(out user);
            switch (flag)
            {
                case 0://密码或用户名错误
                    Invoke((MethodInvoker)(() =>
                    {
                        lab_Ret.Text = "用户名或密码错误";
                        prbLoading.Visible = false;
                        labLoading.Visible = false;
                    }));
                    break;
                case 1://登录成功
                    Invoke((MethodInvoker)(() =>
                    {
                        lab_Ret.Text = "用户登陆成功,正在初始化...";

                        // The animation thread keeps adding 1 while the value is at most 79, so
                        // this sets a new base. If the bar had reached 45, it drops to 30 and
                        // climbs from there.
                        ShowPro(30);
                    }));
                    // Runs on the worker thread, so the service calls in DelegateSetContext do not
                    // block the UI. Its ShowPro calls marshal themselves.
                    SetContext(user);

                    // This is set only after the context is populated, so whatever reads the
                    // dialog result sees the user, enumerations and company already loaded.
                    // The inputs are re-enabled in the same UI call, before the dialog closes.
                    Invoke((MethodInvoker)(() =>
                    {
                        SetEnabled(true);
                        DialogResult = DialogResult.OK;
                    }));
                    return;
                case -1://网络错误
                    // The DB settings button is shown only when the server cannot be reached.
                    SysConst.CrossThreadControlOperation setPortVisible = () =>
                    {
                        lab_Ret.Text = "连接远程服务器失败";
                        btn_DBSet.Visible = true;
                    };
                    // HostLogin has already shown the exception in a message box, so the user sees
                    // that box before this label changes.
                    try
                    {
                        Invoke(setPortVisible);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    // The bar is hidden, but the animation thread is not stopped here.
                    Invoke((MethodInvoker)(() =>
                    {
                        prbLoading.Visible = false;
                        labLoading.Visible = false;
                    }));

                    break;
                default:
                    break;
            }
            #endregion
            // This runs after the failure and network error outcomes; the success case re-enables
            // the inputs before closing, so the inputs are always re-enabled.
            Invoke((MethodInvoker)(() => SetEnabled(true)));
        }
        #endregion
        #region HostLogin
        /// <summary>
        /// Returns 1, 0 or -1 as described in Login, and the user that the service returned, if
        /// any.
        /// </summary>
        private int HostLogin(out SysUser user)
        {
            // If the service call throws, the out parameter stays an empty SysUser rather than
            // null.
            user = new SysUser();
            try
            {
                // The raw, untrimmed text is sent, while the saved last user name is trimmed.
                user = this.ServiceManager.SysUserService.Login(txtUser.Text, txtPWD.Text);
                // A null user from the service counts as a wrong user name or password.
                if (user != null)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception ex)
            {
                log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType).Debug(new LogMessage()
                {
                    Message = string.Format("登录异常：使用账号【{0}】登录失败！", txtUser.Text),
                    IP = IpUtil.GetUserIp(),
                    UserId = "",
                    UserName = "",
                    Exception = ex.Message
                });
                // The message box is shown from the login worker thread. It blocks Login until
                // dismissed, so the bar stays visible until then.
                MessageBox.Show(ex.Message);
                return -1;
            }
        } 
        #endregion

        #region SetEnabled
        /// <summary>
        /// Called on the UI thread from ValidateLogin and through Invoke from Login. Any exception
        /// from the controls is swallowed, and Focus still runs afterwards.
        /// </summary>
        private void SetEnabled(bool enabled)
        {
            try
            {
                txtUser.Enabled = enabled;
                txtPWD.Enabled = enabled;
                btn_Login.Enabled = enabled;

                // Re-enabling makes cb_RememberPWD enabled even when cb_RememberUser is unchecked,
                // so the pairing kept by the check box handler holds only until the next login
                // attempt.
                cb_RememberPWD.Enabled = enabled;
                cb_RememberUser.Enabled = enabled;
            }
            catch { }
            // Focus goes to the form itself, not to a text box.
            this.Focus();
        } 
        #endregion

        #region 登录相关操作
        #region 设置登录上下文
        /// <summary>
        /// The user is stored before DelegateSetContext runs, because its log entry and the catch
        /// below read base.CurrentUser.Userid and Username.
        /// </summary>
        private void SetContext(SysUser user)
        {
            base.CurrentUser = user;
            MyContext.CurrentUser = user;

            // A failure while loading session data is only logged. The login still counts as
            // successful and the dialog still returns OK.
            try
            {
                this.DelegateSetContext(user);
            }
            catch (Exception ex)
            {
                log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType).Debug(new LogMessage()
                {
                    Message = string.Format("缓存用户失败：缓存用户【{0}】信息失败！", txtUser.Text),
                    IP = IpUtil.GetUserIp(),
                    UserId = base.CurrentUser.Userid.ToString(CultureInfo.InvariantCulture),
                    UserName = base.CurrentUser.Username,
                    Exception = ex.Message
                });
            }
        }
        #endregion
        #region DelegateSetContext实现委托实际操作，设置上下文
        /// <summary>
        /// Runs on the login worker thread. It logs, saves the user name, fills MyContext, then
        /// loads enumerations and the company. An exception from either service call ends the
        /// method early, and SetContext logs it.
        /// </summary>
        private void DelegateSetContext(SysUser user)
        {
            log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType).Debug(new LogMessage()
            {
                Message = string.Format("登录：使用账号【{0}】登录成功！", txtUser.Text),
                IP = IpUtil.GetUserIp(),
                UserId = base.CurrentUser.Userid.ToString(CultureInfo.InvariantCulture),
                UserName = base.CurrentUser.Username
            });

            // The last user name is persisted only after a successful login, which is why a failed
            // attempt leaves the stored name unchanged.
            SysConst.LocalConfig.LastedUserName = txtUser.Text.Trim();
            // Persists the local config, so LoadCookie shows this name the next time the form
            // opens.
            SysConst.LocalConfig.Save();

            MyContext.CurrentUser = user;
            MyContext.UserId = user.Userid;
            MyContext.UserName = user.Username;

            // Progress jumps from 30 to 95 once enumerations arrive and to 100 after the company
            // lookup.
            var enmlist = this.ServiceManager.EnumerationService.FindAll(new Models.SysManager.Enumeration());
            ShowPro(95);
            base.SysEnumerations = enmlist;
            MyContext.SystemEnumerations = enmlist;

            // The company is taken to be the enabled department with ParentId 0 and IsStore 0.
            var departs = this.ServiceManager.SysDepartmentService.FindAll(new SysDepartment() { ParentId = 0, IsStore = 0, Enable = "USABLE" });
            // A null or empty result yields a blank department, so SystemCompany is never null.
            // When several match, the first is used.
            MyContext.SystemCompany = departs == null || departs.Count == 0 ? new SysDepartment() : departs.First();
            ShowPro(100);
        }
        #endregion
        #region 设置进度条
        /// <summary>
        /// Writes the bar and label directly without Invoke, so it must run on the UI thread.
        /// </summary>
        private void SetProgress(int progress)
        {
            prbLoading.Value = progress;

            labLoading.Text = progress + "%";
        }
        #endregion
        #endregion

        #region 与进度条相关操作
        /// <summary>
        /// The current animation thread, kept so DoSendProgress can stop it before starting
        /// another.
        /// </summary>
        Thread thread;

        /// <summary>
        /// 使用线程执行进度条
        /// </summary>
        private void DoSendProgress(int max)
        {
            // Only one progress thread runs at a time, so a repeated login attempt restarts the
            // animation instead of stacking threads.
            if (thread != null && thread.IsAlive)
            {
                // Thread.Abort raises ThreadAbortException in the old animation thread to end it.
                thread.Abort();
            }

            thread = new Thread(new ParameterizedThreadStart(SendProgress));
            thread.IsBackground = true;
            // max is passed boxed as object and unboxed to int in SendProgress.
            thread.Start(max);
        }

        /// <summary>
        /// 发送进度条
        /// </summary>
        /// <param name="max"></param>
        private void SendProgress(object max)
        {
            // The bar advances one point every 500 ms until it passes max. From 0 with max 79 it
            // stops at 80 after about 40 seconds, unless the login thread sets a higher value
            // first.
            while (prbLoading.Value <= (int)max)
            {
                // The next value comes from the bar's current value, so a higher value set by the
                // login thread is where counting resumes.
                ShowPro(prbLoading.Value + 1);
                Thread.Sleep(500);
            }
            Thread.CurrentThread.Abort();
        }

        /// <summary>
        /// 进度条
        /// </summary>
        /// <param name="value"></param>
        private void ShowPro(int value)
        {
            // Errors such as a value outside the bar's range are swallowed, so progress updates
            // never break the login flow.
            try
            {
                // Invoke runs the update on the UI thread and waits for it. If the form's handle
                // is gone after the dialog closes, Invoke throws and the catch below hides it.
                SysConst.CrossThreadControlOperation setProgress = () =>
                {
                    // The designer leaves the bar at its default 0 to 100 range. A value such as
                    // 101 throws, and the catch drops the update.
                    prbLoading.Value = value;
                    labLoading.Text = value + "%";
                };
                Invoke(setProgress);
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Disposes the designer component container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUser;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPWD;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_RememberUser;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_RememberPWD;
        private DevComponents.DotNetBar.LabelX lab_Ret;
        private System.Windows.Forms.Button btn_Login;
        private System.Windows.Forms.Button btn_Exit;
        private System.Windows.Forms.ProgressBar prbLoading;
        private DevComponents.DotNetBar.LabelX labLoading;
        private System.Windows.Forms.Button btn_DBSet;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// Builds the layout and attaches every event handler the form uses. FormBorderStyle.None
        /// is what WndProc relies on for dragging, and equal minimum and maximum sizes fix the
        /// window at 600 by 258. Both text boxes accept at most 20 characters, and both remember
        /// check boxes start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogin));
            WELRONIA.UIProcess.SystemHotKey systemHotKey1 = new WELRONIA.UIProcess.SystemHotKey();
            this.txtUser = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPWD = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cb_RememberUser = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb_RememberPWD = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lab_Ret = new DevComponents.DotNetBar.LabelX();
            this.btn_Login = new System.Windows.Forms.Button();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.prbLoading = new System.Windows.Forms.ProgressBar();
            this.labLoading = new DevComponents.DotNetBar.LabelX();
            this.btn_DBSet = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtUser
            // 
            this.txtUser.Border.Class = "TextBoxBorder";
            this.txtUser.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUser.Location = new System.Drawing.Point(338, 108);
            this.txtUser.MaxLength = 20;
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(162, 21);
            this.txtUser.TabIndex = 0;
            this.txtUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_User_KeyDown);
            // 
            // txtPWD
            // 
            this.txtPWD.Border.Class = "TextBoxBorder";
            this.txtPWD.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPWD.Location = new System.Drawing.Point(338, 139);
            this.txtPWD.MaxLength = 20;
            this.txtPWD.Name = "txtPWD";
            this.txtPWD.PasswordChar = '*';
            this.txtPWD.Size = new System.Drawing.Size(162, 21);
            this.txtPWD.TabIndex = 1;
            this.txtPWD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_PWD_KeyDown);
            // 
            // cb_RememberUser
            // 
            this.cb_RememberUser.BackColor = System.Drawing.Color.Transparent;
            this.cb_RememberUser.BackgroundStyle.Class = "";
            this.cb_RememberUser.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_RememberUser.Location = new System.Drawing.Point(507, 107);
            this.cb_RememberUser.Name = "cb_RememberUser";
            this.cb_RememberUser.Size = new System.Drawing.Size(77, 23);
            this.cb_RememberUser.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_RememberUser.TabIndex = 2;
            this.cb_RememberUser.Text = "记住用户名";
            this.cb_RememberUser.Visible = false;
            this.cb_RememberUser.CheckedChangedEx += new DevComponents.DotNetBar.Controls.CheckBoxXChangeEventHandler(this.cb_RememberUser_CheckedChangedEx);
            // 
            // cb_RememberPWD
            // 
            this.cb_RememberPWD.BackColor = System.Drawing.Color.Transparent;
            this.cb_RememberPWD.BackgroundStyle.Class = "";
            this.cb_RememberPWD.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_RememberPWD.Location = new System.Drawing.Point(505, 138);
            this.cb_RememberPWD.Name = "cb_RememberPWD";
            this.cb_RememberPWD.Size = new System.Drawing.Size(76, 23);
            this.cb_RememberPWD.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_RememberPWD.TabIndex = 3;
            this.cb_RememberPWD.Text = "记住密码";
            this.cb_RememberPWD.Visible = false;
            // 
            // lab_Ret
            // 
            this.lab_Ret.BackColor = System.Drawing.Color.Transparent;
            this.lab_Ret.BackgroundStyle.Class = "";
            this.lab_Ret.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab_Ret.ForeColor = System.Drawing.Color.Red;
            this.lab_Ret.Location = new System.Drawing.Point(312, 190);
            this.lab_Ret.Name = "lab_Ret";
            this.lab_Ret.Size = new System.Drawing.Size(265, 20);
            this.lab_Ret.TabIndex = 8;
            this.lab_Ret.Text = "labelX3";
            this.lab_Ret.WordWrap = true;
            // 
            // btn_Login
            // 
            this.btn_Login.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Login.BackColor = System.Drawing.Color.Transparent;
            this.btn_Login.BackgroundImage = global::WELRONIA.UI.Properties.Resources.btn_bg;
            this.btn_Login.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Login.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Login.FlatAppearance.BorderSize = 0;
            this.btn_Login.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_Login.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_Login.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Login.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Login.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_Login.Location = new System.Drawing.Point(338, 166);
            this.btn_Login.Name = "btn_Login";
            this.btn_Login.Size = new System.Drawing.Size(75, 25);
            this.btn_Login.TabIndex = 9;
            this.btn_Login.Text = "登录";
            this.btn_Login.UseVisualStyleBackColor = false;
            this.btn_Login.Click += new System.EventHandler(this.btn_Login_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Exit.BackColor = System.Drawing.Color.Transparent;
            this.btn_Exit.BackgroundImage = global::WELRONIA.UI.Properties.Resources.btn_bg;
            this.btn_Exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Exit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Exit.FlatAppearance.BorderSize = 0;
            this.btn_Exit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_Exit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_Exit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Exit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Exit.Location = new System.Drawing.Point(420, 166);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(75, 25);
            this.btn_Exit.TabIndex = 10;
            this.btn_Exit.Text = "退出";
            this.btn_Exit.UseVisualStyleBackColor = false;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // prbLoading
            // 
            this.prbLoading.BackColor = System.Drawing.Color.White;
            this.prbLoading.ForeColor = System.Drawing.Color.Red;
            this.prbLoading.Location = new System.Drawing.Point(312, 209);
            this.prbLoading.Name = "prbLoading";
            this.prbLoading.Size = new System.Drawing.Size(230, 6);
            this.prbLoading.TabIndex = 11;
            // 
            // labLoading
            // 
            this.labLoading.BackColor = System.Drawing.Color.Transparent;
            this.labLoading.BackgroundStyle.Class = "";
            this.labLoading.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labLoading.Location = new System.Drawing.Point(543, 200);
            this.labLoading.Name = "labLoading";
            this.labLoading.Size = new System.Drawing.Size(37, 23);
            this.labLoading.TabIndex = 12;
            this.labLoading.Text = "0%";
            // 
            // btn_DBSet
            // 
            this.btn_DBSet.BackColor = System.Drawing.Color.Transparent;
            this.btn_DBSet.BackgroundImage = global::WELRONIA.UI.Properties.Resources.btn_bg;
            this.btn_DBSet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_DBSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_DBSet.FlatAppearance.BorderSize = 0;
            this.btn_DBSet.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_DBSet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_DBSet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_DBSet.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_DBSet.Location = new System.Drawing.Point(507, 166);
            this.btn_DBSet.Name = "btn_DBSet";
            this.btn_DBSet.Size = new System.Drawing.Size(70, 25);
            this.btn_DBSet.TabIndex = 13;
            this.btn_DBSet.Text = "设置";
            this.btn_DBSet.UseVisualStyleBackColor = false;
            this.btn_DBSet.Click += new System.EventHandler(this.btn_DBSet_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(338, 234);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 12);
            this.label1.TabIndex = 14;
            this.label1.Text = "用户名：demo01";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(423, 234);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 12);
            this.label2.TabIndex = 15;
            this.label2.Text = "密  码：demo01";
            // 
            // FrmLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(600, 258);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_DBSet);
            this.Controls.Add(this.labLoading);
            this.Controls.Add(this.prbLoading);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_Login);
            this.Controls.Add(this.cb_RememberPWD);
            this.Controls.Add(this.cb_RememberUser);
            this.Controls.Add(this.txtPWD);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.lab_Ret);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Hotkey = systemHotKey1;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(600, 258);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 258);
            this.Name = "FrmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户登录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }

}
