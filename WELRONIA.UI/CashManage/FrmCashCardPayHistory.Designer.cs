namespace WELRONIA.UI.CashManage
{
    partial class FrmCashCardPayHistory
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
            this.labelCardNum = new DevComponents.DotNetBar.LabelX();
            this.textBoxCardNum = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelName = new DevComponents.DotNetBar.LabelX();
            this.textBoxName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnSearch = new DevComponents.DotNetBar.ButtonX();
            this.gpBills = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.gvBills = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.gpLines = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.gvLines = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelSearch.SuspendLayout();
            this.gpBills.SuspendLayout();
            this.gpLines.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvBills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLines)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSearch
            // 
            this.panelSearch.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSearch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelSearch.Controls.Add(this.btnSearch);
            this.panelSearch.Controls.Add(this.textBoxName);
            this.panelSearch.Controls.Add(this.labelName);
            this.panelSearch.Controls.Add(this.textBoxCardNum);
            this.panelSearch.Controls.Add(this.labelCardNum);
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
            // labelCardNum
            // 
            this.labelCardNum.BackgroundStyle.Class = "";
            this.labelCardNum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelCardNum.Location = new System.Drawing.Point(10, 11);
            this.labelCardNum.Name = "labelCardNum";
            this.labelCardNum.Size = new System.Drawing.Size(70, 23);
            this.labelCardNum.TabIndex = 1;
            this.labelCardNum.Text = "会员卡号：";
            this.labelCardNum.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // textBoxCardNum
            // 
            this.textBoxCardNum.Border.Class = "TextBoxBorder";
            this.textBoxCardNum.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxCardNum.Location = new System.Drawing.Point(85, 12);
            this.textBoxCardNum.Name = "textBoxCardNum";
            this.textBoxCardNum.Size = new System.Drawing.Size(150, 21);
            this.textBoxCardNum.TabIndex = 2;
            // 
            // labelName
            // 
            this.labelName.BackgroundStyle.Class = "";
            this.labelName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelName.Location = new System.Drawing.Point(250, 11);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(70, 23);
            this.labelName.TabIndex = 3;
            this.labelName.Text = "会员姓名：";
            this.labelName.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // textBoxName
            // 
            this.textBoxName.Border.Class = "TextBoxBorder";
            this.textBoxName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxName.Location = new System.Drawing.Point(325, 12);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.ReadOnly = true;
            this.textBoxName.Size = new System.Drawing.Size(150, 21);
            this.textBoxName.TabIndex = 4;
            // 
            // btnSearch
            // 
            this.btnSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSearch.Location = new System.Drawing.Point(490, 11);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gpBills
            // 
            this.gpBills.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpBills.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpBills.Controls.Add(this.gvBills);
            this.gpBills.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpBills.Location = new System.Drawing.Point(0, 45);
            this.gpBills.Name = "gpBills";
            this.gpBills.Size = new System.Drawing.Size(860, 250);
            this.gpBills.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpBills.Style.BackColorGradientAngle = 90;
            this.gpBills.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpBills.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpBills.Style.Class = "";
            this.gpBills.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpBills.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpBills.TabIndex = 6;
            this.gpBills.Text = "消费记录";
            // 
            // gvBills
            // 
            this.gvBills.AllowUserToAddRows = false;
            this.gvBills.AllowUserToDeleteRows = false;
            this.gvBills.AllowUserToResizeRows = false;
            this.gvBills.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvBills.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvBills.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvBills.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvBills.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.gvBills.Location = new System.Drawing.Point(0, 0);
            this.gvBills.MultiSelect = false;
            this.gvBills.Name = "gvBills";
            this.gvBills.ReadOnly = true;
            this.gvBills.RowHeadersVisible = false;
            this.gvBills.RowTemplate.Height = 23;
            this.gvBills.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvBills.Size = new System.Drawing.Size(858, 228);
            this.gvBills.TabIndex = 7;
            this.gvBills.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvBills_CellClick);
            // 
            // gpLines
            // 
            this.gpLines.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpLines.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpLines.Controls.Add(this.gvLines);
            this.gpLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpLines.Location = new System.Drawing.Point(0, 295);
            this.gpLines.Name = "gpLines";
            this.gpLines.Size = new System.Drawing.Size(860, 265);
            this.gpLines.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpLines.Style.BackColorGradientAngle = 90;
            this.gpLines.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpLines.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpLines.Style.Class = "";
            this.gpLines.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpLines.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpLines.TabIndex = 8;
            this.gpLines.Text = "消费明细";
            // 
            // gvLines
            // 
            this.gvLines.AllowUserToAddRows = false;
            this.gvLines.AllowUserToDeleteRows = false;
            this.gvLines.AllowUserToResizeRows = false;
            this.gvLines.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvLines.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvLines.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvLines.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.gvLines.Location = new System.Drawing.Point(0, 0);
            this.gvLines.MultiSelect = false;
            this.gvLines.Name = "gvLines";
            this.gvLines.ReadOnly = true;
            this.gvLines.RowHeadersVisible = false;
            this.gvLines.RowTemplate.Height = 23;
            this.gvLines.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvLines.Size = new System.Drawing.Size(858, 243);
            this.gvLines.TabIndex = 9;
            // 
            // FrmCashCardPayHistory
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 560);
            this.Controls.Add(this.gpLines);
            this.Controls.Add(this.gpBills);
            this.Controls.Add(this.panelSearch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCashCardPayHistory";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "会员卡消费流水";
            this.Load += new System.EventHandler(this.FrmCashCardPayHistory_Load);
            this.panelSearch.ResumeLayout(false);
            this.gpBills.ResumeLayout(false);
            this.gpLines.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvBills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLines)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelSearch;
        private DevComponents.DotNetBar.LabelX labelCardNum;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxCardNum;
        private DevComponents.DotNetBar.LabelX labelName;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxName;
        private DevComponents.DotNetBar.ButtonX btnSearch;
        private DevComponents.DotNetBar.Controls.GroupPanel gpBills;
        private DevComponents.DotNetBar.Controls.DataGridViewX gvBills;
        private DevComponents.DotNetBar.Controls.GroupPanel gpLines;
        private DevComponents.DotNetBar.Controls.DataGridViewX gvLines;
    }
}
