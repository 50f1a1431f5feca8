namespace WELRONIA.UI.CashManage
{
    partial class FrmCashProcess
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
            this.panelInfo = new DevComponents.DotNetBar.PanelEx();
            this.lblSerial = new DevComponents.DotNetBar.LabelX();
            this.lblCustomer = new DevComponents.DotNetBar.LabelX();
            this.lblCardNo = new DevComponents.DotNetBar.LabelX();
            this.lblTime = new DevComponents.DotNetBar.LabelX();
            this.lblTotal = new DevComponents.DotNetBar.LabelX();
            this.lblBalance = new DevComponents.DotNetBar.LabelX();
            this.gpLines = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.gvLines = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelInfo.SuspendLayout();
            this.gpLines.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvLines)).BeginInit();
            this.SuspendLayout();
            // 
            // panelInfo
            // 
            this.panelInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelInfo.Controls.Add(this.lblBalance);
            this.panelInfo.Controls.Add(this.lblTotal);
            this.panelInfo.Controls.Add(this.lblTime);
            this.panelInfo.Controls.Add(this.lblCardNo);
            this.panelInfo.Controls.Add(this.lblCustomer);
            this.panelInfo.Controls.Add(this.lblSerial);
            this.panelInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInfo.Location = new System.Drawing.Point(0, 0);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(760, 70);
            this.panelInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelInfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelInfo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelInfo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelInfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelInfo.Style.GradientAngle = 90;
            this.panelInfo.TabIndex = 0;
            // 
            // lblSerial
            // 
            this.lblSerial.BackgroundStyle.Class = "";
            this.lblSerial.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSerial.Location = new System.Drawing.Point(10, 8);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(240, 23);
            this.lblSerial.TabIndex = 1;
            this.lblSerial.Text = "";
            // 
            // lblCustomer
            // 
            this.lblCustomer.BackgroundStyle.Class = "";
            this.lblCustomer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCustomer.Location = new System.Drawing.Point(260, 8);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(240, 23);
            this.lblCustomer.TabIndex = 2;
            this.lblCustomer.Text = "";
            // 
            // lblCardNo
            // 
            this.lblCardNo.BackgroundStyle.Class = "";
            this.lblCardNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardNo.Location = new System.Drawing.Point(510, 8);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(240, 23);
            this.lblCardNo.TabIndex = 3;
            this.lblCardNo.Text = "";
            // 
            // lblTime
            // 
            this.lblTime.BackgroundStyle.Class = "";
            this.lblTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTime.Location = new System.Drawing.Point(10, 38);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(240, 23);
            this.lblTime.TabIndex = 4;
            this.lblTime.Text = "";
            // 
            // lblTotal
            // 
            this.lblTotal.BackgroundStyle.Class = "";
            this.lblTotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTotal.Location = new System.Drawing.Point(260, 38);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(240, 23);
            this.lblTotal.TabIndex = 5;
            this.lblTotal.Text = "";
            // 
            // lblBalance
            // 
            this.lblBalance.BackgroundStyle.Class = "";
            this.lblBalance.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblBalance.Location = new System.Drawing.Point(510, 38);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(240, 23);
            this.lblBalance.TabIndex = 6;
            this.lblBalance.Text = "";
            // 
            // gpLines
            // 
            this.gpLines.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpLines.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpLines.Controls.Add(this.gvLines);
            this.gpLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpLines.Location = new System.Drawing.Point(0, 70);
            this.gpLines.Name = "gpLines";
            this.gpLines.Size = new System.Drawing.Size(760, 350);
            this.gpLines.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpLines.Style.BackColorGradientAngle = 90;
            this.gpLines.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpLines.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpLines.Style.Class = "";
            this.gpLines.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpLines.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpLines.TabIndex = 7;
            this.gpLines.Text = "疗程项目";
            // 
            // gvLines
            // 
            this.gvLines.AllowUserToAddRows = false;
            this.gvLines.AllowUserToDeleteRows = false;
            this.gvLines.AllowUserToResizeRows = false;
            this.gvLines.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvLines.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvLines.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvLines.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.gvLines.Location = new System.Drawing.Point(0, 0);
            this.gvLines.MultiSelect = false;
            this.gvLines.Name = "gvLines";
            this.gvLines.ReadOnly = true;
            this.gvLines.RowHeadersVisible = false;
            this.gvLines.RowTemplate.Height = 23;
            this.gvLines.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvLines.Size = new System.Drawing.Size(758, 328);
            this.gvLines.TabIndex = 8;
            // 
            // FrmCashProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.Controls.Add(this.gpLines);
            this.Controls.Add(this.panelInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCashProcess";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "疗程";
            this.Load += new System.EventHandler(this.FrmCashProcess_Load);
            this.panelInfo.ResumeLayout(false);
            this.gpLines.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvLines)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelInfo;
        private DevComponents.DotNetBar.LabelX lblSerial;
        private DevComponents.DotNetBar.LabelX lblCustomer;
        private DevComponents.DotNetBar.LabelX lblCardNo;
        private DevComponents.DotNetBar.LabelX lblTime;
        private DevComponents.DotNetBar.LabelX lblTotal;
        private DevComponents.DotNetBar.LabelX lblBalance;
        private DevComponents.DotNetBar.Controls.GroupPanel gpLines;
        private DevComponents.DotNetBar.Controls.DataGridViewX gvLines;
    }
}
