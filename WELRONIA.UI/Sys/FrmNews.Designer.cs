namespace WELRONIA.UI.Sys
{
    partial class FrmNews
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
            this.GvNews = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelBottom = new DevComponents.DotNetBar.PanelEx();
            this.btnView = new DevComponents.DotNetBar.ButtonX();
            this.pager = new WELRONIA.UIProcess.GridViewPagerControl();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GvNews)).BeginInit();
            this.SuspendLayout();
            // 
            // GvNews
            // 
            this.GvNews.AllowUserToAddRows = false;
            this.GvNews.AllowUserToDeleteRows = false;
            this.GvNews.AllowUserToResizeRows = false;
            this.GvNews.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GvNews.BackgroundColor = System.Drawing.SystemColors.Window;
            this.GvNews.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GvNews.MultiSelect = false;
            this.GvNews.ReadOnly = true;
            this.GvNews.RowHeadersVisible = false;
            this.GvNews.RowTemplate.Height = 23;
            this.GvNews.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GvNews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GvNews.Location = new System.Drawing.Point(0, 0);
            this.GvNews.Size = new System.Drawing.Size(760, 340);
            this.GvNews.Name = "GvNews";
            this.GvNews.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GvNews_CellDoubleClick);
            this.GvNews.TabIndex = 0;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.pager);
            this.panelBottom.Controls.Add(this.btnView);
            this.panelBottom.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 340);
            this.panelBottom.Size = new System.Drawing.Size(760, 30);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.TabIndex = 1;
            // 
            // btnView
            // 
            this.btnView.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnView.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnView.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnView.Location = new System.Drawing.Point(0, 0);
            this.btnView.Size = new System.Drawing.Size(75, 30);
            this.btnView.Name = "btnView";
            this.btnView.Text = "查看";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            this.btnView.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnView.TabIndex = 0;
            // 
            // pager
            // 
            this.pager.BackColor = System.Drawing.Color.Transparent;
            this.pager.CurrentPage = 1;
            this.pager.JumpText = "跳转";
            this.pager.RecordsPerPage = 15;
            this.pager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pager.Location = new System.Drawing.Point(75, 0);
            this.pager.Size = new System.Drawing.Size(685, 30);
            this.pager.Name = "pager";
            this.pager.CurrentPageChanged += new System.EventHandler(this.pager_CurrentPageChanged);
            this.pager.TabIndex = 1;
            // 
            // FrmNews
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 370);
            this.Controls.Add(this.GvNews);
            this.Controls.Add(this.panelBottom);
            this.Name = "FrmNews";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新闻公告";
            this.Load += new System.EventHandler(this.FrmNews_Load);
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GvNews)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.DataGridViewX GvNews;
        private DevComponents.DotNetBar.PanelEx panelBottom;
        private DevComponents.DotNetBar.ButtonX btnView;
        private WELRONIA.UIProcess.GridViewPagerControl pager;
    }
}
