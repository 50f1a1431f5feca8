namespace WELRONIA.UI.CashManage
{
    partial class FrmStaffPercentageDetail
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
            this.labelEmployee = new DevComponents.DotNetBar.LabelX();
            this.cboEmployee = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelDate = new DevComponents.DotNetBar.LabelX();
            this.dtiDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btnSearch = new DevComponents.DotNetBar.ButtonX();
            this.lblTotal = new DevComponents.DotNetBar.LabelX();
            this.gvCommission = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtiDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCommission)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSearch
            // 
            this.panelSearch.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSearch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelSearch.Controls.Add(this.lblTotal);
            this.panelSearch.Controls.Add(this.btnSearch);
            this.panelSearch.Controls.Add(this.dtiDate);
            this.panelSearch.Controls.Add(this.labelDate);
            this.panelSearch.Controls.Add(this.cboEmployee);
            this.panelSearch.Controls.Add(this.labelEmployee);
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearch.Location = new System.Drawing.Point(0, 0);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(860, 45);
            this.panelSearch.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSearch.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSearch.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelSearch.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSearch.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSearch.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSearch.Style.GradientAngle = 90;
            this.panelSearch.TabIndex = 0;
            // 
            // labelEmployee
            // 
            this.labelEmployee.BackgroundStyle.Class = "";
            this.labelEmployee.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelEmployee.Location = new System.Drawing.Point(10, 11);
            this.labelEmployee.Name = "labelEmployee";
            this.labelEmployee.Size = new System.Drawing.Size(50, 23);
            this.labelEmployee.TabIndex = 1;
            this.labelEmployee.Text = "员工：";
            this.labelEmployee.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cboEmployee
            // 
            this.cboEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmployee.FormattingEnabled = true;
            this.cboEmployee.Location = new System.Drawing.Point(65, 12);
            this.cboEmployee.Name = "cboEmployee";
            this.cboEmployee.Size = new System.Drawing.Size(140, 22);
            this.cboEmployee.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboEmployee.TabIndex = 2;
            // 
            // labelDate
            // 
            this.labelDate.BackgroundStyle.Class = "";
            this.labelDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelDate.Location = new System.Drawing.Point(215, 11);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(50, 23);
            this.labelDate.TabIndex = 3;
            this.labelDate.Text = "日期：";
            this.labelDate.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // dtiDate
            // 
            this.dtiDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtiDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtiDate.ButtonDropDown.Visible = true;
            this.dtiDate.IsPopupCalendarOpen = false;
            this.dtiDate.Location = new System.Drawing.Point(270, 12);
            this.dtiDate.Name = "dtiDate";
            this.dtiDate.Size = new System.Drawing.Size(120, 21);
            this.dtiDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtiDate.TabIndex = 4;
            // 
            // btnSearch
            // 
            this.btnSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSearch.Location = new System.Drawing.Point(405, 11);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblTotal
            // 
            this.lblTotal.BackgroundStyle.Class = "";
            this.lblTotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTotal.Location = new System.Drawing.Point(500, 11);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(300, 23);
            this.lblTotal.TabIndex = 6;
            this.lblTotal.Text = "";
            // 
            // gvCommission
            // 
            this.gvCommission.AllowUserToAddRows = false;
            this.gvCommission.AllowUserToDeleteRows = false;
            this.gvCommission.AllowUserToResizeRows = false;
            this.gvCommission.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvCommission.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvCommission.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvCommission.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvCommission.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.gvCommission.Location = new System.Drawing.Point(0, 45);
            this.gvCommission.MultiSelect = false;
            this.gvCommission.Name = "gvCommission";
            this.gvCommission.ReadOnly = true;
            this.gvCommission.RowHeadersVisible = false;
            this.gvCommission.RowTemplate.Height = 23;
            this.gvCommission.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvCommission.Size = new System.Drawing.Size(860, 475);
            this.gvCommission.TabIndex = 7;
            // 
            // FrmStaffPercentageDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 520);
            this.Controls.Add(this.gvCommission);
            this.Controls.Add(this.panelSearch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmStaffPercentageDetail";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "提成明细";
            this.Load += new System.EventHandler(this.FrmStaffPercentageDetail_Load);
            this.panelSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtiDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCommission)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelSearch;
        private DevComponents.DotNetBar.LabelX labelEmployee;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboEmployee;
        private DevComponents.DotNetBar.LabelX labelDate;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtiDate;
        private DevComponents.DotNetBar.ButtonX btnSearch;
        private DevComponents.DotNetBar.LabelX lblTotal;
        private DevComponents.DotNetBar.Controls.DataGridViewX gvCommission;
    }
}
