namespace WELRONIA.UI.AttendanceManage
{
    partial class FrmCheckInOut
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.GroupPanel Camera;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX label_name;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX label_NO;
        private System.Windows.Forms.PictureBox pictureBoxCamR;
        private DevComponents.DotNetBar.LabelX labelCurrentCam;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.PictureBox pictureBoxMatch;
        private DevComponents.DotNetBar.ButtonX btnSaveFace;
        private DevComponents.DotNetBar.ButtonX btnAddFace;
        private System.Windows.Forms.PictureBox pictureBoxerror;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem SuperTabdect;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem superTabItemTrian;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.ImageList imageListFace;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridCheck;
        private DevComponents.DotNetBar.LabelX label_depart;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX label_message;
        private DevComponents.DotNetBar.LabelX label_me;
        private System.Windows.Forms.DataGridViewTextBoxColumn time;
        private System.Windows.Forms.DataGridViewTextBoxColumn Facename;
        private System.Windows.Forms.DataGridViewTextBoxColumn StaffNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn deprt;
        private System.Windows.Forms.DataGridViewTextBoxColumn result;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn remark;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.ButtonX btnadddepart;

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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCheckInOut));
            WELRONIA.UIProcess.SystemHotKey systemHotKey1 = new WELRONIA.UIProcess.SystemHotKey();
            this.Camera = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.label_me = new DevComponents.DotNetBar.LabelX();
            this.label_message = new DevComponents.DotNetBar.LabelX();
            this.label_depart = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.btnSaveFace = new DevComponents.DotNetBar.ButtonX();
            this.label_NO = new DevComponents.DotNetBar.LabelX();
            this.btnAddFace = new DevComponents.DotNetBar.ButtonX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.label_name = new DevComponents.DotNetBar.LabelX();
            this.pictureBoxerror = new System.Windows.Forms.PictureBox();
            this.pictureBoxMatch = new System.Windows.Forms.PictureBox();
            this.superTabItemTrian = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.btnadddepart = new DevComponents.DotNetBar.ButtonX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.dataGridCheck = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Facename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StaffNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deprt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.result = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remark = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.SuperTabdect = new DevComponents.DotNetBar.SuperTabItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labelCurrentCam = new DevComponents.DotNetBar.LabelX();
            this.pictureBoxCamR = new System.Windows.Forms.PictureBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.imageListFace = new System.Windows.Forms.ImageList(this.components);
            this.Camera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxerror)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMatch)).BeginInit();
            this.superTabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridCheck)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCamR)).BeginInit();
            this.SuspendLayout();
            // 
            // Camera
            // 
            this.Camera.CanvasColor = System.Drawing.SystemColors.Control;
            this.Camera.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Camera.Controls.Add(this.superTabControl1);
            this.Camera.Controls.Add(this.panelEx1);
            this.Camera.Dock = System.Windows.Forms.DockStyle.Top;
            this.Camera.Location = new System.Drawing.Point(0, 0);
            this.Camera.Name = "Camera";
            this.Camera.Size = new System.Drawing.Size(838, 321);
            // 
            // 
            // 
            this.Camera.Style.Class = "";
            this.Camera.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Camera.StyleMouseDown.Class = "";
            this.Camera.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Camera.StyleMouseOver.Class = "";
            this.Camera.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Camera.TabIndex = 0;
            this.Camera.Text = "摄像头";
            // 
            // 
            // 
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Location = new System.Drawing.Point(451, 6);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(384, 293);
            this.superTabControl1.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl1.TabIndex = 92;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.SuperTabdect,
            this.superTabItemTrian});
            this.superTabControl1.Text = "superTabControl1";
            this.superTabControl1.SelectedTabChanging += new System.EventHandler<DevComponents.DotNetBar.SuperTabStripSelectedTabChangingEventArgs>(this.superTabControl1_SelectedTabChanging);
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.label_me);
            this.superTabControlPanel2.Controls.Add(this.label_message);
            this.superTabControlPanel2.Controls.Add(this.label_depart);
            this.superTabControlPanel2.Controls.Add(this.labelX6);
            this.superTabControlPanel2.Controls.Add(this.labelX5);
            this.superTabControlPanel2.Controls.Add(this.labelX4);
            this.superTabControlPanel2.Controls.Add(this.labelX3);
            this.superTabControlPanel2.Controls.Add(this.labelX2);
            this.superTabControlPanel2.Controls.Add(this.labelX11);
            this.superTabControlPanel2.Controls.Add(this.btnSaveFace);
            this.superTabControlPanel2.Controls.Add(this.label_NO);
            this.superTabControlPanel2.Controls.Add(this.btnAddFace);
            this.superTabControlPanel2.Controls.Add(this.labelX10);
            this.superTabControlPanel2.Controls.Add(this.label_name);
            this.superTabControlPanel2.Controls.Add(this.pictureBoxerror);
            this.superTabControlPanel2.Controls.Add(this.pictureBoxMatch);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(384, 293);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.superTabItemTrian;
            // 
            // label_me
            // 
            // 
            // 
            // 
            this.label_me.BackgroundStyle.Class = "";
            this.label_me.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_me.BackColor = System.Drawing.Color.Transparent;
            this.label_me.Location = new System.Drawing.Point(63, 216);
            this.label_me.Name = "label_me";
            this.label_me.Size = new System.Drawing.Size(236, 20);
            this.label_me.TabIndex = 98;
            // 
            // label_message
            // 
            this.label_message.ForeColor = System.Drawing.Color.Red;
            // 
            // 
            // 
            this.label_message.BackgroundStyle.Class = "";
            this.label_message.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_message.BackColor = System.Drawing.Color.Transparent;
            this.label_message.Location = new System.Drawing.Point(20, 215);
            this.label_message.Name = "label_message";
            this.label_message.Size = new System.Drawing.Size(43, 23);
            this.label_message.TabIndex = 97;
            this.label_message.Text = "消息：";
            // 
            // label_depart
            // 
            this.label_depart.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.label_depart.BackgroundStyle.Class = "";
            this.label_depart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_depart.Location = new System.Drawing.Point(196, 81);
            this.label_depart.Name = "label_depart";
            this.label_depart.Size = new System.Drawing.Size(92, 22);
            this.label_depart.TabIndex = 96;
            this.label_depart.Text = "请选择员工";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(146, 79);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(44, 26);
            this.labelX6.TabIndex = 95;
            this.labelX6.Text = "店院：";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(20, 193);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(124, 23);
            this.labelX5.TabIndex = 94;
            this.labelX5.Text = "2，脸正对着摄像头";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(20, 174);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(124, 23);
            this.labelX4.TabIndex = 93;
            this.labelX4.Text = "1，请看着摄像头";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(20, 155);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(124, 23);
            this.labelX3.TabIndex = 92;
            this.labelX3.Text = "点击保存该脸按钮时";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(63, 121);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(81, 23);
            this.labelX2.TabIndex = 91;
            this.labelX2.Text = "注意事项：";
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(146, 47);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(44, 26);
            this.labelX11.TabIndex = 85;
            this.labelX11.Text = "工号：";
            // 
            // btnSaveFace
            // 
            this.btnSaveFace.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveFace.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnSaveFace.Location = new System.Drawing.Point(254, 193);
            this.btnSaveFace.Name = "btnSaveFace";
            this.btnSaveFace.Size = new System.Drawing.Size(102, 23);
            this.btnSaveFace.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnSaveFace.TabIndex = 2;
            this.btnSaveFace.Text = "保存该脸";
            this.btnSaveFace.Click += new System.EventHandler(this.btnSaveFace_Click);
            // 
            // label_NO
            // 
            this.label_NO.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.label_NO.BackgroundStyle.Class = "";
            this.label_NO.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_NO.Location = new System.Drawing.Point(196, 49);
            this.label_NO.Name = "label_NO";
            this.label_NO.Size = new System.Drawing.Size(92, 22);
            this.label_NO.TabIndex = 80;
            this.label_NO.Text = "请选择员工";
            // 
            // btnAddFace
            // 
            this.btnAddFace.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddFace.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnAddFace.Location = new System.Drawing.Point(254, 164);
            this.btnAddFace.Name = "btnAddFace";
            this.btnAddFace.Size = new System.Drawing.Size(102, 23);
            this.btnAddFace.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnAddFace.TabIndex = 1;
            this.btnAddFace.Text = "选择该脸员工";
            this.btnAddFace.Click += new System.EventHandler(this.btnAddFace_Click);
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(146, 18);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(44, 25);
            this.labelX10.TabIndex = 82;
            this.labelX10.Text = "姓名：";
            // 
            // label_name
            // 
            this.label_name.BackColor = System.Drawing.Color.Transparent;
            this.label_name.ForeColor = System.Drawing.Color.Red;
            // 
            // 
            // 
            this.label_name.BackgroundStyle.Class = "";
            this.label_name.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_name.Location = new System.Drawing.Point(196, 17);
            this.label_name.Name = "label_name";
            this.label_name.Size = new System.Drawing.Size(73, 26);
            this.label_name.TabIndex = 76;
            this.label_name.Text = "请选择员工";
            // 
            // pictureBoxerror
            // 
            this.pictureBoxerror.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxerror.Image = global::WELRONIA.UI.Properties.Resources.WO;
            this.pictureBoxerror.Location = new System.Drawing.Point(20, 115);
            this.pictureBoxerror.Name = "pictureBoxerror";
            this.pictureBoxerror.Size = new System.Drawing.Size(37, 34);
            this.pictureBoxerror.TabIndex = 90;
            this.pictureBoxerror.TabStop = false;
            // 
            // pictureBoxMatch
            // 
            this.pictureBoxMatch.Location = new System.Drawing.Point(20, 12);
            this.pictureBoxMatch.Name = "pictureBoxMatch";
            this.pictureBoxMatch.Size = new System.Drawing.Size(104, 96);
            this.pictureBoxMatch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxMatch.TabIndex = 0;
            this.pictureBoxMatch.TabStop = false;
            // 
            // superTabItemTrian
            // 
            this.superTabItemTrian.AttachedControl = this.superTabControlPanel2;
            this.superTabItemTrian.GlobalItem = false;
            this.superTabItemTrian.Icon = ((System.Drawing.Icon)(resources.GetObject("superTabItemTrian.Icon")));
            this.superTabItemTrian.Name = "superTabItemTrian";
            this.superTabItemTrian.Text = "人脸数据录入";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.btnadddepart);
            this.superTabControlPanel1.Controls.Add(this.labelX7);
            this.superTabControlPanel1.Controls.Add(this.dataGridCheck);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 46);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(384, 247);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.SuperTabdect;
            // 
            // btnadddepart
            // 
            this.btnadddepart.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnadddepart.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnadddepart.Image = global::WELRONIA.UI.Properties.Resources.Adddepart;
            this.btnadddepart.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnadddepart.Location = new System.Drawing.Point(346, 4);
            this.btnadddepart.Name = "btnadddepart";
            this.btnadddepart.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnadddepart.Size = new System.Drawing.Size(28, 25);
            this.btnadddepart.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnadddepart.TabIndex = 2;
            this.btnadddepart.Click += new System.EventHandler(this.btnadddepart_Click);
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(242, 6);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(98, 23);
            this.labelX7.TabIndex = 1;
            this.labelX7.Text = "可识别店院管理";
            // 
            // dataGridCheck
            // 
            this.dataGridCheck.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridCheck.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridCheck.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridCheck.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.time,
            this.Facename,
            this.StaffNo,
            this.deprt,
            this.result,
            this.remark});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridCheck.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridCheck.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridCheck.Location = new System.Drawing.Point(14, 35);
            this.dataGridCheck.Name = "dataGridCheck";
            this.dataGridCheck.RowHeadersVisible = false;
            this.dataGridCheck.RowTemplate.Height = 23;
            this.dataGridCheck.Size = new System.Drawing.Size(360, 199);
            this.dataGridCheck.TabIndex = 0;
            // 
            // time
            // 
            this.time.HeaderText = "时间";
            this.time.Name = "time";
            this.time.Width = 54;
            // 
            // Facename
            // 
            this.Facename.HeaderText = "姓名";
            this.Facename.Name = "Facename";
            this.Facename.Width = 54;
            // 
            // StaffNo
            // 
            this.StaffNo.HeaderText = "工号";
            this.StaffNo.Name = "StaffNo";
            this.StaffNo.Width = 54;
            // 
            // deprt
            // 
            this.deprt.HeaderText = "店面";
            this.deprt.Name = "deprt";
            this.deprt.Width = 54;
            // 
            // result
            // 
            this.result.HeaderText = "结果";
            this.result.Name = "result";
            this.result.Width = 54;
            // 
            // remark
            // 
            this.remark.HeaderText = "备注";
            this.remark.Name = "remark";
            this.remark.TextAlignment = System.Drawing.StringAlignment.Center;
            this.remark.Width = 35;
            // 
            // SuperTabdect
            // 
            this.SuperTabdect.AttachedControl = this.superTabControlPanel1;
            this.SuperTabdect.GlobalItem = false;
            this.SuperTabdect.Icon = ((System.Drawing.Icon)(resources.GetObject("SuperTabdect.Icon")));
            this.SuperTabdect.Name = "SuperTabdect";
            this.SuperTabdect.Text = "人脸检测考勤";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelEx1.Controls.Add(this.labelCurrentCam);
            this.panelEx1.Controls.Add(this.pictureBoxCamR);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Location = new System.Drawing.Point(12, 3);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(433, 293);
            // 
            // 
            // 
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            this.panelEx1.Text = "摄像头图像";
            // 
            // labelCurrentCam
            // 
            this.labelCurrentCam.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelCurrentCam.BackgroundStyle.Class = "";
            this.labelCurrentCam.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelCurrentCam.Location = new System.Drawing.Point(80, 2);
            this.labelCurrentCam.Name = "labelCurrentCam";
            this.labelCurrentCam.Size = new System.Drawing.Size(340, 23);
            this.labelCurrentCam.TabIndex = 80;
            this.labelCurrentCam.Text = "LocalCam";
            // 
            // pictureBoxCamR
            // 
            this.pictureBoxCamR.Location = new System.Drawing.Point(7, 26);
            this.pictureBoxCamR.Name = "pictureBoxCamR";
            this.pictureBoxCamR.Size = new System.Drawing.Size(423, 264);
            this.pictureBoxCamR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxCamR.TabIndex = 0;
            this.pictureBoxCamR.TabStop = false;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(7, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(82, 23);
            this.labelX1.TabIndex = 81;
            this.labelX1.Text = "当前设备：";
            // 
            // imageListFace
            // 
            this.imageListFace.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageListFace.ImageSize = new System.Drawing.Size(80, 80);
            this.imageListFace.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // FrmCheckInOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 318);
            this.Controls.Add(this.Camera);
            this.DoubleBuffered = true;
            this.Hotkey = systemHotKey1;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmCheckInOut";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "实时考勤";
            this.Load += new System.EventHandler(this.FrmCheckInOut_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCheckInOut_FormClosing);
            this.Camera.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxerror)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMatch)).EndInit();
            this.superTabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridCheck)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCamR)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
