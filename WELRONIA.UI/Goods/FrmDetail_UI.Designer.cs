namespace WELRONIA.UI.Goods
{
    partial class FrmDetail
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtChuRuKuType = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labType = new DevComponents.DotNetBar.LabelX();
            this.txtTel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtAboutPeople = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtState = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labState = new DevComponents.DotNetBar.LabelX();
            this.txtCreatTime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.LabDanNo = new DevComponents.DotNetBar.LabelX();
            this.GvDetail = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnInitialize = new DevComponents.DotNetBar.ButtonX();
            this.btnEnter = new DevComponents.DotNetBar.ButtonX();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.labTel = new DevComponents.DotNetBar.LabelX();
            this.labLinkMan = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labDan = new DevComponents.DotNetBar.LabelX();
            this.labHeader = new DevComponents.DotNetBar.LabelX();
            this.labDeptDetail = new DevComponents.DotNetBar.LabelX();
            this.LabRemark = new DevComponents.DotNetBar.LabelX();
            this.txtDescrip = new DevComponents.DotNetBar.Controls.TextBoxX();
            ((System.ComponentModel.ISupportInitialize)(this.GvDetail)).BeginInit();
            this.panelEx4.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtChuRuKuType
            // 
            this.txtChuRuKuType.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.txtChuRuKuType.Border.Class = "TextBoxBorder";
            this.txtChuRuKuType.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtChuRuKuType.Location = new System.Drawing.Point(777, 3);
            this.txtChuRuKuType.Name = "txtChuRuKuType";
            this.txtChuRuKuType.ReadOnly = true;
            this.txtChuRuKuType.Size = new System.Drawing.Size(100, 21);
            this.txtChuRuKuType.TabIndex = 62;
            // 
            // labType
            // 
            // 
            // 
            // 
            this.labType.BackgroundStyle.Class = "";
            this.labType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labType.Location = new System.Drawing.Point(728, 3);
            this.labType.Name = "labType";
            this.labType.Size = new System.Drawing.Size(44, 23);
            this.labType.TabIndex = 61;
            this.labType.Text = "类型：";
            // 
            // txtTel
            // 
            this.txtTel.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtTel.Border.Class = "TextBoxBorder";
            this.txtTel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTel.Location = new System.Drawing.Point(695, 128);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(143, 21);
            this.txtTel.TabIndex = 58;
            // 
            // txtAboutPeople
            // 
            this.txtAboutPeople.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtAboutPeople.Border.Class = "TextBoxBorder";
            this.txtAboutPeople.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAboutPeople.Location = new System.Drawing.Point(131, 128);
            this.txtAboutPeople.Name = "txtAboutPeople";
            this.txtAboutPeople.Size = new System.Drawing.Size(144, 21);
            this.txtAboutPeople.TabIndex = 56;
            // 
            // txtState
            // 
            this.txtState.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.txtState.Border.Class = "TextBoxBorder";
            this.txtState.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtState.Location = new System.Drawing.Point(777, 3);
            this.txtState.Name = "txtState";
            this.txtState.ReadOnly = true;
            this.txtState.Size = new System.Drawing.Size(100, 21);
            this.txtState.TabIndex = 54;
            // 
            // labState
            // 
            // 
            // 
            // 
            this.labState.BackgroundStyle.Class = "";
            this.labState.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labState.Location = new System.Drawing.Point(727, 3);
            this.labState.Name = "labState";
            this.labState.Size = new System.Drawing.Size(44, 23);
            this.labState.TabIndex = 53;
            this.labState.Text = "状态：";
            // 
            // txtCreatTime
            // 
            this.txtCreatTime.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.txtCreatTime.Border.Class = "TextBoxBorder";
            this.txtCreatTime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCreatTime.Location = new System.Drawing.Point(695, 91);
            this.txtCreatTime.Name = "txtCreatTime";
            this.txtCreatTime.ReadOnly = true;
            this.txtCreatTime.Size = new System.Drawing.Size(143, 21);
            this.txtCreatTime.TabIndex = 52;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX1.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX1.Location = new System.Drawing.Point(119, 89);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(40, 23);
            this.labelX1.TabIndex = 50;
            this.labelX1.Text = "No.";
            // 
            // LabDanNo
            // 
            this.LabDanNo.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.LabDanNo.BackgroundStyle.Class = "";
            this.LabDanNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabDanNo.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.LabDanNo.ForeColor = System.Drawing.Color.DarkRed;
            this.LabDanNo.Location = new System.Drawing.Point(145, 89);
            this.LabDanNo.Name = "LabDanNo";
            this.LabDanNo.Size = new System.Drawing.Size(251, 23);
            this.LabDanNo.TabIndex = 49;
            this.LabDanNo.Text = "TH201310210001";
            // 
            // GvDetail
            // 
            this.GvDetail.AllowUserToResizeRows = false;
            this.GvDetail.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GvDetail.BackgroundColor = System.Drawing.SystemColors.Window;
            this.GvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GvDetail.DefaultCellStyle = dataGridViewCellStyle1;
            this.GvDetail.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GvDetail.Location = new System.Drawing.Point(43, 164);
            this.GvDetail.Name = "GvDetail";
            this.GvDetail.RowHeadersVisible = false;
            this.GvDetail.RowTemplate.Height = 23;
            this.GvDetail.Size = new System.Drawing.Size(795, 309);
            this.GvDetail.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCancel.Location = new System.Drawing.Point(562, 578);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnInitialize
            // 
            this.btnInitialize.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnInitialize.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnInitialize.Location = new System.Drawing.Point(386, 578);
            this.btnInitialize.Name = "btnInitialize";
            this.btnInitialize.Size = new System.Drawing.Size(75, 23);
            this.btnInitialize.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnInitialize.TabIndex = 4;
            this.btnInitialize.Text = "还原";
            this.btnInitialize.Click += new System.EventHandler(this.btnInitialize_Click);
            // 
            // btnEnter
            // 
            this.btnEnter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEnter.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnEnter.Location = new System.Drawing.Point(474, 578);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(75, 23);
            this.btnEnter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnEnter.TabIndex = 3;
            this.btnEnter.Text = "确定";
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.labTel);
            this.panelEx4.Controls.Add(this.labLinkMan);
            this.panelEx4.Controls.Add(this.labelX2);
            this.panelEx4.Controls.Add(this.LabDanNo);
            this.panelEx4.Controls.Add(this.labDan);
            this.panelEx4.Controls.Add(this.labHeader);
            this.panelEx4.Controls.Add(this.labDeptDetail);
            this.panelEx4.Controls.Add(this.LabRemark);
            this.panelEx4.Controls.Add(this.txtDescrip);
            this.panelEx4.Controls.Add(this.txtChuRuKuType);
            this.panelEx4.Controls.Add(this.labType);
            this.panelEx4.Controls.Add(this.GvDetail);
            this.panelEx4.Controls.Add(this.txtState);
            this.panelEx4.Controls.Add(this.txtAboutPeople);
            this.panelEx4.Controls.Add(this.labelX1);
            this.panelEx4.Controls.Add(this.labState);
            this.panelEx4.Controls.Add(this.txtTel);
            this.panelEx4.Controls.Add(this.txtCreatTime);
            this.panelEx4.Location = new System.Drawing.Point(71, 29);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(880, 545);
            // 
            // 
            // 
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx4.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.RaisedOuter;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ControlText;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 1;
            // 
            // labTel
            // 
            // 
            // 
            // 
            this.labTel.BackgroundStyle.Class = "";
            this.labTel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labTel.Font = new System.Drawing.Font("宋体", 12F);
            this.labTel.Location = new System.Drawing.Point(583, 126);
            this.labTel.Name = "labTel";
            this.labTel.Size = new System.Drawing.Size(88, 23);
            this.labTel.TabIndex = 73;
            this.labTel.Text = "电    话：";
            // 
            // labLinkMan
            // 
            // 
            // 
            // 
            this.labLinkMan.BackgroundStyle.Class = "";
            this.labLinkMan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labLinkMan.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLinkMan.Location = new System.Drawing.Point(43, 126);
            this.labLinkMan.Name = "labLinkMan";
            this.labLinkMan.Size = new System.Drawing.Size(78, 23);
            this.labLinkMan.TabIndex = 72;
            this.labLinkMan.Text = "联系人：";
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("宋体", 12F);
            this.labelX2.Location = new System.Drawing.Point(583, 89);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(88, 23);
            this.labelX2.TabIndex = 71;
            this.labelX2.Text = "创单日期：";
            // 
            // labDan
            // 
            // 
            // 
            // 
            this.labDan.BackgroundStyle.Class = "";
            this.labDan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labDan.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labDan.Location = new System.Drawing.Point(43, 89);
            this.labDan.Name = "labDan";
            this.labDan.Size = new System.Drawing.Size(78, 23);
            this.labDan.TabIndex = 70;
            this.labDan.Text = "单  号：";
            // 
            // labHeader
            // 
            // 
            // 
            // 
            this.labHeader.BackgroundStyle.Class = "";
            this.labHeader.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labHeader.Font = new System.Drawing.Font("宋体", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labHeader.Location = new System.Drawing.Point(280, 37);
            this.labHeader.Name = "labHeader";
            this.labHeader.Size = new System.Drawing.Size(321, 27);
            this.labHeader.TabIndex = 68;
            this.labHeader.Text = "锦华美业XXX分店要货单";
            this.labHeader.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labDeptDetail
            // 
            // 
            // 
            // 
            this.labDeptDetail.BackgroundStyle.Class = "";
            this.labDeptDetail.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labDeptDetail.Location = new System.Drawing.Point(280, 64);
            this.labDeptDetail.Name = "labDeptDetail";
            this.labDeptDetail.Size = new System.Drawing.Size(321, 15);
            this.labDeptDetail.TabIndex = 69;
            this.labDeptDetail.Text = "地址:重庆xxxxxx       电话:000-11111111";
            this.labDeptDetail.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // LabRemark
            // 
            // 
            // 
            // 
            this.LabRemark.BackgroundStyle.Class = "";
            this.LabRemark.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabRemark.Location = new System.Drawing.Point(43, 479);
            this.LabRemark.Name = "LabRemark";
            this.LabRemark.Size = new System.Drawing.Size(57, 23);
            this.LabRemark.TabIndex = 64;
            this.LabRemark.Text = "备  注：";
            // 
            // txtDescrip
            // 
            this.txtDescrip.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtDescrip.Border.Class = "TextBoxBorder";
            this.txtDescrip.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDescrip.ForeColor = System.Drawing.Color.Black;
            this.txtDescrip.Location = new System.Drawing.Point(104, 480);
            this.txtDescrip.Multiline = true;
            this.txtDescrip.Name = "txtDescrip";
            this.txtDescrip.Size = new System.Drawing.Size(734, 60);
            this.txtDescrip.TabIndex = 63;
            // 
            // FrmDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1022, 602);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.panelEx4);
            this.Controls.Add(this.btnInitialize);
            this.Controls.Add(this.btnEnter);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDetail";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "单据明细";
            this.Load += new System.EventHandler(this.FrmDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GvDetail)).EndInit();
            this.panelEx4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.DataGridViewX GvDetail;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnInitialize;
        private DevComponents.DotNetBar.ButtonX btnEnter;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAboutPeople;
        private DevComponents.DotNetBar.Controls.TextBoxX txtState;
        private DevComponents.DotNetBar.LabelX labState;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCreatTime;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX LabDanNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTel;
        private DevComponents.DotNetBar.Controls.TextBoxX txtChuRuKuType;
        private DevComponents.DotNetBar.LabelX labType;
        private DevComponents.DotNetBar.LabelX LabRemark;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDescrip;
        private DevComponents.DotNetBar.LabelX labHeader;
        private DevComponents.DotNetBar.LabelX labDeptDetail;
        private DevComponents.DotNetBar.LabelX labDan;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labLinkMan;
        private DevComponents.DotNetBar.LabelX labTel;
    }
}
