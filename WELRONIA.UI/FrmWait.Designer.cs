namespace WELRONIA.UI
{
    partial class FrmWait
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
            this.labLoading = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // labLoading
            // 
            this.labLoading.BackgroundStyle.Class = "";
            this.labLoading.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labLoading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labLoading.Font = new System.Drawing.Font("宋体", 12F);
            this.labLoading.Location = new System.Drawing.Point(0, 0);
            this.labLoading.Name = "labLoading";
            this.labLoading.Size = new System.Drawing.Size(400, 300);
            this.labLoading.TabIndex = 0;
            this.labLoading.Text = "加载中…";
            this.labLoading.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labLoading.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // FrmWait
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.labLoading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmWait";
            this.ShowInTaskbar = false;
            this.Text = "加载中";
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labLoading;
    }
}
