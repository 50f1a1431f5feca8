namespace WELRONIA.UI.Customers
{
    partial class FrmCardOperationHistory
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
            this.panelQuery = new DevComponents.DotNetBar.PanelEx();
            this.labCardNo = new DevComponents.DotNetBar.LabelX();
            this.txtCardNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labOperation = new DevComponents.DotNetBar.LabelX();
            this.cbOperation = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labDate = new DevComponents.DotNetBar.LabelX();
            this.dtiFrom = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labTo = new DevComponents.DotNetBar.LabelX();
            this.dtiTo = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btnSearch = new DevComponents.DotNetBar.ButtonX();
            this.pager = new WELRONIA.UIProcess.GridViewPagerControl();
            this.gvHistory = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtiFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.btnSearch);
            this.panelQuery.Controls.Add(this.dtiTo);
            this.panelQuery.Controls.Add(this.labTo);
            this.panelQuery.Controls.Add(this.dtiFrom);
            this.panelQuery.Controls.Add(this.labDate);
            this.panelQuery.Controls.Add(this.cbOperation);
            this.panelQuery.Controls.Add(this.labOperation);
            this.panelQuery.Controls.Add(this.txtCardNo);
            this.panelQuery.Controls.Add(this.labCardNo);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuery.Location = new System.Drawing.Point(0, 0);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(1000, 40);
            this.panelQuery.TabIndex = 0;
            // 
            // labCardNo
            // 
            this.labCardNo.Location = new System.Drawing.Point(5, 9);
            this.labCardNo.Name = "labCardNo";
            this.labCardNo.Size = new System.Drawing.Size(45, 23);
            this.labCardNo.TabIndex = 0;
            this.labCardNo.Text = "卡号：";
            this.labCardNo.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCardNo
            // 
            this.txtCardNo.Location = new System.Drawing.Point(55, 10);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(110, 21);
            this.txtCardNo.TabIndex = 1;
            // 
            // labOperation
            // 
            this.labOperation.Location = new System.Drawing.Point(170, 9);
            this.labOperation.Name = "labOperation";
            this.labOperation.Size = new System.Drawing.Size(45, 23);
            this.labOperation.TabIndex = 2;
            this.labOperation.Text = "操作：";
            this.labOperation.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cbOperation
            // 
            this.cbOperation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOperation.FormattingEnabled = true;
            this.cbOperation.Location = new System.Drawing.Point(220, 10);
            this.cbOperation.Name = "cbOperation";
            this.cbOperation.Size = new System.Drawing.Size(110, 22);
            this.cbOperation.TabIndex = 3;
            // 
            // labDate
            // 
            this.labDate.Location = new System.Drawing.Point(335, 9);
            this.labDate.Name = "labDate";
            this.labDate.Size = new System.Drawing.Size(45, 23);
            this.labDate.TabIndex = 4;
            this.labDate.Text = "日期：";
            this.labDate.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // dtiFrom
            // 
            this.dtiFrom.ButtonDropDown.Visible = true;
            this.dtiFrom.MonthCalendar.ClearButtonVisible = true;
            this.dtiFrom.Location = new System.Drawing.Point(385, 10);
            this.dtiFrom.Name = "dtiFrom";
            this.dtiFrom.Size = new System.Drawing.Size(110, 21);
            this.dtiFrom.TabIndex = 5;
            // 
            // labTo
            // 
            this.labTo.Location = new System.Drawing.Point(500, 9);
            this.labTo.Name = "labTo";
            this.labTo.Size = new System.Drawing.Size(20, 23);
            this.labTo.TabIndex = 6;
            this.labTo.Text = "至";
            this.labTo.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // dtiTo
            // 
            this.dtiTo.ButtonDropDown.Visible = true;
            this.dtiTo.MonthCalendar.ClearButtonVisible = true;
            this.dtiTo.Location = new System.Drawing.Point(525, 10);
            this.dtiTo.Name = "dtiTo";
            this.dtiTo.Size = new System.Drawing.Size(110, 21);
            this.dtiTo.TabIndex = 7;
            // 
            // btnSearch
            // 
            this.btnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSearch.Location = new System.Drawing.Point(640, 9);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSearch.TabIndex = 8;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // pager
            // 
            this.pager.CurrentPage = 1;
            this.pager.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pager.Location = new System.Drawing.Point(0, 540);
            this.pager.Name = "pager";
            this.pager.RecordsPerPage = 15;
            this.pager.Size = new System.Drawing.Size(1000, 30);
            this.pager.TabIndex = 1;
            this.pager.CurrentPageChanged += new System.EventHandler(this.pager_CurrentPageChanged);
            // 
            // gvHistory
            // 
            this.gvHistory.AllowUserToAddRows = false;
            this.gvHistory.AllowUserToDeleteRows = false;
            this.gvHistory.AllowUserToResizeRows = false;
            this.gvHistory.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvHistory.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvHistory.Location = new System.Drawing.Point(0, 40);
            this.gvHistory.MultiSelect = false;
            this.gvHistory.Name = "gvHistory";
            this.gvHistory.ReadOnly = true;
            this.gvHistory.RowHeadersVisible = false;
            this.gvHistory.RowTemplate.Height = 23;
            this.gvHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvHistory.Size = new System.Drawing.Size(1000, 500);
            this.gvHistory.TabIndex = 2;
            // 
            // FrmCardOperationHistory
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 570);
            this.Controls.Add(this.gvHistory);
            this.Controls.Add(this.pager);
            this.Controls.Add(this.panelQuery);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmCardOperationHistory";
            this.Text = "会员卡历史操作记录";
            this.Load += new System.EventHandler(this.FrmCardOperationHistory_Load);
            this.panelQuery.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtiFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistory)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelQuery;
        private DevComponents.DotNetBar.LabelX labCardNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCardNo;
        private DevComponents.DotNetBar.LabelX labOperation;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbOperation;
        private DevComponents.DotNetBar.LabelX labDate;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtiFrom;
        private DevComponents.DotNetBar.LabelX labTo;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtiTo;
        private DevComponents.DotNetBar.ButtonX btnSearch;
        private WELRONIA.UIProcess.GridViewPagerControl pager;
        private DevComponents.DotNetBar.Controls.DataGridViewX gvHistory;
    }
}
