namespace WELRONIA.UI.Project
{
    partial class FrmChooseProjects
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
            this.labType = new DevComponents.DotNetBar.LabelX();
            this.cboxType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labName = new DevComponents.DotNetBar.LabelX();
            this.txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnQuery = new DevComponents.DotNetBar.ButtonX();
            this.GvProjects = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btnAdd = new DevComponents.DotNetBar.ButtonX();
            this.btnRemove = new DevComponents.DotNetBar.ButtonX();
            this.GvChosen = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.GvProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvChosen)).BeginInit();
            this.SuspendLayout();
            // 
            // labType
            // 
            this.labType.Location = new System.Drawing.Point(12, 12);
            this.labType.Name = "labType";
            this.labType.Size = new System.Drawing.Size(45, 23);
            this.labType.TabIndex = 0;
            this.labType.Text = "类别：";
            // 
            // cboxType
            // 
            this.cboxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxType.FormattingEnabled = true;
            this.cboxType.Location = new System.Drawing.Point(60, 13);
            this.cboxType.Name = "cboxType";
            this.cboxType.Size = new System.Drawing.Size(121, 20);
            this.cboxType.TabIndex = 1;
            // 
            // labName
            // 
            this.labName.Location = new System.Drawing.Point(195, 12);
            this.labName.Name = "labName";
            this.labName.Size = new System.Drawing.Size(45, 23);
            this.labName.TabIndex = 2;
            this.labName.Text = "名称：";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(243, 13);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(130, 21);
            this.txtName.TabIndex = 3;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(385, 12);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 4;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // GvProjects
            // 
            this.GvProjects.AllowUserToAddRows = false;
            this.GvProjects.AllowUserToDeleteRows = false;
            this.GvProjects.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GvProjects.BackgroundColor = System.Drawing.SystemColors.Window;
            this.GvProjects.Location = new System.Drawing.Point(12, 45);
            this.GvProjects.Name = "GvProjects";
            this.GvProjects.ReadOnly = true;
            this.GvProjects.RowHeadersVisible = false;
            this.GvProjects.RowTemplate.Height = 23;
            this.GvProjects.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GvProjects.Size = new System.Drawing.Size(448, 360);
            this.GvProjects.TabIndex = 5;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(470, 170);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "添加 >>";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(470, 210);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(75, 23);
            this.btnRemove.TabIndex = 7;
            this.btnRemove.Text = "<< 移除";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // GvChosen
            // 
            this.GvChosen.AllowUserToAddRows = false;
            this.GvChosen.AllowUserToDeleteRows = false;
            this.GvChosen.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GvChosen.BackgroundColor = System.Drawing.SystemColors.Window;
            this.GvChosen.Location = new System.Drawing.Point(555, 45);
            this.GvChosen.Name = "GvChosen";
            this.GvChosen.ReadOnly = true;
            this.GvChosen.RowHeadersVisible = false;
            this.GvChosen.RowTemplate.Height = 23;
            this.GvChosen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GvChosen.Size = new System.Drawing.Size(270, 360);
            this.GvChosen.TabIndex = 8;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(330, 418);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 9;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(430, 418);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmChooseProjects
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(837, 453);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.GvChosen);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.GvProjects);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.labName);
            this.Controls.Add(this.cboxType);
            this.Controls.Add(this.labType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmChooseProjects";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择服务项目";
            this.Load += new System.EventHandler(this.FrmChooseProjects_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GvProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvChosen)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labType;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboxType;
        private DevComponents.DotNetBar.LabelX labName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtName;
        private DevComponents.DotNetBar.ButtonX btnQuery;
        private DevComponents.DotNetBar.Controls.DataGridViewX GvProjects;
        private DevComponents.DotNetBar.ButtonX btnAdd;
        private DevComponents.DotNetBar.ButtonX btnRemove;
        private DevComponents.DotNetBar.Controls.DataGridViewX GvChosen;
        private DevComponents.DotNetBar.ButtonX btnOk;
        private DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
