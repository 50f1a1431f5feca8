/*
 * Gives the application's Windows Forms a shared base. It ties a hotkey object to the form's load
 * and close events, keeps paging values, and offers recursive helpers that clear, enable or
 * disable the leaf controls under a container. It exposes the logged-in user, the system
 * enumerations and the company kept in MyContext, which all forms share. Static helpers open an
 * MDI child by its type name, or activate an open child whose Name matches. SendMessage sends SMS
 * through the LinkWS web service and reports each known result code in a message box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using WELRONIA.BLL;
using WELRONIA.Models.SysManager;
using System.Linq;
using WELRONIA.Common;
using WELRONIA.UIProcess.MSMService;

namespace WELRONIA.UIProcess
{
    /// <summary>
    /// Derived forms inherit the hotkey wiring, paging state and control helpers; the static
    /// helpers work on any Form passed to them.
    /// </summary>
    public class BaseForm : DevComponents.DotNetBar.Office2007Form
    {
        #region 热键

        /// <summary>
        /// Backing field that stays null until the property is first read or OnLoad assigns it.
        /// </summary>
        private SystemHotKey _hotkey;

        public SystemHotKey Hotkey
        {
            // Created lazily from Handle on first read, so reading it before OnLoad forces the
            // window handle to exist and still returns a usable object.
            get { return _hotkey ?? (_hotkey = new SystemHotKey(Handle)); }
            set { _hotkey = value; }
        }

        protected override void OnLoad(EventArgs e)
        {
            // A fresh instance replaces any lazily created one. OnHotkey is subscribed before
            // base.OnLoad, so Load handlers in derived forms can already register hotkeys on it.
            Hotkey = new SystemHotKey(Handle);
            Hotkey.OnHotkey += OnHotkey;
            base.OnLoad(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            // Hotkeys registered against this window's handle are released when the window closes.
            Hotkey.UnregisterHotkeys();
            base.OnClosed(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            // Hotkeys are also released whenever the form raises Leave, so they stay inactive
            // until registered again.
            Hotkey.UnregisterHotkeys();
            base.OnLeave(e);
        }

        /// <summary>
        /// Receives the id of the pressed hotkey; it is empty here, so subclasses override it to
        /// act on their own ids.
        /// </summary>
        public virtual void OnHotkey(int hotkeyId)
        {

        }
        #endregion


        #region 分页
        /// <summary>
        /// Paging starts at page 1, with 15 rows per page and no records; nothing in this class
        /// computes from these values, and the virtual properties let subclasses add behavior on
        /// set.
        /// </summary>
        private int _currentPage = 1;
        private int _recordsPerPage = 15;
        private int _totalCount = 0;
        public virtual int CurrentPage
        {
            get
            {
                return _currentPage;
            }
            set
            {
                _currentPage = value;
            }
        }
        public virtual int RecordsPerPage
        {
            get { return _recordsPerPage; }
            set { _recordsPerPage = value; }
        }
        public virtual int TotalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        #endregion

        /// <summary>
        /// 清除窗体上的控件value值
        /// </summary>
        public void ClearCtrValue(Control container)
        {
            // Recurses into every control that has children and clears only leaves; a container
            // that has children is never changed itself.
            for (var i = 0; i < container.Controls.Count; i++)
            {
                if (container.Controls[i].HasChildren)
                {
                    ClearCtrValue(container.Controls[i]);
                }
                else
                {
                    // Matching on the short type name hits only these exact classes, so a subclass
                    // such as TextBoxX, whose Name is "TextBoxX", falls through unchanged.
                    switch (container.Controls[i].GetType().Name)
                    {
                        case "TextBox":
                            ((TextBox)container.Controls[i]).Text = string.Empty;
                            break;
                        case "ComboBox":
                            ((ComboBox)container.Controls[i]).Text = string.Empty;
                            break;
                        case "RadioButton":
                            ((RadioButton)container.Controls[i]).Checked = false;
                            break;
                        case "CheckBox":
                            ((CheckBox)container.Controls[i]).Checked = false;
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// 列表翻页
        /// </summary>
        public void RenderPager(Control container)
        {

        }
        ///<summary>    
        ///设置Form下面的控件可用性
        ///</summary>    
        ///<param name="ctl">Form控件</param>
        ///<param name="isEnable">是否可用</param>
        public void Set_Controls(Control ctl, bool isEnable)
        {
            if (ctl.HasChildren) //如果控件有子控件，则递归调用，所有子控件都会失效  
            {
                // Only leaf controls get their Enabled or ReadOnly value changed; a container with
                // children is only walked through.
                for (int I = 0; I < ctl.Controls.Count; I++)
                {
                    Set_Controls(ctl.Controls[I], isEnable);
                }
            }
            else
            {
                string ctlStr = ctl.GetType().ToString(); //判断是否为输入框，若果是输入框，则设置为只读  

                // The full type name must equal a case exactly, so a control whose class derives
                // from one of these matches no case and is left as is.
                switch (ctlStr)
                {
                    case "System.Windows.Forms.Label":
                        ctl.Enabled = isEnable;
                        break;
                    case "System.Windows.Forms.Button":
                        ctl.Enabled = isEnable;
                        break;
                    // Text boxes become read-only when isEnable is false and editable again when
                    // it is true.
                    case "System.Windows.Forms.TextBox":
                        ((TextBox)ctl).ReadOnly = !isEnable;
                        break;
                    case "System.Windows.Forms.ListView":
                        ctl.Enabled = isEnable;
                        break;
                    case "System.Windows.Forms.GroupBox":
                        ctl.Enabled = isEnable;
                        break;
                    case "System.Windows.Forms.ComboBox":
                        ctl.Enabled = isEnable;
                        break;
                    case "System.Windows.Forms.ImageList":
                        ctl.Enabled = isEnable;
                        break;
                    case "System.Windows.Forms.DataGrid":
                        ctl.Enabled = isEnable;
                        break;
                    case "System.Windows.Forms.MainMenu":
                        ctl.Enabled = isEnable;
                        break;
                    case "System.Windows.Forms.TreeView":
                        ctl.Enabled = isEnable;
                        break;
                    case "DevComponents.DotNetBar.Controls.CheckBoxX":
                        ctl.Enabled = isEnable;
                        break;
                    case "DevComponents.DotNetBar.Controls.LabelX":
                        ctl.Enabled = isEnable;
                        break;
                    case "DevComponents.DotNetBar.Controls.ButtonX":
                        ctl.Enabled = isEnable;
                        break;
                    case "DevComponents.DotNetBar.Controls.TextBoxX":
                        ((TextBox)ctl).ReadOnly = !isEnable;
                        // The back color is set to white whether the field is being locked or
                        // unlocked, so its look does not change with ReadOnly.
                        ctl.BackColor = Color.White;
                        break;
                    case "DevComponents.DotNetBar.Controls.ListViewX":
                        ctl.Enabled = isEnable;
                        break;
                    case "DevComponents.DotNetBar.Controls.GroupBoxX":
                        ctl.Enabled = isEnable;
                        break;
                    case "DevComponents.DotNetBar.Controls.ComboBoxX":
                        ctl.Enabled = isEnable;
                        break;
                    case "DevComponents.DotNetBar.Controls.ImageListX":
                        ctl.Enabled = isEnable;
                        break;
                    case "DevComponents.DotNetBar.Controls.DataGridX":
                        ctl.Enabled = isEnable;
                        break;
                    case "DevComponents.DotNetBar.Controls.MainMenuX":
                        ctl.Enabled = isEnable;
                        break;
                    case "DevComponents.DotNetBar.Controls.TreeViewX":
                        ctl.Enabled = isEnable;
                        break;
                    case "DevComponents.Editors.DateTimeAdv.DateTimeInput":
                        ctl.Enabled = isEnable;
                        // The same white back color is applied to the date input whether it is
                        // being enabled or disabled.
                        ctl.BackColor = Color.White;
                        break;
                }
            }
        }

        /// <summary>  
        /// 清除窗体内所有控件文本  
        /// </summary>  
        /// <param name="ctl">窗体容器引用</param>  
        public void CleanAllControlsText(Control ctl)
        {
            // Started from a background thread, which hands the clearing to the control's own UI
            // thread when one exists.
            Thread t = new Thread(new ParameterizedThreadStart(o =>
            {
                if (ctl.InvokeRequired)
                {
                    // Invoke blocks this worker thread until the UI thread has run
                    // CleanControlsText on the same control tree.
                    ctl.Invoke(new ParameterizedThreadStart(CleanControlsText), o);
                }
                else
                {
                    CleanControlsText(o);
                }
            }))
            {
                // A background thread does not keep the process alive if the application exits
                // first.
                IsBackground = true
            };
            // The method returns at once, so the fields may be cleared only after the caller has
            // moved on.
            t.Start(ctl);
        }

        /// <summary>  
        /// 清除winform内控件的text属性  
        /// </summary>  
        public void CleanControlsText(object control)
        {
            // The object parameter lets this method serve directly as a ParameterizedThreadStart
            // target; an argument that is not a Control throws InvalidCastException.
            Control ctl = (Control)control;

            if (!ctl.HasChildren) //如果控件有子控件，则递归调用，所有子控件都会失效  
            {
                switch (ctl.GetType().ToString())
                {
                    case "System.Windows.Forms.TextBox":
                        ctl.Text = "";
                        break;
                    // Combo boxes lose only the shown choice and keep their items.
                    case "System.Windows.Forms.ComboBox":
                        ((ComboBox)ctl).SelectedIndex = -1;
                        break;
                    case "DevComponents.DotNetBar.Controls.TextBoxX":
                        ctl.Text = "";
                        break;
                    case "DevComponents.DotNetBar.Controls.ComboBoxX":
                        ((ComboBox)ctl).SelectedIndex = -1;
                        break;
                    case "DevComponents.Editors.DateTimeAdv.DateTimeInput":
                        ctl.Text = "";
                        break;
                }
            }
            else
            {
                // Every descendant is visited; a leaf whose full type name matches none of the
                // cases keeps its text.
                for (int I = 0; I < ctl.Controls.Count; I++)
                {
                    CleanControlsText(ctl.Controls[I]);
                }
            }
        }

        #region

        /// <summary>获取和设置当前登录用户</summary>
        public SysUser CurrentUser
        {
            get
            {
                // MyContext holds this value for all forms; the as-cast yields null when nothing
                // is stored or the stored object is not a SysUser.
                return MyContext.CurrentUser as SysUser;
            }
            set
            {
                MyContext.CurrentUser = value;
            }
        }

        /// <summary>获取和设置系统枚举</summary>
        public IList<Enumeration> SysEnumerations
        {
            get
            {
                // Reads the same shared store; the result is null when the stored object is not an
                // IList<Enumeration>.
                return MyContext.SystemEnumerations as IList<Enumeration>;
            }
            set
            {
                MyContext.SystemEnumerations = value;
            }
        }

        public IList<Enumeration> GetEnumerationByTypeCode(string typeCode)
        {
            // An empty list gives null rather than an empty result, so callers must check for
            // null. Otherwise a new list holds the items whose first VirtualEnumerationType entry
            // has the matching Code, and that list may be empty.
            if (SysEnumerations.Count > 0)
            {
                return SysEnumerations.Where(p => p.VirtualEnumerationType[0].Code == typeCode).ToList();
            }
            return null;
        }

        public Enumeration GetEnumerationByValue(string enumValue)
        {
            // Returns null when the list is empty or the first item's EnumId is not positive.
            // Otherwise returns null if no item matches.
            if (SysEnumerations.Count > 0 && SysEnumerations[0].EnumId > 0)
            {
                return SysEnumerations.Where(p => p.EnumValue == enumValue).FirstOrDefault();
            }
            return null;
        }

        /// <summary>获取和设置当前登录机构（公司）</summary>
        public SysDepartment  CompanyInfo
        {
            get
            {
                // Read-only here; the as-cast gives null if the stored company is not a
                // SysDepartment.
                return MyContext.SystemCompany as SysDepartment;
            }
        }
        #endregion

        /// <summary>
        ///创建一个子窗体
        /// </summary>
        /// <param name="strName">子窗体标识</param>
        /// <param name="assemblyName">类库程序集名称</param>
        /// <param name="mdiParentForm">子窗体的父窗体</param>
        public static void CreateForm(string strName, string assemblyName, Form mdiParentForm)
        {
            // For example, strName "A.B.FrmUser" gives pos 3 and frmText "FrmUser"; with no dot,
            // pos is -1 and frmText is the whole string.
            int pos = strName.LastIndexOf(".", StringComparison.Ordinal);
            string frmText = strName.Substring(pos + 1);//获取子窗体的标识
            // An open MDI child whose Name equals frmText is activated instead of a second
            // instance being created.
            if (!ShowChildForm(frmText, mdiParentForm))
            {
                // strName must be the full type name of a Form inside the assembly named by
                // assemblyName.
                Assembly frmLoad = Assembly.Load(assemblyName);//加载程序集
                Form frm = (Form)frmLoad.CreateInstance(strName);//创建指定类型的实例 
                // New children open maximized inside the parent.
                frm.WindowState = FormWindowState.Maximized;
                frm.MdiParent = mdiParentForm;
                frm.Show();
            }
        }

        /// <summary>
        ///检查子窗体是否已经创建
        /// </summary>
        /// <param name="pChildrenFormText">子窗体标识。</param>
        /// <param name="mdiParentForm">子窗体的父窗体</param>
        /// <returns>Boolean值</returns>
        public static bool ShowChildForm(string pChildrenFormText, Form mdiParentForm)
        {
            // Compares each child's Name, not its Text, and stops at the first match.
            for (int i = 0; i < mdiParentForm.MdiChildren.Length; i++)
            {
                if (mdiParentForm.MdiChildren[i].Name == pChildrenFormText)
                {
                    mdiParentForm.MdiChildren[i].Activate();
                    return true;
                }
            }
            return false;
        }

        public static bool CheckFormIsOpen(string openFrmName)
        {
            // Searches every open form in the application, not only MDI children.
            foreach (Form frm in System.Windows.Forms.Application.OpenForms)
            {
                if (frm.Name == openFrmName)
                {
                    frm.Activate();
                    frm.WindowState = FormWindowState.Normal;
                    // The return value works in reverse of the method name: false means a form
                    // with that name was found, activated and set to the normal window state, and
                    // true means none is open.
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// These two account values are passed unchanged as the first two arguments of every
        /// BatchSend call.
        /// </summary>
        private string CorpID = "YOUR_CORP_ID";
        private string Pwd = "YOUR_PASSWORD";
        /// <summary>
        /// 短信发送
        /// </summary>
        public void SendMessage(string PhoneNumber, string content, string cell, string SendTime)
        {
            // The extension number must be numeric unless it is empty; if it is not, a message is
            // shown and nothing is sent.
            if (!RegUtil.IsNumber(cell) && cell != "")
            {
                MessageBox.Show("发送失败，扩展号参数不对！");
                return;
            }
            // An empty SendTime sends at once; any other value must be exactly 14 characters long,
            // and the service reports a bad format itself with code -6.
            if (SendTime != "" && SendTime.Length != 14)
            {
                MessageBox.Show("发送失败，定时发送时间参数不对！");
                return;
            }
            try
            {
                LinkWS link = new LinkWS();
                // BatchSend returns a status code; each code below maps to one message box, and a
                // code not listed shows nothing.
                int Mark = link.BatchSend(CorpID, Pwd, PhoneNumber, content, cell, SendTime);
                if (Mark == 0)
                {
                    MessageBox.Show("发送成功进入审核阶段！");
                }
                else if (Mark == 1)
                {
                    MessageBox.Show("发送成功！！");
                }
                else if (Mark == -1)
                {
                    MessageBox.Show("帐号未注册！");
                }
                else if (Mark == -2)
                {
                    MessageBox.Show("其他错误！");
                }
                else if (Mark == -3)
                {
                    MessageBox.Show("帐号或密码错误！");
                }
                else if (Mark == -4)
                {
                    MessageBox.Show("一次提交信息不能超过600个手机号码！");
                }
                else if (Mark == -5)
                {
                    MessageBox.Show("企业号帐户余额不足，请先充值再提交短信息！");
                }
                else if (Mark == -6)
                {
                    MessageBox.Show("定时发送时间不是有效时间格式！");
                }
                else if (Mark == -8)
                {
                    MessageBox.Show("发送内容需在3到250个字之间");
                }
                else if (Mark == -9)
                {
                    MessageBox.Show("发送号码为空");
                }
            }
            catch (System.Net.WebException)
            {
                MessageBox.Show("网络错误，无法连接到服务器！");
            }
        }
                
        public ServiceLoader ServiceManager
        {
            get
            {
                try
                {
                    // Any exception from Instance() is swallowed and null is returned, so callers
                    // must check the result.
                    return ServiceLoader.Instance();
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }
        
        /// <summary>
        /// 跨线程操作控件方法
        /// </summary>
        public delegate void CrossThreadControlOperation();
    }
}
