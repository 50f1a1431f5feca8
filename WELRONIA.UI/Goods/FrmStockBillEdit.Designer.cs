namespace WELRONIA.UI.Goods
{
    partial class FrmStockBillEdit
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
            this.panelTop = new DevComponents.DotNetBar.PanelEx();
            this.labDanNoCaption = new DevComponents.DotNetBar.LabelX();
            this.labDanNo = new DevComponents.DotNetBar.LabelX();
            this.labSource = new DevComponents.DotNetBar.LabelX();
            this.cboSource = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labFromWho = new DevComponents.DotNetBar.LabelX();
            this.txtFromWho = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labRemark = new DevComponents.DotNetBar.LabelX();
            this.txtRemark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labDescription = new DevComponents.DotNetBar.LabelX();
            this.txtDescription = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.GvGoods = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelBottom = new DevComponents.DotNetBar.PanelEx();
            this.btnAddGoods = new DevComponents.DotNetBar.ButtonX();
            this.btnDeleteGoods = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnSend = new DevComponents.DotNetBar.ButtonX();
            this.btnPrint = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GvGoods)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop.Controls.Add(this.labDanNoCaption);
            this.panelTop.Controls.Add(this.labDanNo);
            this.panelTop.Controls.Add(this.labSource);
            this.panelTop.Controls.Add(this.cboSource);
            this.panelTop.Controls.Add(this.labFromWho);
            this.panelTop.Controls.Add(this.txtFromWho);
            this.panelTop.Controls.Add(this.labRemark);
            this.panelTop.Controls.Add(this.txtRemark);
            this.panelTop.Controls.Add(this.labDescription);
            this.panelTop.Controls.Add(this.txtDescription);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(760, 70);
            this.panelTop.TabIndex = 0;
            // 
            // labDanNoCaption
            // 
            this.labDanNoCaption.Location = new System.Drawing.Point(10, 10);
            this.labDanNoCaption.Name = "labDanNoCaption";
            this.labDanNoCaption.Size = new System.Drawing.Size(60, 21);
            this.labDanNoCaption.TabIndex = 0;
            this.labDanNoCaption.Text = "单号：";
            // 
            // labDanNo
            // 
            this.labDanNo.Location = new System.Drawing.Point(70, 10);
            this.labDanNo.Name = "labDanNo";
            this.labDanNo.Size = new System.Drawing.Size(190, 21);
            this.labDanNo.TabIndex = 1;
            // 
            // labSource
            // 
            this.labSource.Location = new System.Drawing.Point(270, 10);
            this.labSource.Name = "labSource";
            this.labSource.Size = new System.Drawing.Size(70, 21);
            this.labSource.TabIndex = 2;
            this.labSource.Visible = false;
            // 
            // cboSource
            // 
            this.cboSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSource.Location = new System.Drawing.Point(340, 10);
            this.cboSource.Name = "cboSource";
            this.cboSource.Size = new System.Drawing.Size(200, 21);
            this.cboSource.TabIndex = 3;
            this.cboSource.Visible = false;
            this.cboSource.SelectedIndexChanged += new System.EventHandler(this.cboSource_SelectedIndexChanged);
            // 
            // labFromWho
            // 
            this.labFromWho.Location = new System.Drawing.Point(10, 40);
            this.labFromWho.Name = "labFromWho";
            this.labFromWho.Size = new System.Drawing.Size(60, 21);
            this.labFromWho.TabIndex = 4;
            this.labFromWho.Visible = false;
            // 
            // txtFromWho
            // 
            this.txtFromWho.Border.Class = "TextBoxBorder";
            this.txtFromWho.Location = new System.Drawing.Point(70, 40);
            this.txtFromWho.MaxLength = 50;
            this.txtFromWho.Name = "txtFromWho";
            this.txtFromWho.Size = new System.Drawing.Size(120, 21);
            this.txtFromWho.TabIndex = 5;
            this.txtFromWho.Visible = false;
            // 
            // labRemark
            // 
            this.labRemark.Location = new System.Drawing.Point(200, 40);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(50, 21);
            this.labRemark.TabIndex = 6;
            this.labRemark.Text = "备注：";
            // 
            // txtRemark
            // 
            this.txtRemark.Border.Class = "TextBoxBorder";
            this.txtRemark.Location = new System.Drawing.Point(250, 40);
            this.txtRemark.MaxLength = 50;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(120, 21);
            this.txtRemark.TabIndex = 7;
            // 
            // labDescription
            // 
            this.labDescription.Location = new System.Drawing.Point(380, 40);
            this.labDescription.Name = "labDescription";
            this.labDescription.Size = new System.Drawing.Size(50, 21);
            this.labDescription.TabIndex = 8;
            this.labDescription.Text = "说明：";
            // 
            // txtDescription
            // 
            this.txtDescription.Border.Class = "TextBoxBorder";
            this.txtDescription.Location = new System.Drawing.Point(430, 40);
            this.txtDescription.MaxLength = 50;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(315, 21);
            this.txtDescription.TabIndex = 9;
            // 
            // GvGoods
            // 
            this.GvGoods.AllowUserToAddRows = false;
            this.GvGoods.AllowUserToDeleteRows = false;
            this.GvGoods.AllowUserToResizeRows = false;
            this.GvGoods.BackgroundColor = System.Drawing.SystemColors.Window;
            this.GvGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GvGoods.Location = new System.Drawing.Point(0, 70);
            this.GvGoods.MultiSelect = false;
            this.GvGoods.Name = "GvGoods";
            this.GvGoods.RowHeadersVisible = false;
            this.GvGoods.RowTemplate.Height = 23;
            this.GvGoods.Size = new System.Drawing.Size(760, 350);
            this.GvGoods.TabIndex = 1;
            this.GvGoods.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.GvGoods_EditingControlShowing);
            // 
            // panelBottom
            // 
            this.panelBottom.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBottom.Controls.Add(this.btnAddGoods);
            this.panelBottom.Controls.Add(this.btnDeleteGoods);
            this.panelBottom.Controls.Add(this.btnSave);
            this.panelBottom.Controls.Add(this.btnSend);
            this.panelBottom.Controls.Add(this.btnPrint);
            this.panelBottom.Controls.Add(this.btnClose);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 420);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(760, 40);
            this.panelBottom.TabIndex = 2;
            // 
            // btnAddGoods
            // 
            this.btnAddGoods.Location = new System.Drawing.Point(10, 8);
            this.btnAddGoods.Name = "btnAddGoods";
            this.btnAddGoods.Size = new System.Drawing.Size(75, 25);
            this.btnAddGoods.TabIndex = 0;
            this.btnAddGoods.Text = "选择商品";
            this.btnAddGoods.Click += new System.EventHandler(this.btnAddGoods_Click);
            // 
            // btnDeleteGoods
            // 
            this.btnDeleteGoods.Location = new System.Drawing.Point(95, 8);
            this.btnDeleteGoods.Name = "btnDeleteGoods";
            this.btnDeleteGoods.Size = new System.Drawing.Size(75, 25);
            this.btnDeleteGoods.TabIndex = 1;
            this.btnDeleteGoods.Text = "删除商品";
            this.btnDeleteGoods.Click += new System.EventHandler(this.btnDeleteGoods_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(425, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(510, 8);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 25);
            this.btnSend.TabIndex = 3;
            this.btnSend.Text = "发送";
            this.btnSend.Visible = false;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(595, 8);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 25);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "预览";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(680, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmStockBillEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.GvGoods);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmStockBillEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmStockBillEdit_Load);
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GvGoods)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelTop;
        private DevComponents.DotNetBar.LabelX labDanNoCaption;
        protected DevComponents.DotNetBar.LabelX labDanNo;
        protected DevComponents.DotNetBar.LabelX labSource;
        protected DevComponents.DotNetBar.Controls.ComboBoxEx cboSource;
        protected DevComponents.DotNetBar.LabelX labFromWho;
        protected DevComponents.DotNetBar.Controls.TextBoxX txtFromWho;
        protected DevComponents.DotNetBar.LabelX labRemark;
        protected DevComponents.DotNetBar.Controls.TextBoxX txtRemark;
        private DevComponents.DotNetBar.LabelX labDescription;
        protected DevComponents.DotNetBar.Controls.TextBoxX txtDescription;
        private DevComponents.DotNetBar.Controls.DataGridViewX GvGoods;
        private DevComponents.DotNetBar.PanelEx panelBottom;
        private DevComponents.DotNetBar.ButtonX btnAddGoods;
        private DevComponents.DotNetBar.ButtonX btnDeleteGoods;
        private DevComponents.DotNetBar.ButtonX btnSave;
        protected DevComponents.DotNetBar.ButtonX btnSend;
        private DevComponents.DotNetBar.ButtonX btnPrint;
        private DevComponents.DotNetBar.ButtonX btnClose;
    }
}
