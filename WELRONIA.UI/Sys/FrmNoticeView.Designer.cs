namespace WELRONIA.UI.Sys
{
    partial class FrmNoticeView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX lbTitle;
        private System.Windows.Forms.Panel panelPager;
        private System.Windows.Forms.Panel panelNull;
        private System.Windows.Forms.Label firstline;
        private System.Windows.Forms.Panel panelAttachment;
        private System.Windows.Forms.Panel panelTopSplit;
        private System.Windows.Forms.Label lbTopSplit;
        private DevComponents.DotNetBar.LabelX lbDescript;
        private System.Windows.Forms.RichTextBox rtxtContent;
        private DevComponents.DotNetBar.ButtonX btnPre;
        private DevComponents.DotNetBar.ButtonX btnNext;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNoticeView));
            this.lbTitle = new DevComponents.DotNetBar.LabelX();
            this.panelPager = new System.Windows.Forms.Panel();
            this.btnNext = new DevComponents.DotNetBar.ButtonX();
            this.btnPre = new DevComponents.DotNetBar.ButtonX();
            this.panelNull = new System.Windows.Forms.Panel();
            this.firstline = new System.Windows.Forms.Label();
            this.panelAttachment = new System.Windows.Forms.Panel();
            this.panelTopSplit = new System.Windows.Forms.Panel();
            this.lbTopSplit = new System.Windows.Forms.Label();
            this.lbDescript = new DevComponents.DotNetBar.LabelX();
            this.rtxtContent = new System.Windows.Forms.RichTextBox();
            this.panelPager.SuspendLayout();
            this.panelNull.SuspendLayout();
            this.panelTopSplit.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            // 
            // 
            // 
            this.lbTitle.BackgroundStyle.Class = "";
            this.lbTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTitle.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold);
            this.lbTitle.Location = new System.Drawing.Point(0, 0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(1016, 43);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "标题";
            this.lbTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panelPager
            // 
            this.panelPager.BackColor = System.Drawing.Color.Transparent;
            this.panelPager.Controls.Add(this.btnNext);
            this.panelPager.Controls.Add(this.btnPre);
            this.panelPager.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPager.Location = new System.Drawing.Point(0, 534);
            this.panelPager.Name = "panelPager";
            this.panelPager.Size = new System.Drawing.Size(1016, 34);
            this.panelPager.TabIndex = 5;
            // 
            // btnNext
            // 
            this.btnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNext.Location = new System.Drawing.Point(518, 6);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "下一条";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPre
            // 
            this.btnPre.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPre.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPre.Location = new System.Drawing.Point(423, 6);
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new System.Drawing.Size(75, 23);
            this.btnPre.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPre.TabIndex = 0;
            this.btnPre.Text = "上一条";
            this.btnPre.Click += new System.EventHandler(this.btnPre_Click);
            // 
            // panelNull
            // 
            this.panelNull.BackColor = System.Drawing.Color.Transparent;
            this.panelNull.Controls.Add(this.firstline);
            this.panelNull.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelNull.Location = new System.Drawing.Point(0, 516);
            this.panelNull.Name = "panelNull";
            this.panelNull.Size = new System.Drawing.Size(1016, 18);
            this.panelNull.TabIndex = 4;
            // 
            // firstline
            // 
            this.firstline.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.firstline.Location = new System.Drawing.Point(24, 11);
            this.firstline.Name = "firstline";
            this.firstline.Size = new System.Drawing.Size(967, 2);
            this.firstline.TabIndex = 19;
            // 
            // panelAttachment
            // 
            this.panelAttachment.BackColor = System.Drawing.Color.Transparent;
            this.panelAttachment.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelAttachment.Location = new System.Drawing.Point(0, 488);
            this.panelAttachment.Name = "panelAttachment";
            this.panelAttachment.Size = new System.Drawing.Size(1016, 28);
            this.panelAttachment.TabIndex = 20;
            // 
            // panelTopSplit
            // 
            this.panelTopSplit.BackColor = System.Drawing.Color.White;
            this.panelTopSplit.Controls.Add(this.lbTopSplit);
            this.panelTopSplit.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopSplit.Location = new System.Drawing.Point(0, 66);
            this.panelTopSplit.Name = "panelTopSplit";
            this.panelTopSplit.Size = new System.Drawing.Size(1016, 10);
            this.panelTopSplit.TabIndex = 23;
            // 
            // lbTopSplit
            // 
            this.lbTopSplit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbTopSplit.Location = new System.Drawing.Point(24, 4);
            this.lbTopSplit.Name = "lbTopSplit";
            this.lbTopSplit.Size = new System.Drawing.Size(967, 2);
            this.lbTopSplit.TabIndex = 23;
            // 
            // lbDescript
            // 
            // 
            // 
            // 
            this.lbDescript.BackgroundStyle.Class = "";
            this.lbDescript.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbDescript.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbDescript.Location = new System.Drawing.Point(0, 43);
            this.lbDescript.Name = "lbDescript";
            this.lbDescript.Size = new System.Drawing.Size(1016, 23);
            this.lbDescript.TabIndex = 1;
            this.lbDescript.Text = "labelX1";
            this.lbDescript.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // rtxtContent
            // 
            this.rtxtContent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtxtContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtContent.Location = new System.Drawing.Point(0, 76);
            this.rtxtContent.Name = "rtxtContent";
            this.rtxtContent.Size = new System.Drawing.Size(1016, 412);
            this.rtxtContent.TabIndex = 24;
            this.rtxtContent.Text = "s";
            // 
            // FrmNoticeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1016, 568);
            this.Controls.Add(this.rtxtContent);
            this.Controls.Add(this.panelTopSplit);
            this.Controls.Add(this.panelAttachment);
            this.Controls.Add(this.panelNull);
            this.Controls.Add(this.panelPager);
            this.Controls.Add(this.lbDescript);
            this.Controls.Add(this.lbTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Hotkey = systemHotKey1;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNoticeView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "公告新闻";
            this.Load += new System.EventHandler(this.FrmNoticeView_Load);
            this.panelPager.ResumeLayout(false);
            this.panelNull.ResumeLayout(false);
            this.panelTopSplit.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
