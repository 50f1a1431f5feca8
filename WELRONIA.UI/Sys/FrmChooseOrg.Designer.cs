namespace WELRONIA.UI.Sys
{
    partial class FrmChooseOrg
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmChooseOrg));
            this.spMain = new DevComponents.DotNetBar.Controls.SlidePanel();
            this.StaffTree = new System.Windows.Forms.TreeView();
            this.BtnOk = new DevComponents.DotNetBar.ButtonX();
            this.BtnCancel = new DevComponents.DotNetBar.ButtonX();
            this.TreeIcoList = new System.Windows.Forms.ImageList(this.components);
            this.spMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // spMain
            // 
            this.spMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spMain.Controls.Add(this.StaffTree);
            this.spMain.Location = new System.Drawing.Point(2, 3);
            this.spMain.Name = "spMain";
            this.spMain.Size = new System.Drawing.Size(376, 379);
            this.spMain.TabIndex = 0;
            // 
            // StaffTree
            // 
            this.StaffTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StaffTree.Location = new System.Drawing.Point(0, 0);
            this.StaffTree.Name = "StaffTree";
            this.StaffTree.Size = new System.Drawing.Size(374, 377);
            this.StaffTree.TabIndex = 5;
            this.StaffTree.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.StaffTree_AfterCheck);
            this.StaffTree.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.StaffTree_BeforeCheck);
            // 
            // BtnOk
            // 
            this.BtnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnOk.ColorTable = (DevComponents.DotNetBar.eButtonColor)3;
            this.BtnOk.Location = new System.Drawing.Point(93, 395);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new System.Drawing.Size(75, 23);
            this.BtnOk.Style = (DevComponents.DotNetBar.eDotNetBarStyle)8;
            this.BtnOk.TabIndex = 1;
            this.BtnOk.Text = "确定";
            this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnCancel.ColorTable = (DevComponents.DotNetBar.eButtonColor)3;
            this.BtnCancel.Location = new System.Drawing.Point(212, 395);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 23);
            this.BtnCancel.Style = (DevComponents.DotNetBar.eDotNetBarStyle)8;
            this.BtnCancel.TabIndex = 2;
            this.BtnCancel.Text = "关闭";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // TreeIcoList
            // 
            this.TreeIcoList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("TreeIcoList.ImageStream")));
            this.TreeIcoList.TransparentColor = System.Drawing.Color.Transparent;
            this.TreeIcoList.Images.SetKeyName(0, "Enable_shop.png");
            this.TreeIcoList.Images.SetKeyName(1, "depty.png");
            this.TreeIcoList.Images.SetKeyName(2, "deptn.png");
            this.TreeIcoList.Images.SetKeyName(3, "leader.png");
            // 
            // FrmChooseOrg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(381, 427);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOk);
            this.Controls.Add(this.spMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmChooseOrg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择店院";
            this.Load += new System.EventHandler(this.FrmChooseOrg_Load);
            this.spMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.Controls.SlidePanel spMain;
        private DevComponents.DotNetBar.ButtonX BtnOk;
        private DevComponents.DotNetBar.ButtonX BtnCancel;
        private System.Windows.Forms.TreeView StaffTree;
        private System.Windows.Forms.ImageList TreeIcoList;
    }
}
