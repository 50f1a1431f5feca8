namespace WELRONIA.UI.Customers
{
    partial class FrmAllCustomerInfo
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
            this.panelSearch = new DevComponents.DotNetBar.PanelEx();
            this.labelName = new DevComponents.DotNetBar.LabelX();
            this.txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelPhone = new DevComponents.DotNetBar.LabelX();
            this.txtPhone = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelCardNo = new DevComponents.DotNetBar.LabelX();
            this.txtCardNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnSearch = new DevComponents.DotNetBar.ButtonX();
            this.gpMember = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.gvMember = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelButton = new DevComponents.DotNetBar.PanelEx();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.gpNotMember = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.gvNotMember = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelSearch.SuspendLayout();
            this.gpMember.SuspendLayout();
            this.panelButton.SuspendLayout();
            this.gpNotMember.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvMember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNotMember)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSearch
            // 
            this.panelSearch.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSearch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelSearch.Controls.Add(this.btnSearch);
            this.panelSearch.Controls.Add(this.txtCardNo);
            this.panelSearch.Controls.Add(this.labelCardNo);
            this.panelSearch.Controls.Add(this.txtPhone);
            this.panelSearch.Controls.Add(this.labelPhone);
            this.panelSearch.Controls.Add(this.txtName);
            this.panelSearch.Controls.Add(this.labelName);
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearch.Location = new System.Drawing.Point(0, 0);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(760, 45);
            this.panelSearch.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSearch.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSearch.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelSearch.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSearch.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSearch.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSearch.Style.GradientAngle = 90;
            this.panelSearch.TabIndex = 0;
            // 
            // labelName
            // 
            this.labelName.BackgroundStyle.Class = "";
            this.labelName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelName.Location = new System.Drawing.Point(10, 11);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(60, 23);
            this.labelName.TabIndex = 1;
            this.labelName.Text = "姓名：";
            this.labelName.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtName
            // 
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtName.Location = new System.Drawing.Point(75, 12);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(120, 21);
            this.txtName.TabIndex = 2;
            // 
            // labelPhone
            // 
            this.labelPhone.BackgroundStyle.Class = "";
            this.labelPhone.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelPhone.Location = new System.Drawing.Point(200, 11);
            this.labelPhone.Name = "labelPhone";
            this.labelPhone.Size = new System.Drawing.Size(60, 23);
            this.labelPhone.TabIndex = 3;
            this.labelPhone.Text = "手机：";
            this.labelPhone.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtPhone
            // 
            this.txtPhone.Border.Class = "TextBoxBorder";
            this.txtPhone.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPhone.Location = new System.Drawing.Point(265, 12);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(120, 21);
            this.txtPhone.TabIndex = 4;
            // 
            // labelCardNo
            // 
            this.labelCardNo.BackgroundStyle.Class = "";
            this.labelCardNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelCardNo.Location = new System.Drawing.Point(390, 11);
            this.labelCardNo.Name = "labelCardNo";
            this.labelCardNo.Size = new System.Drawing.Size(70, 23);
            this.labelCardNo.TabIndex = 5;
            this.labelCardNo.Text = "会员卡号：";
            this.labelCardNo.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCardNo
            // 
            this.txtCardNo.Border.Class = "TextBoxBorder";
            this.txtCardNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCardNo.Location = new System.Drawing.Point(465, 12);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(120, 21);
            this.txtCardNo.TabIndex = 6;
            // 
            // btnSearch
            // 
            this.btnSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSearch.Location = new System.Drawing.Point(600, 11);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSearch.TabIndex = 7;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gpMember
            // 
            this.gpMember.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpMember.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpMember.Controls.Add(this.gvMember);
            this.gpMember.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpMember.Location = new System.Drawing.Point(0, 45);
            this.gpMember.Name = "gpMember";
            this.gpMember.Size = new System.Drawing.Size(760, 200);
            this.gpMember.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpMember.Style.BackColorGradientAngle = 90;
            this.gpMember.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpMember.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpMember.Style.Class = "";
            this.gpMember.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpMember.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpMember.TabIndex = 8;
            this.gpMember.Text = "会员";
            // 
            // gvMember
            // 
            this.gvMember.AllowUserToAddRows = false;
            this.gvMember.AllowUserToDeleteRows = false;
            this.gvMember.AllowUserToResizeRows = false;
            this.gvMember.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvMember.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvMember.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvMember.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvMember.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.gvMember.Location = new System.Drawing.Point(0, 0);
            this.gvMember.MultiSelect = false;
            this.gvMember.Name = "gvMember";
            this.gvMember.ReadOnly = true;
            this.gvMember.RowHeadersVisible = false;
            this.gvMember.RowTemplate.Height = 23;
            this.gvMember.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvMember.Size = new System.Drawing.Size(758, 178);
            this.gvMember.TabIndex = 9;
            this.gvMember.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gv_CellClick);
            this.gvMember.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gv_CellDoubleClick);
            // 
            // panelButton
            // 
            this.panelButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelButton.Controls.Add(this.btnCancel);
            this.panelButton.Controls.Add(this.btnOK);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButton.Location = new System.Drawing.Point(0, 480);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(760, 40);
            this.panelButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelButton.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelButton.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelButton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelButton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelButton.Style.GradientAngle = 90;
            this.panelButton.TabIndex = 10;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOK.Location = new System.Drawing.Point(580, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(670, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "取消";
            // 
            // gpNotMember
            // 
            this.gpNotMember.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpNotMember.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpNotMember.Controls.Add(this.gvNotMember);
            this.gpNotMember.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpNotMember.Location = new System.Drawing.Point(0, 245);
            this.gpNotMember.Name = "gpNotMember";
            this.gpNotMember.Size = new System.Drawing.Size(760, 235);
            this.gpNotMember.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpNotMember.Style.BackColorGradientAngle = 90;
            this.gpNotMember.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpNotMember.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpNotMember.Style.Class = "";
            this.gpNotMember.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpNotMember.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpNotMember.TabIndex = 13;
            this.gpNotMember.Text = "散客";
            // 
            // gvNotMember
            // 
            this.gvNotMember.AllowUserToAddRows = false;
            this.gvNotMember.AllowUserToDeleteRows = false;
            this.gvNotMember.AllowUserToResizeRows = false;
            this.gvNotMember.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvNotMember.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvNotMember.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvNotMember.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvNotMember.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.gvNotMember.Location = new System.Drawing.Point(0, 0);
            this.gvNotMember.MultiSelect = false;
            this.gvNotMember.Name = "gvNotMember";
            this.gvNotMember.ReadOnly = true;
            this.gvNotMember.RowHeadersVisible = false;
            this.gvNotMember.RowTemplate.Height = 23;
            this.gvNotMember.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvNotMember.Size = new System.Drawing.Size(758, 213);
            this.gvNotMember.TabIndex = 14;
            this.gvNotMember.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gv_CellClick);
            this.gvNotMember.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gv_CellDoubleClick);
            // 
            // FrmAllCustomerInfo
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.gpNotMember);
            this.Controls.Add(this.panelButton);
            this.Controls.Add(this.gpMember);
            this.Controls.Add(this.panelSearch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAllCustomerInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择顾客";
            this.Load += new System.EventHandler(this.FrmAllCustomerInfo_Load);
            this.panelSearch.ResumeLayout(false);
            this.gpMember.ResumeLayout(false);
            this.panelButton.ResumeLayout(false);
            this.gpNotMember.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvMember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNotMember)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelSearch;
        private DevComponents.DotNetBar.LabelX labelName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtName;
        private DevComponents.DotNetBar.LabelX labelPhone;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPhone;
        private DevComponents.DotNetBar.LabelX labelCardNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCardNo;
        private DevComponents.DotNetBar.ButtonX btnSearch;
        private DevComponents.DotNetBar.Controls.GroupPanel gpMember;
        private DevComponents.DotNetBar.Controls.DataGridViewX gvMember;
        private DevComponents.DotNetBar.PanelEx panelButton;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.Controls.GroupPanel gpNotMember;
        private DevComponents.DotNetBar.Controls.DataGridViewX gvNotMember;
    }
}
