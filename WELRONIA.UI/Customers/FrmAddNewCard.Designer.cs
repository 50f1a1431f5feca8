namespace WELRONIA.UI.Customers
{
    partial class FrmAddNewCard
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            WELRONIA.UIProcess.SystemHotKey systemHotKey1 = new WELRONIA.UIProcess.SystemHotKey();
            this.btnPriceCard = new DevComponents.DotNetBar.ButtonX();
            this.btnNumCard = new DevComponents.DotNetBar.ButtonX();
            this.btnCombosCard = new DevComponents.DotNetBar.ButtonX();
            this.btnTimeCard = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // btnPriceCard
            // 
            this.btnPriceCard.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPriceCard.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPriceCard.Location = new System.Drawing.Point(9, 12);
            this.btnPriceCard.Name = "btnPriceCard";
            this.btnPriceCard.Size = new System.Drawing.Size(231, 145);
            this.btnPriceCard.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPriceCard.TabIndex = 0;
            this.btnPriceCard.Text = "储蓄卡";
            this.btnPriceCard.Click += new System.EventHandler(this.btnPriceCard_Click);
            // 
            // btnNumCard
            // 
            this.btnNumCard.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNumCard.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNumCard.Location = new System.Drawing.Point(262, 12);
            this.btnNumCard.Name = "btnNumCard";
            this.btnNumCard.Size = new System.Drawing.Size(231, 145);
            this.btnNumCard.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNumCard.TabIndex = 1;
            this.btnNumCard.Text = "次卡";
            this.btnNumCard.Click += new System.EventHandler(this.btnNumCard_Click);
            // 
            // btnCombosCard
            // 
            this.btnCombosCard.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCombosCard.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCombosCard.Location = new System.Drawing.Point(262, 173);
            this.btnCombosCard.Name = "btnCombosCard";
            this.btnCombosCard.Size = new System.Drawing.Size(231, 145);
            this.btnCombosCard.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCombosCard.TabIndex = 3;
            this.btnCombosCard.Text = "套餐卡";
            this.btnCombosCard.Click += new System.EventHandler(this.btnCombosCard_Click);
            // 
            // btnTimeCard
            // 
            this.btnTimeCard.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTimeCard.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTimeCard.Location = new System.Drawing.Point(9, 173);
            this.btnTimeCard.Name = "btnTimeCard";
            this.btnTimeCard.Size = new System.Drawing.Size(231, 145);
            this.btnTimeCard.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnTimeCard.TabIndex = 2;
            this.btnTimeCard.Text = "时间卡";
            this.btnTimeCard.Click += new System.EventHandler(this.btnTimeCard_Click);
            // 
            // FrmAddNewCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(525, 324);
            this.Controls.Add(this.btnCombosCard);
            this.Controls.Add(this.btnTimeCard);
            this.Controls.Add(this.btnNumCard);
            this.Controls.Add(this.btnPriceCard);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Hotkey = systemHotKey1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddNewCard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "办卡";
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btnPriceCard;
        private DevComponents.DotNetBar.ButtonX btnNumCard;
        private DevComponents.DotNetBar.ButtonX btnCombosCard;
        private DevComponents.DotNetBar.ButtonX btnTimeCard;
    }
}
