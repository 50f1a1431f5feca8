namespace WELRONIA.UI.AppointmentManager
{
    partial class Frmdetails
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            WELRONIA.UIProcess.SystemHotKey systemHotKey1 = new WELRONIA.UIProcess.SystemHotKey();
            this.PanelNote = new System.Windows.Forms.Panel();
            this.btnadd = new DevComponents.DotNetBar.ButtonX();
            this.labelNote = new DevComponents.DotNetBar.LabelX();
            this.labelNotebig = new DevComponents.DotNetBar.LabelX();
            this.pictureBoxNote = new System.Windows.Forms.PictureBox();
            this.GroupPanelADD = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.richTextBoxProject = new System.Windows.Forms.RichTextBox();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.buttonProject = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.btnAPdoned = new DevComponents.DotNetBar.ButtonX();
            this.btnUpdate = new DevComponents.DotNetBar.ButtonX();
            this.buttonSaveAp = new DevComponents.DotNetBar.ButtonX();
            this.btnCancelAp = new DevComponents.DotNetBar.ButtonX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.PanelNumber = new System.Windows.Forms.Panel();
            this.labelX45 = new DevComponents.DotNetBar.LabelX();
            this.btnAddnumber = new DevComponents.DotNetBar.ButtonX();
            this.labelguestname = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.btnAddap = new DevComponents.DotNetBar.ButtonX();
            this.richTextRemark = new System.Windows.Forms.RichTextBox();
            this.dateTimeAP = new System.Windows.Forms.DateTimePicker();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.buttonADDhandler = new DevComponents.DotNetBar.ButtonX();
            this.labelhandler = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.labelMaster = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.Panelguest = new System.Windows.Forms.Panel();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.textBoxphone = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelphone = new DevComponents.DotNetBar.LabelX();
            this.textBoxname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelname = new DevComponents.DotNetBar.LabelX();
            this.switchButtonGuest = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除该预约ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改该预约ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.增加预约ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.balloonTip = new DevComponents.DotNetBar.BalloonTip();
            this.panel1 = new System.Windows.Forms.Panel();
            this.calendarDay = new DevComponents.DotNetBar.Schedule.CalendarView();
            this.PanelNote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNote)).BeginInit();
            this.GroupPanelADD.SuspendLayout();
            this.PanelNumber.SuspendLayout();
            this.Panelguest.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelNote
            // 
            this.PanelNote.Controls.Add(this.btnadd);
            this.PanelNote.Controls.Add(this.labelNote);
            this.PanelNote.Controls.Add(this.labelNotebig);
            this.PanelNote.Controls.Add(this.pictureBoxNote);
            this.PanelNote.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelNote.Location = new System.Drawing.Point(0, 0);
            this.PanelNote.Name = "PanelNote";
            this.PanelNote.Size = new System.Drawing.Size(626, 46);
            this.PanelNote.TabIndex = 20;
            // 
            // btnadd
            // 
            this.btnadd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnadd.Location = new System.Drawing.Point(534, 12);
            this.btnadd.Name = "btnadd";
            this.btnadd.Size = new System.Drawing.Size(80, 23);
            this.btnadd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnadd.TabIndex = 104;
            this.btnadd.Text = "添加预约";
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
            // 
            // labelNote
            // 
            this.labelNote.BackColor = System.Drawing.Color.Transparent;
            this.labelNote.BackgroundStyle.Class = "";
            this.labelNote.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelNote.Font = new System.Drawing.Font("宋体", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelNote.Location = new System.Drawing.Point(49, 27);
            this.labelNote.Name = "labelNote";
            this.labelNote.Size = new System.Drawing.Size(176, 17);
            this.labelNote.TabIndex = 2;
            this.labelNote.Text = "单击查看详情，左右键切换日期";
            // 
            // labelNotebig
            // 
            this.labelNotebig.BackColor = System.Drawing.Color.Transparent;
            this.labelNotebig.BackgroundStyle.Class = "";
            this.labelNotebig.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelNotebig.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelNotebig.Location = new System.Drawing.Point(51, 4);
            this.labelNotebig.Name = "labelNotebig";
            this.labelNotebig.Size = new System.Drawing.Size(253, 29);
            this.labelNotebig.TabIndex = 1;
            this.labelNotebig.Text = "2014-4-5";
            // 
            // pictureBoxNote
            // 
            this.pictureBoxNote.Image = global::WELRONIA.UI.Properties.Resources.WO;
            this.pictureBoxNote.Location = new System.Drawing.Point(3, 4);
            this.pictureBoxNote.Name = "pictureBoxNote";
            this.pictureBoxNote.Size = new System.Drawing.Size(42, 42);
            this.pictureBoxNote.TabIndex = 0;
            this.pictureBoxNote.TabStop = false;
            // 
            // GroupPanelADD
            // 
            this.GroupPanelADD.CanvasColor = System.Drawing.SystemColors.Control;
            this.GroupPanelADD.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.GroupPanelADD.Controls.Add(this.richTextBoxProject);
            this.GroupPanelADD.Controls.Add(this.labelX4);
            this.GroupPanelADD.Controls.Add(this.buttonProject);
            this.GroupPanelADD.Controls.Add(this.labelX1);
            this.GroupPanelADD.Controls.Add(this.labelX3);
            this.GroupPanelADD.Controls.Add(this.btnAPdoned);
            this.GroupPanelADD.Controls.Add(this.btnUpdate);
            this.GroupPanelADD.Controls.Add(this.buttonSaveAp);
            this.GroupPanelADD.Controls.Add(this.btnCancelAp);
            this.GroupPanelADD.Controls.Add(this.labelX13);
            this.GroupPanelADD.Controls.Add(this.labelX12);
            this.GroupPanelADD.Controls.Add(this.PanelNumber);
            this.GroupPanelADD.Controls.Add(this.labelX11);
            this.GroupPanelADD.Controls.Add(this.btnAddap);
            this.GroupPanelADD.Controls.Add(this.richTextRemark);
            this.GroupPanelADD.Controls.Add(this.dateTimeAP);
            this.GroupPanelADD.Controls.Add(this.labelX8);
            this.GroupPanelADD.Controls.Add(this.buttonADDhandler);
            this.GroupPanelADD.Controls.Add(this.labelhandler);
            this.GroupPanelADD.Controls.Add(this.labelX7);
            this.GroupPanelADD.Controls.Add(this.buttonX3);
            this.GroupPanelADD.Controls.Add(this.labelMaster);
            this.GroupPanelADD.Controls.Add(this.labelX5);
            this.GroupPanelADD.Controls.Add(this.Panelguest);
            this.GroupPanelADD.Controls.Add(this.switchButtonGuest);
            this.GroupPanelADD.Location = new System.Drawing.Point(3, 50);
            this.GroupPanelADD.Name = "GroupPanelADD";
            this.GroupPanelADD.Size = new System.Drawing.Size(301, 442);
            this.GroupPanelADD.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.GroupPanelADD.Style.BackColorGradientAngle = 90;
            this.GroupPanelADD.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.GroupPanelADD.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelADD.Style.BorderBottomWidth = 1;
            this.GroupPanelADD.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.GroupPanelADD.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelADD.Style.BorderLeftWidth = 1;
            this.GroupPanelADD.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelADD.Style.BorderRightWidth = 1;
            this.GroupPanelADD.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelADD.Style.BorderTopWidth = 1;
            this.GroupPanelADD.Style.Class = "";
            this.GroupPanelADD.Style.CornerDiameter = 4;
            this.GroupPanelADD.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.GroupPanelADD.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.GroupPanelADD.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.GroupPanelADD.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.GroupPanelADD.StyleMouseDown.Class = "";
            this.GroupPanelADD.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GroupPanelADD.StyleMouseOver.Class = "";
            this.GroupPanelADD.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GroupPanelADD.TabIndex = 22;
            this.GroupPanelADD.Text = "预约详情";
            this.GroupPanelADD.Click += new System.EventHandler(this.GroupPanelADD_Click);
            // 
            // richTextBoxProject
            // 
            this.richTextBoxProject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTextBoxProject.Location = new System.Drawing.Point(38, 204);
            this.richTextBoxProject.Name = "richTextBoxProject";
            this.richTextBoxProject.ReadOnly = true;
            this.richTextBoxProject.Size = new System.Drawing.Size(226, 54);
            this.richTextBoxProject.TabIndex = 114;
            this.richTextBoxProject.Text = "";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.ForeColor = System.Drawing.Color.Red;
            this.labelX4.Location = new System.Drawing.Point(255, 177);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(10, 23);
            this.labelX4.TabIndex = 113;
            this.labelX4.Text = "*";
            // 
            // buttonProject
            // 
            this.buttonProject.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonProject.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonProject.Location = new System.Drawing.Point(211, 175);
            this.buttonProject.Name = "buttonProject";
            this.buttonProject.Size = new System.Drawing.Size(43, 23);
            this.buttonProject.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonProject.TabIndex = 112;
            this.buttonProject.Text = "项目";
            this.buttonProject.Click += new System.EventHandler(this.buttonProject_Click);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(38, 175);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(67, 23);
            this.labelX1.TabIndex = 110;
            this.labelX1.Text = "预约项目:";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(35, 293);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(41, 23);
            this.labelX3.TabIndex = 109;
            this.labelX3.Text = "备注:";
            // 
            // btnAPdoned
            // 
            this.btnAPdoned.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAPdoned.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAPdoned.Location = new System.Drawing.Point(35, 390);
            this.btnAPdoned.Name = "btnAPdoned";
            this.btnAPdoned.Size = new System.Drawing.Size(232, 23);
            this.btnAPdoned.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAPdoned.TabIndex = 107;
            this.btnAPdoned.Text = "完成预约";
            this.btnAPdoned.Click += new System.EventHandler(this.btnAPdoned_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUpdate.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUpdate.Location = new System.Drawing.Point(37, 361);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(230, 23);
            this.btnUpdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUpdate.TabIndex = 105;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // buttonSaveAp
            // 
            this.buttonSaveAp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonSaveAp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonSaveAp.Location = new System.Drawing.Point(161, 361);
            this.buttonSaveAp.Name = "buttonSaveAp";
            this.buttonSaveAp.Size = new System.Drawing.Size(106, 23);
            this.buttonSaveAp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonSaveAp.TabIndex = 104;
            this.buttonSaveAp.Text = "保存修改";
            this.buttonSaveAp.Click += new System.EventHandler(this.buttonSaveAp_Click);
            // 
            // btnCancelAp
            // 
            this.btnCancelAp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancelAp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancelAp.Location = new System.Drawing.Point(37, 361);
            this.btnCancelAp.Name = "btnCancelAp";
            this.btnCancelAp.Size = new System.Drawing.Size(102, 23);
            this.btnCancelAp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancelAp.TabIndex = 103;
            this.btnCancelAp.Text = "删除该预约";
            this.btnCancelAp.Click += new System.EventHandler(this.btnCancelAp_Click);
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.ForeColor = System.Drawing.Color.Red;
            this.labelX13.Location = new System.Drawing.Point(261, 262);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(10, 23);
            this.labelX13.TabIndex = 102;
            this.labelX13.Text = "*";
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.ForeColor = System.Drawing.Color.Red;
            this.labelX12.Location = new System.Drawing.Point(255, 148);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(10, 23);
            this.labelX12.TabIndex = 101;
            this.labelX12.Text = "*";
            // 
            // PanelNumber
            // 
            this.PanelNumber.BackColor = System.Drawing.Color.Transparent;
            this.PanelNumber.Controls.Add(this.labelX45);
            this.PanelNumber.Controls.Add(this.btnAddnumber);
            this.PanelNumber.Controls.Add(this.labelguestname);
            this.PanelNumber.Controls.Add(this.labelX2);
            this.PanelNumber.Location = new System.Drawing.Point(32, 64);
            this.PanelNumber.Name = "PanelNumber";
            this.PanelNumber.Size = new System.Drawing.Size(253, 31);
            this.PanelNumber.TabIndex = 2;
            // 
            // labelX45
            // 
            this.labelX45.BackgroundStyle.Class = "";
            this.labelX45.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX45.ForeColor = System.Drawing.Color.Red;
            this.labelX45.Location = new System.Drawing.Point(223, 5);
            this.labelX45.Name = "labelX45";
            this.labelX45.Size = new System.Drawing.Size(10, 23);
            this.labelX45.TabIndex = 100;
            this.labelX45.Text = "*";
            // 
            // btnAddnumber
            // 
            this.btnAddnumber.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddnumber.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnAddnumber.Location = new System.Drawing.Point(179, 4);
            this.btnAddnumber.Name = "btnAddnumber";
            this.btnAddnumber.Size = new System.Drawing.Size(43, 23);
            this.btnAddnumber.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddnumber.TabIndex = 4;
            this.btnAddnumber.Text = "客户";
            this.btnAddnumber.Click += new System.EventHandler(this.btnAddnumber_Click);
            // 
            // labelguestname
            // 
            this.labelguestname.BackgroundStyle.Class = "";
            this.labelguestname.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelguestname.ForeColor = System.Drawing.Color.Red;
            this.labelguestname.Location = new System.Drawing.Point(44, 4);
            this.labelguestname.Name = "labelguestname";
            this.labelguestname.Size = new System.Drawing.Size(81, 23);
            this.labelguestname.TabIndex = 2;
            this.labelguestname.Text = "请选择客户";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(3, 4);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(35, 23);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "姓名:";
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.ForeColor = System.Drawing.Color.Red;
            this.labelX11.Location = new System.Drawing.Point(255, 116);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(10, 23);
            this.labelX11.TabIndex = 100;
            this.labelX11.Text = "*";
            // 
            // btnAddap
            // 
            this.btnAddap.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddap.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAddap.Location = new System.Drawing.Point(35, 390);
            this.btnAddap.Name = "btnAddap";
            this.btnAddap.Size = new System.Drawing.Size(230, 23);
            this.btnAddap.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddap.TabIndex = 15;
            this.btnAddap.Text = "添加";
            this.btnAddap.Click += new System.EventHandler(this.btnAddap_Click);
            // 
            // richTextRemark
            // 
            this.richTextRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTextRemark.Location = new System.Drawing.Point(39, 318);
            this.richTextRemark.Name = "richTextRemark";
            this.richTextRemark.Size = new System.Drawing.Size(226, 37);
            this.richTextRemark.TabIndex = 14;
            this.richTextRemark.Text = "";
            this.richTextRemark.TextChanged += new System.EventHandler(this.richTextRemark_TextChanged);
            // 
            // dateTimeAP
            // 
            this.dateTimeAP.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimeAP.Location = new System.Drawing.Point(122, 264);
            this.dateTimeAP.Name = "dateTimeAP";
            this.dateTimeAP.ShowUpDown = true;
            this.dateTimeAP.Size = new System.Drawing.Size(142, 21);
            this.dateTimeAP.TabIndex = 12;
            this.dateTimeAP.ValueChanged += new System.EventHandler(this.dateTimeAP_ValueChanged);
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(38, 264);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(73, 23);
            this.labelX8.TabIndex = 11;
            this.labelX8.Text = "预约时间：";
            // 
            // buttonADDhandler
            // 
            this.buttonADDhandler.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonADDhandler.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonADDhandler.Location = new System.Drawing.Point(212, 146);
            this.buttonADDhandler.Name = "buttonADDhandler";
            this.buttonADDhandler.Size = new System.Drawing.Size(43, 23);
            this.buttonADDhandler.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonADDhandler.TabIndex = 10;
            this.buttonADDhandler.Text = "经办人";
            this.buttonADDhandler.Click += new System.EventHandler(this.buttonADDhandler_Click);
            // 
            // labelhandler
            // 
            this.labelhandler.BackColor = System.Drawing.Color.Transparent;
            this.labelhandler.BackgroundStyle.Class = "";
            this.labelhandler.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelhandler.ForeColor = System.Drawing.Color.Red;
            this.labelhandler.Location = new System.Drawing.Point(112, 146);
            this.labelhandler.Name = "labelhandler";
            this.labelhandler.Size = new System.Drawing.Size(81, 23);
            this.labelhandler.TabIndex = 9;
            this.labelhandler.Text = "请选择经办人";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(33, 146);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(73, 23);
            this.labelX7.TabIndex = 8;
            this.labelX7.Text = "经办人:";
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX3.Location = new System.Drawing.Point(211, 114);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(43, 23);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 7;
            this.buttonX3.Text = "美容师";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // labelMaster
            // 
            this.labelMaster.BackColor = System.Drawing.Color.Transparent;
            this.labelMaster.BackgroundStyle.Class = "";
            this.labelMaster.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelMaster.ForeColor = System.Drawing.Color.Red;
            this.labelMaster.Location = new System.Drawing.Point(111, 114);
            this.labelMaster.Name = "labelMaster";
            this.labelMaster.Size = new System.Drawing.Size(81, 23);
            this.labelMaster.TabIndex = 6;
            this.labelMaster.Text = "请选择美容师";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(32, 114);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(73, 23);
            this.labelX5.TabIndex = 5;
            this.labelX5.Text = "预约美容师:";
            // 
            // Panelguest
            // 
            this.Panelguest.BackColor = System.Drawing.Color.Transparent;
            this.Panelguest.Controls.Add(this.labelX10);
            this.Panelguest.Controls.Add(this.textBoxphone);
            this.Panelguest.Controls.Add(this.labelphone);
            this.Panelguest.Controls.Add(this.textBoxname);
            this.Panelguest.Controls.Add(this.labelname);
            this.Panelguest.Location = new System.Drawing.Point(32, 31);
            this.Panelguest.Name = "Panelguest";
            this.Panelguest.Size = new System.Drawing.Size(253, 64);
            this.Panelguest.TabIndex = 1;
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.ForeColor = System.Drawing.Color.Red;
            this.labelX10.Location = new System.Drawing.Point(223, 30);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(10, 23);
            this.labelX10.TabIndex = 100;
            this.labelX10.Text = "*";
            // 
            // textBoxphone
            // 
            this.textBoxphone.Border.Class = "TextBoxBorder";
            this.textBoxphone.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxphone.Location = new System.Drawing.Point(43, 32);
            this.textBoxphone.Name = "textBoxphone";
            this.textBoxphone.Size = new System.Drawing.Size(170, 21);
            this.textBoxphone.TabIndex = 3;
            this.textBoxphone.TextChanged += new System.EventHandler(this.textBoxphone_TextChanged);
            // 
            // labelphone
            // 
            this.labelphone.BackgroundStyle.Class = "";
            this.labelphone.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelphone.Location = new System.Drawing.Point(3, 31);
            this.labelphone.Name = "labelphone";
            this.labelphone.Size = new System.Drawing.Size(48, 23);
            this.labelphone.TabIndex = 2;
            this.labelphone.Text = "电话:";
            // 
            // textBoxname
            // 
            this.textBoxname.Border.Class = "TextBoxBorder";
            this.textBoxname.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxname.Location = new System.Drawing.Point(43, 4);
            this.textBoxname.Name = "textBoxname";
            this.textBoxname.Size = new System.Drawing.Size(170, 21);
            this.textBoxname.TabIndex = 1;
            this.textBoxname.TextChanged += new System.EventHandler(this.textBoxname_TextChanged);
            // 
            // labelname
            // 
            this.labelname.BackgroundStyle.Class = "";
            this.labelname.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelname.Location = new System.Drawing.Point(3, 3);
            this.labelname.Name = "labelname";
            this.labelname.Size = new System.Drawing.Size(48, 23);
            this.labelname.TabIndex = 0;
            this.labelname.Text = "姓名:";
            // 
            // switchButtonGuest
            // 
            this.switchButtonGuest.BackgroundStyle.Class = "";
            this.switchButtonGuest.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButtonGuest.Location = new System.Drawing.Point(195, 3);
            this.switchButtonGuest.Name = "switchButtonGuest";
            this.switchButtonGuest.OffText = "散客";
            this.switchButtonGuest.OnText = "客户";
            this.switchButtonGuest.Size = new System.Drawing.Size(73, 22);
            this.switchButtonGuest.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButtonGuest.TabIndex = 0;
            this.switchButtonGuest.Value = true;
            this.switchButtonGuest.ValueChanging += new System.EventHandler(this.switchButtonGuest_ValueChanging);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除该预约ToolStripMenuItem,
            this.修改该预约ToolStripMenuItem,
            this.增加预约ToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(137, 70);
            // 
            // 删除该预约ToolStripMenuItem
            // 
            this.删除该预约ToolStripMenuItem.Name = "删除该预约ToolStripMenuItem";
            this.删除该预约ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.删除该预约ToolStripMenuItem.Text = "删除该预约";
            this.删除该预约ToolStripMenuItem.Click += new System.EventHandler(this.删除该预约ToolStripMenuItem_Click);
            // 
            // 修改该预约ToolStripMenuItem
            // 
            this.修改该预约ToolStripMenuItem.Name = "修改该预约ToolStripMenuItem";
            this.修改该预约ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.修改该预约ToolStripMenuItem.Text = "修改该预约";
            this.修改该预约ToolStripMenuItem.Click += new System.EventHandler(this.修改该预约ToolStripMenuItem_Click);
            // 
            // 增加预约ToolStripMenuItem
            // 
            this.增加预约ToolStripMenuItem.Name = "增加预约ToolStripMenuItem";
            this.增加预约ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.增加预约ToolStripMenuItem.Text = "增加预约";
            this.增加预约ToolStripMenuItem.Click += new System.EventHandler(this.增加预约ToolStripMenuItem_Click);
            // 
            // balloonTip
            // 
            this.balloonTip.BalloonFocus = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.calendarDay);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(310, 46);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(316, 447);
            this.panel1.TabIndex = 23;
            // 
            // calendarDay
            // 
            this.calendarDay.BackgroundStyle.Class = "";
            this.calendarDay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.calendarDay.ContainerControlProcessDialogKey = true;
            this.calendarDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calendarDay.HighlightCurrentDay = true;
            this.calendarDay.Is24HourFormat = true;
            this.calendarDay.IsMonthSideBarVisible = false;
            this.calendarDay.Location = new System.Drawing.Point(0, 0);
            this.calendarDay.Name = "calendarDay";
            this.calendarDay.ShowShortcutKeysInToolTips = true;
            this.calendarDay.Size = new System.Drawing.Size(316, 447);
            this.calendarDay.TabIndex = 18;
            this.calendarDay.Text = "calendarViewLog";
            this.calendarDay.TimeIndicator.BorderColor = System.Drawing.Color.Empty;
            this.calendarDay.TimeIndicator.Tag = null;
            this.calendarDay.TimeSlotDuration = 30;
            this.calendarDay.DayViewDateChanged += new System.EventHandler<DevComponents.DotNetBar.Schedule.DateChangeEventArgs>(this.calendarDay_DayViewDateChanged_1);
            this.calendarDay.ItemClick += new System.EventHandler(this.calendarDay_ItemClick_1);
            this.calendarDay.ItemDoubleClick += new System.Windows.Forms.MouseEventHandler(this.calendarDay_ItemDoubleClick);
            // 
            // Frmdetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(626, 493);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.GroupPanelADD);
            this.Controls.Add(this.PanelNote);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Hotkey = systemHotKey1;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "Frmdetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "当日预约明细";
            this.Load += new System.EventHandler(this.Frmdetails_Load);
            this.PanelNote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNote)).EndInit();
            this.GroupPanelADD.ResumeLayout(false);
            this.PanelNumber.ResumeLayout(false);
            this.Panelguest.ResumeLayout(false);
            this.contextMenuStrip.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel PanelNote;
        private DevComponents.DotNetBar.LabelX labelNote;
        private DevComponents.DotNetBar.LabelX labelNotebig;
        private System.Windows.Forms.PictureBox pictureBoxNote;
        private DevComponents.DotNetBar.Controls.GroupPanel GroupPanelADD;
        private System.Windows.Forms.Panel PanelNumber;
        private System.Windows.Forms.Panel Panelguest;
        private DevComponents.DotNetBar.LabelX labelname;
        private DevComponents.DotNetBar.ButtonX btnAddnumber;
        private DevComponents.DotNetBar.LabelX labelguestname;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxphone;
        private DevComponents.DotNetBar.LabelX labelphone;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxname;
        private DevComponents.DotNetBar.ButtonX buttonADDhandler;
        private DevComponents.DotNetBar.LabelX labelhandler;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.LabelX labelMaster;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX8;
        private System.Windows.Forms.RichTextBox richTextRemark;
        private System.Windows.Forms.DateTimePicker dateTimeAP;
        private DevComponents.DotNetBar.ButtonX btnAddap;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX45;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButtonGuest;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem 删除该预约ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改该预约ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 增加预约ToolStripMenuItem;
        private DevComponents.DotNetBar.BalloonTip balloonTip;
        private DevComponents.DotNetBar.ButtonX btnCancelAp;
        private DevComponents.DotNetBar.ButtonX btnadd;
        private DevComponents.DotNetBar.ButtonX buttonSaveAp;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.Schedule.CalendarView calendarDay;
        private DevComponents.DotNetBar.ButtonX btnUpdate;
        private DevComponents.DotNetBar.ButtonX btnAPdoned;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.ButtonX buttonProject;
        private System.Windows.Forms.RichTextBox richTextBoxProject;
    }
}
