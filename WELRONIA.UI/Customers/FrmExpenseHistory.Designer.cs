namespace WELRONIA.UI.Customers
{
    partial class FrmExpenseHistory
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
            this.gpIncome = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.gvIncome = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.gpDetail = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.gvDetail = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.gpIncome.SuspendLayout();
            this.gpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvIncome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // gpIncome
            // 
            this.gpIncome.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpIncome.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpIncome.Controls.Add(this.gvIncome);
            this.gpIncome.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpIncome.Location = new System.Drawing.Point(0, 0);
            this.gpIncome.Name = "gpIncome";
            this.gpIncome.Size = new System.Drawing.Size(860, 280);
            this.gpIncome.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpIncome.Style.BackColorGradientAngle = 90;
            this.gpIncome.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpIncome.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpIncome.Style.Class = "";
            this.gpIncome.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpIncome.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpIncome.TabIndex = 0;
            this.gpIncome.Text = "消费及充值记录";
            // 
            // gvIncome
            // 
            this.gvIncome.AllowUserToAddRows = false;
            this.gvIncome.AllowUserToDeleteRows = false;
            this.gvIncome.AllowUserToResizeRows = false;
            this.gvIncome.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvIncome.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvIncome.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvIncome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvIncome.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.gvIncome.Location = new System.Drawing.Point(0, 0);
            this.gvIncome.MultiSelect = false;
            this.gvIncome.Name = "gvIncome";
            this.gvIncome.ReadOnly = true;
            this.gvIncome.RowHeadersVisible = false;
            this.gvIncome.RowTemplate.Height = 23;
            this.gvIncome.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvIncome.Size = new System.Drawing.Size(858, 258);
            this.gvIncome.TabIndex = 1;
            this.gvIncome.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvIncome_CellClick);
            // 
            // gpDetail
            // 
            this.gpDetail.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpDetail.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpDetail.Controls.Add(this.gvDetail);
            this.gpDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpDetail.Location = new System.Drawing.Point(0, 280);
            this.gpDetail.Name = "gpDetail";
            this.gpDetail.Size = new System.Drawing.Size(860, 280);
            this.gpDetail.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpDetail.Style.BackColorGradientAngle = 90;
            this.gpDetail.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpDetail.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpDetail.Style.Class = "";
            this.gpDetail.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpDetail.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpDetail.TabIndex = 2;
            this.gpDetail.Text = "明细";
            // 
            // gvDetail
            // 
            this.gvDetail.AllowUserToAddRows = false;
            this.gvDetail.AllowUserToDeleteRows = false;
            this.gvDetail.AllowUserToResizeRows = false;
            this.gvDetail.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvDetail.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvDetail.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.gvDetail.Location = new System.Drawing.Point(0, 0);
            this.gvDetail.MultiSelect = false;
            this.gvDetail.Name = "gvDetail";
            this.gvDetail.ReadOnly = true;
            this.gvDetail.RowHeadersVisible = false;
            this.gvDetail.RowTemplate.Height = 23;
            this.gvDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvDetail.Size = new System.Drawing.Size(858, 258);
            this.gvDetail.TabIndex = 3;
            // 
            // FrmExpenseHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 560);
            this.Controls.Add(this.gpDetail);
            this.Controls.Add(this.gpIncome);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmExpenseHistory";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "消费历史";
            this.Load += new System.EventHandler(this.FrmExpenseHistory_Load);
            this.gpIncome.ResumeLayout(false);
            this.gpDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvIncome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel gpIncome;
        private DevComponents.DotNetBar.Controls.DataGridViewX gvIncome;
        private DevComponents.DotNetBar.Controls.GroupPanel gpDetail;
        private DevComponents.DotNetBar.Controls.DataGridViewX gvDetail;
    }
}
