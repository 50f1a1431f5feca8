namespace WELRONIA.UI.CashManage
{
    partial class FrmCheckOut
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
            this.labDueCaption = new DevComponents.DotNetBar.LabelX();
            this.labDue = new DevComponents.DotNetBar.LabelX();
            this.labTotalCaption = new DevComponents.DotNetBar.LabelX();
            this.labTotal = new DevComponents.DotNetBar.LabelX();
            this.labCardCaption = new DevComponents.DotNetBar.LabelX();
            this.labCard = new DevComponents.DotNetBar.LabelX();
            this.labCash = new DevComponents.DotNetBar.LabelX();
            this.txtCash = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labBank = new DevComponents.DotNetBar.LabelX();
            this.txtBank = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labCoupon = new DevComponents.DotNetBar.LabelX();
            this.txtCoupon = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labSaveCash = new DevComponents.DotNetBar.LabelX();
            this.txtSaveCash = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labFree = new DevComponents.DotNetBar.LabelX();
            this.txtFree = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labCredit = new DevComponents.DotNetBar.LabelX();
            this.txtCredit = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labPiont = new DevComponents.DotNetBar.LabelX();
            this.txtPiont = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labPiontCash = new DevComponents.DotNetBar.LabelX();
            this.txtPiontCash = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labCashDueCaption = new DevComponents.DotNetBar.LabelX();
            this.labCashDue = new DevComponents.DotNetBar.LabelX();
            this.labChangeCaption = new DevComponents.DotNetBar.LabelX();
            this.labChange = new DevComponents.DotNetBar.LabelX();
            this.chkPrint = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labDueCaption
            // 
            this.labDueCaption.Location = new System.Drawing.Point(20, 15);
            this.labDueCaption.Name = "labDueCaption";
            this.labDueCaption.Size = new System.Drawing.Size(90, 23);
            this.labDueCaption.TabIndex = 0;
            this.labDueCaption.Text = "应收金额：";
            this.labDueCaption.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labDue
            // 
            this.labDue.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labDue.ForeColor = System.Drawing.Color.Red;
            this.labDue.Location = new System.Drawing.Point(115, 15);
            this.labDue.Name = "labDue";
            this.labDue.Size = new System.Drawing.Size(150, 23);
            this.labDue.TabIndex = 1;
            this.labDue.Text = "0";
            // 
            // labTotalCaption
            // 
            this.labTotalCaption.Location = new System.Drawing.Point(20, 43);
            this.labTotalCaption.Name = "labTotalCaption";
            this.labTotalCaption.Size = new System.Drawing.Size(90, 23);
            this.labTotalCaption.TabIndex = 2;
            this.labTotalCaption.Text = "原价：";
            this.labTotalCaption.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labTotal
            // 
            this.labTotal.Location = new System.Drawing.Point(115, 43);
            this.labTotal.Name = "labTotal";
            this.labTotal.Size = new System.Drawing.Size(150, 23);
            this.labTotal.TabIndex = 3;
            this.labTotal.Text = "0";
            // 
            // labCardCaption
            // 
            this.labCardCaption.Location = new System.Drawing.Point(20, 71);
            this.labCardCaption.Name = "labCardCaption";
            this.labCardCaption.Size = new System.Drawing.Size(90, 23);
            this.labCardCaption.TabIndex = 4;
            this.labCardCaption.Text = "会员卡：";
            this.labCardCaption.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labCard
            // 
            this.labCard.Location = new System.Drawing.Point(115, 71);
            this.labCard.Name = "labCard";
            this.labCard.Size = new System.Drawing.Size(280, 23);
            this.labCard.TabIndex = 5;
            this.labCard.Text = "无";
            // 
            // labCash
            // 
            this.labCash.Location = new System.Drawing.Point(20, 105);
            this.labCash.Name = "labCash";
            this.labCash.Size = new System.Drawing.Size(90, 23);
            this.labCash.TabIndex = 6;
            this.labCash.Text = "现金：";
            this.labCash.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCash
            // 
            this.txtCash.Location = new System.Drawing.Point(115, 106);
            this.txtCash.Name = "txtCash";
            this.txtCash.Size = new System.Drawing.Size(150, 21);
            this.txtCash.TabIndex = 7;
            this.txtCash.TextChanged += new System.EventHandler(this.Money_TextChanged);
            this.txtCash.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Money_KeyPress);
            // 
            // labBank
            // 
            this.labBank.Location = new System.Drawing.Point(20, 135);
            this.labBank.Name = "labBank";
            this.labBank.Size = new System.Drawing.Size(90, 23);
            this.labBank.TabIndex = 8;
            this.labBank.Text = "银行卡：";
            this.labBank.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtBank
            // 
            this.txtBank.Location = new System.Drawing.Point(115, 136);
            this.txtBank.Name = "txtBank";
            this.txtBank.Size = new System.Drawing.Size(150, 21);
            this.txtBank.TabIndex = 9;
            this.txtBank.TextChanged += new System.EventHandler(this.Money_TextChanged);
            this.txtBank.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Money_KeyPress);
            // 
            // labCoupon
            // 
            this.labCoupon.Location = new System.Drawing.Point(20, 165);
            this.labCoupon.Name = "labCoupon";
            this.labCoupon.Size = new System.Drawing.Size(90, 23);
            this.labCoupon.TabIndex = 10;
            this.labCoupon.Text = "优惠券：";
            this.labCoupon.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCoupon
            // 
            this.txtCoupon.Location = new System.Drawing.Point(115, 166);
            this.txtCoupon.Name = "txtCoupon";
            this.txtCoupon.Size = new System.Drawing.Size(150, 21);
            this.txtCoupon.TabIndex = 11;
            this.txtCoupon.TextChanged += new System.EventHandler(this.Money_TextChanged);
            this.txtCoupon.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Money_KeyPress);
            // 
            // labSaveCash
            // 
            this.labSaveCash.Location = new System.Drawing.Point(20, 195);
            this.labSaveCash.Name = "labSaveCash";
            this.labSaveCash.Size = new System.Drawing.Size(90, 23);
            this.labSaveCash.TabIndex = 12;
            this.labSaveCash.Text = "卡内余额：";
            this.labSaveCash.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtSaveCash
            // 
            this.txtSaveCash.Location = new System.Drawing.Point(115, 196);
            this.txtSaveCash.Name = "txtSaveCash";
            this.txtSaveCash.Size = new System.Drawing.Size(150, 21);
            this.txtSaveCash.TabIndex = 13;
            this.txtSaveCash.TextChanged += new System.EventHandler(this.Money_TextChanged);
            this.txtSaveCash.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Money_KeyPress);
            // 
            // labFree
            // 
            this.labFree.Location = new System.Drawing.Point(20, 225);
            this.labFree.Name = "labFree";
            this.labFree.Size = new System.Drawing.Size(90, 23);
            this.labFree.TabIndex = 14;
            this.labFree.Text = "免单：";
            this.labFree.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtFree
            // 
            this.txtFree.Location = new System.Drawing.Point(115, 226);
            this.txtFree.Name = "txtFree";
            this.txtFree.Size = new System.Drawing.Size(150, 21);
            this.txtFree.TabIndex = 15;
            this.txtFree.TextChanged += new System.EventHandler(this.Money_TextChanged);
            this.txtFree.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Money_KeyPress);
            // 
            // labCredit
            // 
            this.labCredit.Location = new System.Drawing.Point(20, 255);
            this.labCredit.Name = "labCredit";
            this.labCredit.Size = new System.Drawing.Size(90, 23);
            this.labCredit.TabIndex = 16;
            this.labCredit.Text = "挂帐：";
            this.labCredit.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCredit
            // 
            this.txtCredit.Location = new System.Drawing.Point(115, 256);
            this.txtCredit.Name = "txtCredit";
            this.txtCredit.Size = new System.Drawing.Size(150, 21);
            this.txtCredit.TabIndex = 17;
            this.txtCredit.TextChanged += new System.EventHandler(this.Money_TextChanged);
            this.txtCredit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Money_KeyPress);
            // 
            // labPiont
            // 
            this.labPiont.Location = new System.Drawing.Point(20, 285);
            this.labPiont.Name = "labPiont";
            this.labPiont.Size = new System.Drawing.Size(90, 23);
            this.labPiont.TabIndex = 18;
            this.labPiont.Text = "使用积分：";
            this.labPiont.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtPiont
            // 
            this.txtPiont.Location = new System.Drawing.Point(115, 286);
            this.txtPiont.Name = "txtPiont";
            this.txtPiont.Size = new System.Drawing.Size(150, 21);
            this.txtPiont.TabIndex = 19;
            this.txtPiont.TextChanged += new System.EventHandler(this.Money_TextChanged);
            this.txtPiont.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Money_KeyPress);
            // 
            // labPiontCash
            // 
            this.labPiontCash.Location = new System.Drawing.Point(20, 315);
            this.labPiontCash.Name = "labPiontCash";
            this.labPiontCash.Size = new System.Drawing.Size(90, 23);
            this.labPiontCash.TabIndex = 20;
            this.labPiontCash.Text = "积分抵现：";
            this.labPiontCash.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtPiontCash
            // 
            this.txtPiontCash.Location = new System.Drawing.Point(115, 316);
            this.txtPiontCash.Name = "txtPiontCash";
            this.txtPiontCash.Size = new System.Drawing.Size(150, 21);
            this.txtPiontCash.TabIndex = 21;
            this.txtPiontCash.TextChanged += new System.EventHandler(this.Money_TextChanged);
            this.txtPiontCash.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Money_KeyPress);
            // 
            // labCashDueCaption
            // 
            this.labCashDueCaption.Location = new System.Drawing.Point(20, 345);
            this.labCashDueCaption.Name = "labCashDueCaption";
            this.labCashDueCaption.Size = new System.Drawing.Size(90, 23);
            this.labCashDueCaption.TabIndex = 22;
            this.labCashDueCaption.Text = "还需现金：";
            this.labCashDueCaption.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labCashDue
            // 
            this.labCashDue.Location = new System.Drawing.Point(115, 345);
            this.labCashDue.Name = "labCashDue";
            this.labCashDue.Size = new System.Drawing.Size(90, 23);
            this.labCashDue.TabIndex = 23;
            this.labCashDue.Text = "0";
            // 
            // labChangeCaption
            // 
            this.labChangeCaption.Location = new System.Drawing.Point(200, 345);
            this.labChangeCaption.Name = "labChangeCaption";
            this.labChangeCaption.Size = new System.Drawing.Size(90, 23);
            this.labChangeCaption.TabIndex = 24;
            this.labChangeCaption.Text = "找零：";
            this.labChangeCaption.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labChange
            // 
            this.labChange.Location = new System.Drawing.Point(295, 345);
            this.labChange.Name = "labChange";
            this.labChange.Size = new System.Drawing.Size(90, 23);
            this.labChange.TabIndex = 25;
            this.labChange.Text = "0";
            // 
            // chkPrint
            // 
            this.chkPrint.Location = new System.Drawing.Point(40, 380);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.Size = new System.Drawing.Size(100, 23);
            this.chkPrint.TabIndex = 26;
            this.chkPrint.Text = "打印小票";
            // 
            // btnOk
            // 
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOk.Location = new System.Drawing.Point(200, 380);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOk.TabIndex = 27;
            this.btnOk.Text = "结账";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Location = new System.Drawing.Point(290, 380);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 28;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmCheckOut
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(420, 420);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.chkPrint);
            this.Controls.Add(this.labChange);
            this.Controls.Add(this.labChangeCaption);
            this.Controls.Add(this.labCashDue);
            this.Controls.Add(this.labCashDueCaption);
            this.Controls.Add(this.txtPiontCash);
            this.Controls.Add(this.labPiontCash);
            this.Controls.Add(this.txtPiont);
            this.Controls.Add(this.labPiont);
            this.Controls.Add(this.txtCredit);
            this.Controls.Add(this.labCredit);
            this.Controls.Add(this.txtFree);
            this.Controls.Add(this.labFree);
            this.Controls.Add(this.txtSaveCash);
            this.Controls.Add(this.labSaveCash);
            this.Controls.Add(this.txtCoupon);
            this.Controls.Add(this.labCoupon);
            this.Controls.Add(this.txtBank);
            this.Controls.Add(this.labBank);
            this.Controls.Add(this.txtCash);
            this.Controls.Add(this.labCash);
            this.Controls.Add(this.labCard);
            this.Controls.Add(this.labCardCaption);
            this.Controls.Add(this.labTotal);
            this.Controls.Add(this.labTotalCaption);
            this.Controls.Add(this.labDue);
            this.Controls.Add(this.labDueCaption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCheckOut";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "结账";
            this.Load += new System.EventHandler(this.FrmCheckOut_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labDueCaption;
        private DevComponents.DotNetBar.LabelX labDue;
        private DevComponents.DotNetBar.LabelX labTotalCaption;
        private DevComponents.DotNetBar.LabelX labTotal;
        private DevComponents.DotNetBar.LabelX labCardCaption;
        private DevComponents.DotNetBar.LabelX labCard;
        private DevComponents.DotNetBar.LabelX labCash;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCash;
        private DevComponents.DotNetBar.LabelX labBank;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBank;
        private DevComponents.DotNetBar.LabelX labCoupon;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCoupon;
        private DevComponents.DotNetBar.LabelX labSaveCash;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSaveCash;
        private DevComponents.DotNetBar.LabelX labFree;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFree;
        private DevComponents.DotNetBar.LabelX labCredit;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCredit;
        private DevComponents.DotNetBar.LabelX labPiont;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPiont;
        private DevComponents.DotNetBar.LabelX labPiontCash;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPiontCash;
        private DevComponents.DotNetBar.LabelX labCashDueCaption;
        private DevComponents.DotNetBar.LabelX labCashDue;
        private DevComponents.DotNetBar.LabelX labChangeCaption;
        private DevComponents.DotNetBar.LabelX labChange;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPrint;
        private DevComponents.DotNetBar.ButtonX btnOk;
        private DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
