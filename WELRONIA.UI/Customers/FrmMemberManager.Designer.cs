namespace WELRONIA.UI.Customers
{
    partial class FrmMemberManager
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
            this.labName = new DevComponents.DotNetBar.LabelX();
            this.txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labPhone = new DevComponents.DotNetBar.LabelX();
            this.txtPhone = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnSearch = new DevComponents.DotNetBar.ButtonX();
            this.btnAdd = new DevComponents.DotNetBar.ButtonX();
            this.btnEdit = new DevComponents.DotNetBar.ButtonX();
            this.btnView = new DevComponents.DotNetBar.ButtonX();
            this.btnNewCard = new DevComponents.DotNetBar.ButtonX();
            this.pager = new WELRONIA.UIProcess.GridViewPagerControl();
            this.gvMembers = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvMembers)).BeginInit();
            this.SuspendLayout();
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.btnNewCard);
            this.panelQuery.Controls.Add(this.btnView);
            this.panelQuery.Controls.Add(this.btnEdit);
            this.panelQuery.Controls.Add(this.btnAdd);
            this.panelQuery.Controls.Add(this.btnSearch);
            this.panelQuery.Controls.Add(this.txtPhone);
            this.panelQuery.Controls.Add(this.labPhone);
            this.panelQuery.Controls.Add(this.txtName);
            this.panelQuery.Controls.Add(this.labName);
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
            // labName
            // 
            this.labName.Location = new System.Drawing.Point(170, 9);
            this.labName.Name = "labName";
            this.labName.Size = new System.Drawing.Size(45, 23);
            this.labName.TabIndex = 2;
            this.labName.Text = "姓名：";
            this.labName.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(220, 10);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(110, 21);
            this.txtName.TabIndex = 3;
            // 
            // labPhone
            // 
            this.labPhone.Location = new System.Drawing.Point(335, 9);
            this.labPhone.Name = "labPhone";
            this.labPhone.Size = new System.Drawing.Size(45, 23);
            this.labPhone.TabIndex = 4;
            this.labPhone.Text = "手机：";
            this.labPhone.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(385, 10);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(110, 21);
            this.txtPhone.TabIndex = 5;
            // 
            // btnSearch
            // 
            this.btnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSearch.Location = new System.Drawing.Point(500, 9);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAdd.Location = new System.Drawing.Point(580, 9);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAdd.TabIndex = 7;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEdit.Location = new System.Drawing.Point(660, 9);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnEdit.TabIndex = 8;
            this.btnEdit.Text = "修改";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnView
            // 
            this.btnView.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnView.Location = new System.Drawing.Point(740, 9);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnView.TabIndex = 9;
            this.btnView.Text = "查看";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnNewCard
            // 
            this.btnNewCard.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNewCard.Location = new System.Drawing.Point(820, 9);
            this.btnNewCard.Name = "btnNewCard";
            this.btnNewCard.Size = new System.Drawing.Size(75, 23);
            this.btnNewCard.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNewCard.TabIndex = 10;
            this.btnNewCard.Text = "办卡";
            this.btnNewCard.Click += new System.EventHandler(this.btnNewCard_Click);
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
            // gvMembers
            // 
            this.gvMembers.AllowUserToAddRows = false;
            this.gvMembers.AllowUserToDeleteRows = false;
            this.gvMembers.AllowUserToResizeRows = false;
            this.gvMembers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvMembers.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvMembers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvMembers.Location = new System.Drawing.Point(0, 40);
            this.gvMembers.MultiSelect = false;
            this.gvMembers.Name = "gvMembers";
            this.gvMembers.ReadOnly = true;
            this.gvMembers.RowHeadersVisible = false;
            this.gvMembers.RowTemplate.Height = 23;
            this.gvMembers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvMembers.Size = new System.Drawing.Size(1000, 500);
            this.gvMembers.TabIndex = 2;
            this.gvMembers.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvMembers_CellDoubleClick);
            // 
            // FrmMemberManager
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 570);
            this.Controls.Add(this.gvMembers);
            this.Controls.Add(this.pager);
            this.Controls.Add(this.panelQuery);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmMemberManager";
            this.Text = "会员管理";
            this.Load += new System.EventHandler(this.FrmMemberManager_Load);
            this.panelQuery.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvMembers)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelQuery;
        private DevComponents.DotNetBar.LabelX labCardNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCardNo;
        private DevComponents.DotNetBar.LabelX labName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtName;
        private DevComponents.DotNetBar.LabelX labPhone;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPhone;
        private DevComponents.DotNetBar.ButtonX btnSearch;
        private DevComponents.DotNetBar.ButtonX btnAdd;
        private DevComponents.DotNetBar.ButtonX btnEdit;
        private DevComponents.DotNetBar.ButtonX btnView;
        private DevComponents.DotNetBar.ButtonX btnNewCard;
        private WELRONIA.UIProcess.GridViewPagerControl pager;
        private DevComponents.DotNetBar.Controls.DataGridViewX gvMembers;
    }
}
