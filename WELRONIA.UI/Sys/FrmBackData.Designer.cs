namespace WELRONIA.UI.Sys
{
    partial class FrmBackData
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
            this.labDataBase = new DevComponents.DotNetBar.LabelX();
            this.labFile = new DevComponents.DotNetBar.LabelX();
            this.txtFile = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnBrowse = new DevComponents.DotNetBar.ButtonX();
            this.btnBackUp = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labDataBase
            // 
            this.labDataBase.BackgroundStyle.Class = "";
            this.labDataBase.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labDataBase.Location = new System.Drawing.Point(20, 20);
            this.labDataBase.Size = new System.Drawing.Size(420, 23);
            this.labDataBase.Name = "labDataBase";
            this.labDataBase.Text = "数据库：";
            this.labDataBase.TabIndex = 0;
            // 
            // labFile
            // 
            this.labFile.BackgroundStyle.Class = "";
            this.labFile.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labFile.Location = new System.Drawing.Point(20, 55);
            this.labFile.Size = new System.Drawing.Size(70, 23);
            this.labFile.Name = "labFile";
            this.labFile.Text = "备份文件：";
            this.labFile.TabIndex = 1;
            // 
            // txtFile
            // 
            this.txtFile.Border.Class = "TextBoxBorder";
            this.txtFile.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFile.Location = new System.Drawing.Point(95, 56);
            this.txtFile.Size = new System.Drawing.Size(270, 21);
            this.txtFile.Name = "txtFile";
            this.txtFile.TabIndex = 2;
            // 
            // btnBrowse
            // 
            this.btnBrowse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBrowse.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBrowse.Location = new System.Drawing.Point(370, 55);
            this.btnBrowse.Size = new System.Drawing.Size(70, 23);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Text = "浏览…";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            this.btnBrowse.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBrowse.TabIndex = 3;
            // 
            // btnBackUp
            // 
            this.btnBackUp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBackUp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBackUp.Location = new System.Drawing.Point(270, 100);
            this.btnBackUp.Size = new System.Drawing.Size(80, 23);
            this.btnBackUp.Name = "btnBackUp";
            this.btnBackUp.Text = "开始备份";
            this.btnBackUp.Click += new System.EventHandler(this.btnBackUp_Click);
            this.btnBackUp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBackUp.TabIndex = 4;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Location = new System.Drawing.Point(360, 100);
            this.btnClose.Size = new System.Drawing.Size(80, 23);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 5;
            // 
            // FrmBackData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 145);
            this.Controls.Add(this.labDataBase);
            this.Controls.Add(this.labFile);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnBackUp);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBackData";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据备份";
            this.Load += new System.EventHandler(this.FrmBackData_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labDataBase;
        private DevComponents.DotNetBar.LabelX labFile;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFile;
        private DevComponents.DotNetBar.ButtonX btnBrowse;
        private DevComponents.DotNetBar.ButtonX btnBackUp;
        private DevComponents.DotNetBar.ButtonX btnClose;
    }
}
