namespace WELRONIA.UI.Customers
{
    partial class FrmNotMemberManager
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
            this.labName = new DevComponents.DotNetBar.LabelX();
            this.txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labPhone = new DevComponents.DotNetBar.LabelX();
            this.txtPhone = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnSearch = new DevComponents.DotNetBar.ButtonX();
            this.btnAdd = new DevComponents.DotNetBar.ButtonX();
            this.btnEdit = new DevComponents.DotNetBar.ButtonX();
            this.btnDelete = new DevComponents.DotNetBar.ButtonX();
            this.pager = new WELRONIA.UIProcess.GridViewPagerControl();
            this.gvNotMembers = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvNotMembers)).BeginInit();
            this.SuspendLayout();
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.btnDelete);
            this.panelQuery.Controls.Add(this.btnEdit);
            this.panelQuery.Controls.Add(this.btnAdd);
            this.panelQuery.Controls.Add(this.btnSearch);
            this.panelQuery.Controls.Add(this.txtPhone);
            this.panelQuery.Controls.Add(this.labPhone);
            this.panelQuery.Controls.Add(this.txtName);
            this.panelQuery.Controls.Add(this.labName);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuery.Location = new System.Drawing.Point(0, 0);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(1000, 40);
            this.panelQuery.TabIndex = 0;
            // 
            // labName
            // 
            this.labName.Location = new System.Drawing.Point(5, 9);
            this.labName.Name = "labName";
            this.labName.Size = new System.Drawing.Size(45, 23);
            this.labName.TabIndex = 0;
            this.labName.Text = "姓名：";
            this.labName.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(55, 10);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(110, 21);
            this.txtName.TabIndex = 1;
            // 
            // labPhone
            // 
            this.labPhone.Location = new System.Drawing.Point(170, 9);
            this.labPhone.Name = "labPhone";
            this.labPhone.Size = new System.Drawing.Size(45, 23);
            this.labPhone.TabIndex = 2;
            this.labPhone.Text = "手机：";
            this.labPhone.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(220, 10);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(110, 21);
            this.txtPhone.TabIndex = 3;
            // 
            // btnSearch
            // 
            this.btnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSearch.Location = new System.Drawing.Point(335, 9);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAdd.Location = new System.Drawing.Point(415, 9);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEdit.Location = new System.Drawing.Point(495, 9);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnEdit.TabIndex = 6;
            this.btnEdit.Text = "修改";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelete.Location = new System.Drawing.Point(575, 9);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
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
            // gvNotMembers
            // 
            this.gvNotMembers.AllowUserToAddRows = false;
            this.gvNotMembers.AllowUserToDeleteRows = false;
            this.gvNotMembers.AllowUserToResizeRows = false;
            this.gvNotMembers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvNotMembers.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvNotMembers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvNotMembers.Location = new System.Drawing.Point(0, 40);
            this.gvNotMembers.MultiSelect = false;
            this.gvNotMembers.Name = "gvNotMembers";
            this.gvNotMembers.ReadOnly = true;
            this.gvNotMembers.RowHeadersVisible = false;
            this.gvNotMembers.RowTemplate.Height = 23;
            this.gvNotMembers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvNotMembers.Size = new System.Drawing.Size(1000, 500);
            this.gvNotMembers.TabIndex = 2;
            this.gvNotMembers.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvNotMembers_CellDoubleClick);
            // 
            // FrmNotMemberManager
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 570);
            this.Controls.Add(this.gvNotMembers);
            this.Controls.Add(this.pager);
            this.Controls.Add(this.panelQuery);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmNotMemberManager";
            this.Text = "非会员管理";
            this.Load += new System.EventHandler(this.FrmNotMemberManager_Load);
            this.panelQuery.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvNotMembers)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelQuery;
        private DevComponents.DotNetBar.LabelX labName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtName;
        private DevComponents.DotNetBar.LabelX labPhone;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPhone;
        private DevComponents.DotNetBar.ButtonX btnSearch;
        private DevComponents.DotNetBar.ButtonX btnAdd;
        private DevComponents.DotNetBar.ButtonX btnEdit;
        private DevComponents.DotNetBar.ButtonX btnDelete;
        private WELRONIA.UIProcess.GridViewPagerControl pager;
        private DevComponents.DotNetBar.Controls.DataGridViewX gvNotMembers;
    }
}
