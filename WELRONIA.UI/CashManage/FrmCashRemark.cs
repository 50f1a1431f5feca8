/*
 * Collects a remark of at most 199 characters in a small fixed-size dialog and hands it back to
 * the caller through the form's Tag. Confirming stores the text in Tag and closes the form, while
 * cancelling closes it and leaves Tag as it was, so callers read Tag after the dialog closes.
 */
using WELRONIA.UIProcess;
using System;
using System.Drawing;
using System.Windows.Forms;


namespace WELRONIA.UI.CashManage
{
	public class FrmCashRemark : BaseForm
	{
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Public so a caller can fill in the text, for example an existing remark shown read-only.
        /// </summary>
        public System.Windows.Forms.RichTextBox FrmCashRemarkrichTextBox;
        private DevComponents.DotNetBar.ButtonX FrmCashRemarkOK;
        private DevComponents.DotNetBar.ButtonX FrmCashRemarkQuit;


        public FrmCashRemark()
        {
            InitializeComponent();
            
        }
        /// <summary>
        /// When true, the confirm button is hidden and the box is locked, so Tag is never set by
        /// this form.
        /// </summary>
        public FrmCashRemark(bool _Readonly)
        {
            InitializeComponent();
            if (_Readonly)
            {
                this.FrmCashRemarkOK.Visible = false;
                this.FrmCashRemarkrichTextBox.ReadOnly = true;
            }
           
        }
        private void FrmCashRemarkQuit_Click(object sender, EventArgs e)
        { 
            this.Close();
        }

        private void FrmCashRemarkOK_Click(object sender, EventArgs e)
        {
            // The limit is on character count: 200 is rejected and 199 passes, and the dialog
            // stays open for editing.
            if (this.FrmCashRemarkrichTextBox.Text.Length >= 200)
            {
                MessageBox.Show("备注太长！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;

            }
            this.Tag = this.FrmCashRemarkrichTextBox.Text;
            // Either answer closes the form, so the button pressed here does not change the
            // returned text.
            if (MessageBox.Show("备注已添加！", "系统提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk) != DialogResult.Yes)
            {
                this.Close();
                return;
            }
       
            this.Close();

        }

        private void FrmCashRemark_Load(object sender, EventArgs e)
        {

        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                if (components != null)
                {
                    components.Dispose();
                }
			}
			base.Dispose( disposing );
		}

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            SystemHotKey systemHotKey1 = new SystemHotKey();
            this.FrmCashRemarkrichTextBox = new System.Windows.Forms.RichTextBox();
            this.FrmCashRemarkOK = new DevComponents.DotNetBar.ButtonX();
            this.FrmCashRemarkQuit = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // FrmCashRemarkrichTextBox
            // 
            this.FrmCashRemarkrichTextBox.Location = new System.Drawing.Point(12, 12);
            this.FrmCashRemarkrichTextBox.Name = "FrmCashRemarkrichTextBox";
            this.FrmCashRemarkrichTextBox.Size = new System.Drawing.Size(292, 79);
            this.FrmCashRemarkrichTextBox.TabIndex = 0;
            this.FrmCashRemarkrichTextBox.Text = "";
            // 
            // FrmCashRemarkOK
            // 
            this.FrmCashRemarkOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmCashRemarkOK.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.FrmCashRemarkOK.Location = new System.Drawing.Point(135, 110);
            this.FrmCashRemarkOK.Name = "FrmCashRemarkOK";
            this.FrmCashRemarkOK.Size = new System.Drawing.Size(75, 23);
            this.FrmCashRemarkOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.FrmCashRemarkOK.TabIndex = 1;
            this.FrmCashRemarkOK.Text = "确认";
            this.FrmCashRemarkOK.Click += new System.EventHandler(this.FrmCashRemarkOK_Click);
            // 
            // FrmCashRemarkQuit
            // 
            this.FrmCashRemarkQuit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmCashRemarkQuit.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.FrmCashRemarkQuit.Location = new System.Drawing.Point(229, 110);
            this.FrmCashRemarkQuit.Name = "FrmCashRemarkQuit";
            this.FrmCashRemarkQuit.Size = new System.Drawing.Size(75, 23);
            this.FrmCashRemarkQuit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.FrmCashRemarkQuit.TabIndex = 2;
            this.FrmCashRemarkQuit.Text = "取消";
            this.FrmCashRemarkQuit.Click += new System.EventHandler(this.FrmCashRemarkQuit_Click);
            // 
            // FrmCashRemark
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(316, 139);
            this.Controls.Add(this.FrmCashRemarkQuit);
            this.Controls.Add(this.FrmCashRemarkOK);
            this.Controls.Add(this.FrmCashRemarkrichTextBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Hotkey = systemHotKey1;
            this.MaximizeBox = false;
            this.Name = "FrmCashRemark";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "输入备注";
            this.Load += new System.EventHandler(this.FrmCashRemark_Load);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
