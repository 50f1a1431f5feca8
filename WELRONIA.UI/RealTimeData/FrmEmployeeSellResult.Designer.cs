namespace WELRONIA.UI.RealTimeData
{
    partial class FrmEmployeeSellResult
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
            this.GvResult = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelQuery = new DevComponents.DotNetBar.PanelEx();
            this.panelTotal = new DevComponents.DotNetBar.PanelEx();
            this.labFrom = new DevComponents.DotNetBar.LabelX();
            this.dtiFrom = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labTo = new DevComponents.DotNetBar.LabelX();
            this.dtiTo = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labEmployee = new DevComponents.DotNetBar.LabelX();
            this.cboEmployee = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnQuery = new DevComponents.DotNetBar.ButtonX();
            this.labTotal = new DevComponents.DotNetBar.LabelX();
            this.panelQuery.SuspendLayout();
            this.panelTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GvResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiTo)).BeginInit();
            this.SuspendLayout();
            // 
            // GvResult
            // 
            this.GvResult.AllowUserToAddRows = false;
            this.GvResult.AllowUserToDeleteRows = false;
            this.GvResult.AllowUserToResizeRows = false;
            this.GvResult.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GvResult.BackgroundColor = System.Drawing.SystemColors.Window;
            this.GvResult.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GvResult.MultiSelect = false;
            this.GvResult.ReadOnly = true;
            this.GvResult.RowHeadersVisible = false;
            this.GvResult.RowTemplate.Height = 23;
            this.GvResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GvResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GvResult.Location = new System.Drawing.Point(0, 36);
            this.GvResult.Size = new System.Drawing.Size(900, 434);
            this.GvResult.Name = "GvResult";
            this.GvResult.TabIndex = 0;
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.labFrom);
            this.panelQuery.Controls.Add(this.dtiFrom);
            this.panelQuery.Controls.Add(this.labTo);
            this.panelQuery.Controls.Add(this.dtiTo);
            this.panelQuery.Controls.Add(this.labEmployee);
            this.panelQuery.Controls.Add(this.cboEmployee);
            this.panelQuery.Controls.Add(this.btnQuery);
            this.panelQuery.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuery.Location = new System.Drawing.Point(0, 0);
            this.panelQuery.Size = new System.Drawing.Size(900, 36);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.TabIndex = 1;
            // 
            // panelTotal
            // 
            this.panelTotal.Controls.Add(this.labTotal);
            this.panelTotal.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTotal.Location = new System.Drawing.Point(0, 470);
            this.panelTotal.Size = new System.Drawing.Size(900, 30);
            this.panelTotal.Name = "panelTotal";
            this.panelTotal.TabIndex = 2;
            // 
            // labFrom
            // 
            this.labFrom.BackgroundStyle.Class = "";
            this.labFrom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labFrom.Location = new System.Drawing.Point(10, 7);
            this.labFrom.Size = new System.Drawing.Size(45, 23);
            this.labFrom.Name = "labFrom";
            this.labFrom.Text = "日期：";
            this.labFrom.TabIndex = 0;
            // 
            // dtiFrom
            // 
            this.dtiFrom.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtiFrom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiFrom.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtiFrom.ButtonDropDown.Visible = true;
            this.dtiFrom.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dtiFrom.Location = new System.Drawing.Point(58, 8);
            this.dtiFrom.Size = new System.Drawing.Size(105, 21);
            this.dtiFrom.Name = "dtiFrom";
            this.dtiFrom.TabIndex = 1;
            // 
            // labTo
            // 
            this.labTo.BackgroundStyle.Class = "";
            this.labTo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labTo.Location = new System.Drawing.Point(168, 7);
            this.labTo.Size = new System.Drawing.Size(20, 23);
            this.labTo.Name = "labTo";
            this.labTo.Text = "至";
            this.labTo.TabIndex = 2;
            // 
            // dtiTo
            // 
            this.dtiTo.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtiTo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiTo.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtiTo.ButtonDropDown.Visible = true;
            this.dtiTo.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dtiTo.Location = new System.Drawing.Point(190, 8);
            this.dtiTo.Size = new System.Drawing.Size(105, 21);
            this.dtiTo.Name = "dtiTo";
            this.dtiTo.TabIndex = 3;
            // 
            // labEmployee
            // 
            this.labEmployee.BackgroundStyle.Class = "";
            this.labEmployee.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labEmployee.Location = new System.Drawing.Point(305, 7);
            this.labEmployee.Size = new System.Drawing.Size(45, 23);
            this.labEmployee.Name = "labEmployee";
            this.labEmployee.Text = "员工：";
            this.labEmployee.TabIndex = 4;
            // 
            // cboEmployee
            // 
            this.cboEmployee.DisplayMember = "Text";
            this.cboEmployee.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmployee.FormattingEnabled = true;
            this.cboEmployee.ItemHeight = 15;
            this.cboEmployee.Location = new System.Drawing.Point(353, 8);
            this.cboEmployee.Size = new System.Drawing.Size(110, 21);
            this.cboEmployee.Name = "cboEmployee";
            this.cboEmployee.TabIndex = 5;
            // 
            // btnQuery
            // 
            this.btnQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQuery.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnQuery.Location = new System.Drawing.Point(475, 7);
            this.btnQuery.Size = new System.Drawing.Size(70, 23);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            this.btnQuery.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQuery.TabIndex = 6;
            // 
            // labTotal
            // 
            this.labTotal.BackgroundStyle.Class = "";
            this.labTotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labTotal.Location = new System.Drawing.Point(0, 0);
            this.labTotal.Size = new System.Drawing.Size(900, 30);
            this.labTotal.Name = "labTotal";
            this.labTotal.TabIndex = 0;
            // 
            // FrmEmployeeSellResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.GvResult);
            this.Controls.Add(this.panelQuery);
            this.Controls.Add(this.panelTotal);
            this.Name = "FrmEmployeeSellResult";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "员工业绩表";
            this.Load += new System.EventHandler(this.FrmEmployeeSellResult_Load);
            this.panelQuery.ResumeLayout(false);
            this.panelTotal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GvResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiTo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.DataGridViewX GvResult;
        private DevComponents.DotNetBar.PanelEx panelQuery;
        private DevComponents.DotNetBar.PanelEx panelTotal;
        private DevComponents.DotNetBar.LabelX labFrom;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtiFrom;
        private DevComponents.DotNetBar.LabelX labTo;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtiTo;
        private DevComponents.DotNetBar.LabelX labEmployee;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboEmployee;
        private DevComponents.DotNetBar.ButtonX btnQuery;
        private DevComponents.DotNetBar.LabelX labTotal;
    }
}
