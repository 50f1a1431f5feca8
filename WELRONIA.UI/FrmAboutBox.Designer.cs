namespace WELRONIA.UI
{
    partial class FrmAboutBox
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labProductName = new DevComponents.DotNetBar.LabelX();
            this.labVersion = new DevComponents.DotNetBar.LabelX();
            this.labCopyright = new DevComponents.DotNetBar.LabelX();
            this.labCompanyName = new DevComponents.DotNetBar.LabelX();
            this.txtDescription = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labProductName
            // 
            this.labProductName.BackgroundStyle.Class = "";
            this.labProductName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labProductName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.labProductName.Location = new System.Drawing.Point(20, 15);
            this.labProductName.Name = "labProductName";
            this.labProductName.Size = new System.Drawing.Size(340, 23);
            this.labProductName.TabIndex = 0;
            this.labProductName.Text = "产品名称";
            // 
            // labVersion
            // 
            this.labVersion.BackgroundStyle.Class = "";
            this.labVersion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labVersion.Location = new System.Drawing.Point(20, 45);
            this.labVersion.Name = "labVersion";
            this.labVersion.Size = new System.Drawing.Size(340, 23);
            this.labVersion.TabIndex = 1;
            this.labVersion.Text = "版本";
            // 
            // labCopyright
            // 
            this.labCopyright.BackgroundStyle.Class = "";
            this.labCopyright.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labCopyright.Location = new System.Drawing.Point(20, 75);
            this.labCopyright.Name = "labCopyright";
            this.labCopyright.Size = new System.Drawing.Size(340, 23);
            this.labCopyright.TabIndex = 2;
            this.labCopyright.Text = "版权";
            // 
            // labCompanyName
            // 
            this.labCompanyName.BackgroundStyle.Class = "";
            this.labCompanyName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labCompanyName.Location = new System.Drawing.Point(20, 105);
            this.labCompanyName.Name = "labCompanyName";
            this.labCompanyName.Size = new System.Drawing.Size(340, 23);
            this.labCompanyName.TabIndex = 3;
            this.labCompanyName.Text = "公司名称";
            // 
            // txtDescription
            // 
            this.txtDescription.Border.Class = "TextBoxBorder";
            this.txtDescription.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDescription.Location = new System.Drawing.Point(20, 138);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.Size = new System.Drawing.Size(340, 70);
            this.txtDescription.TabIndex = 4;
            this.txtDescription.TabStop = false;
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOk.Location = new System.Drawing.Point(285, 220);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FrmAboutBox
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 258);
            this.Controls.Add(this.labProductName);
            this.Controls.Add(this.labVersion);
            this.Controls.Add(this.labCopyright);
            this.Controls.Add(this.labCompanyName);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAboutBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "关于";
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labProductName;
        private DevComponents.DotNetBar.LabelX labVersion;
        private DevComponents.DotNetBar.LabelX labCopyright;
        private DevComponents.DotNetBar.LabelX labCompanyName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDescription;
        private DevComponents.DotNetBar.ButtonX btnOk;
    }
}
