namespace WELRONIA.UI.Goods
{
    partial class FrmNewAlter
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
            this.labArtNo = new DevComponents.DotNetBar.LabelX();
            this.txtArtNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labGoodsName = new DevComponents.DotNetBar.LabelX();
            this.txtGoodsName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labGoodsType = new DevComponents.DotNetBar.LabelX();
            this.cboGoodsType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labSeries = new DevComponents.DotNetBar.LabelX();
            this.cboSeries = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labSpecification = new DevComponents.DotNetBar.LabelX();
            this.txtSpecification = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labModel = new DevComponents.DotNetBar.LabelX();
            this.txtModel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labUnit = new DevComponents.DotNetBar.LabelX();
            this.cboUnit = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labPlaceOfOrigin = new DevComponents.DotNetBar.LabelX();
            this.txtPlaceOfOrigin = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labPrice = new DevComponents.DotNetBar.LabelX();
            this.txtPrice = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labCost = new DevComponents.DotNetBar.LabelX();
            this.txtCost = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labBarCode = new DevComponents.DotNetBar.LabelX();
            this.txtBarCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labAbbreviation = new DevComponents.DotNetBar.LabelX();
            this.txtAbbreviation = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labMinStock = new DevComponents.DotNetBar.LabelX();
            this.txtMinStock = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labIsUsing = new DevComponents.DotNetBar.LabelX();
            this.chkIsUsing = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labDescription = new DevComponents.DotNetBar.LabelX();
            this.txtDescription = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labArtNo
            // 
            this.labArtNo.Location = new System.Drawing.Point(15, 15);
            this.labArtNo.Name = "labArtNo";
            this.labArtNo.Size = new System.Drawing.Size(70, 21);
            this.labArtNo.TabIndex = 0;
            this.labArtNo.Text = "编号：";
            // 
            // txtArtNo
            // 
            this.txtArtNo.Border.Class = "TextBoxBorder";
            this.txtArtNo.Location = new System.Drawing.Point(90, 15);
            this.txtArtNo.MaxLength = 50;
            this.txtArtNo.Name = "txtArtNo";
            this.txtArtNo.Size = new System.Drawing.Size(160, 21);
            this.txtArtNo.TabIndex = 1;
            // 
            // labGoodsName
            // 
            this.labGoodsName.Location = new System.Drawing.Point(265, 15);
            this.labGoodsName.Name = "labGoodsName";
            this.labGoodsName.Size = new System.Drawing.Size(70, 21);
            this.labGoodsName.TabIndex = 2;
            this.labGoodsName.Text = "名称：";
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.Border.Class = "TextBoxBorder";
            this.txtGoodsName.Location = new System.Drawing.Point(340, 15);
            this.txtGoodsName.MaxLength = 50;
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Size = new System.Drawing.Size(160, 21);
            this.txtGoodsName.TabIndex = 3;
            // 
            // labGoodsType
            // 
            this.labGoodsType.Location = new System.Drawing.Point(15, 45);
            this.labGoodsType.Name = "labGoodsType";
            this.labGoodsType.Size = new System.Drawing.Size(70, 21);
            this.labGoodsType.TabIndex = 4;
            this.labGoodsType.Text = "类型：";
            // 
            // cboGoodsType
            // 
            this.cboGoodsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGoodsType.Location = new System.Drawing.Point(90, 45);
            this.cboGoodsType.Name = "cboGoodsType";
            this.cboGoodsType.Size = new System.Drawing.Size(160, 21);
            this.cboGoodsType.TabIndex = 5;
            // 
            // labSeries
            // 
            this.labSeries.Location = new System.Drawing.Point(265, 45);
            this.labSeries.Name = "labSeries";
            this.labSeries.Size = new System.Drawing.Size(70, 21);
            this.labSeries.TabIndex = 6;
            this.labSeries.Text = "系列：";
            // 
            // cboSeries
            // 
            this.cboSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSeries.Location = new System.Drawing.Point(340, 45);
            this.cboSeries.Name = "cboSeries";
            this.cboSeries.Size = new System.Drawing.Size(160, 21);
            this.cboSeries.TabIndex = 7;
            // 
            // labSpecification
            // 
            this.labSpecification.Location = new System.Drawing.Point(15, 75);
            this.labSpecification.Name = "labSpecification";
            this.labSpecification.Size = new System.Drawing.Size(70, 21);
            this.labSpecification.TabIndex = 8;
            this.labSpecification.Text = "规格：";
            // 
            // txtSpecification
            // 
            this.txtSpecification.Border.Class = "TextBoxBorder";
            this.txtSpecification.Location = new System.Drawing.Point(90, 75);
            this.txtSpecification.MaxLength = 50;
            this.txtSpecification.Name = "txtSpecification";
            this.txtSpecification.Size = new System.Drawing.Size(160, 21);
            this.txtSpecification.TabIndex = 9;
            // 
            // labModel
            // 
            this.labModel.Location = new System.Drawing.Point(265, 75);
            this.labModel.Name = "labModel";
            this.labModel.Size = new System.Drawing.Size(70, 21);
            this.labModel.TabIndex = 10;
            this.labModel.Text = "型号：";
            // 
            // txtModel
            // 
            this.txtModel.Border.Class = "TextBoxBorder";
            this.txtModel.Location = new System.Drawing.Point(340, 75);
            this.txtModel.MaxLength = 50;
            this.txtModel.Name = "txtModel";
            this.txtModel.Size = new System.Drawing.Size(160, 21);
            this.txtModel.TabIndex = 11;
            // 
            // labUnit
            // 
            this.labUnit.Location = new System.Drawing.Point(15, 105);
            this.labUnit.Name = "labUnit";
            this.labUnit.Size = new System.Drawing.Size(70, 21);
            this.labUnit.TabIndex = 12;
            this.labUnit.Text = "单位：";
            // 
            // cboUnit
            // 
            this.cboUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnit.Location = new System.Drawing.Point(90, 105);
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.Size = new System.Drawing.Size(160, 21);
            this.cboUnit.TabIndex = 13;
            // 
            // labPlaceOfOrigin
            // 
            this.labPlaceOfOrigin.Location = new System.Drawing.Point(265, 105);
            this.labPlaceOfOrigin.Name = "labPlaceOfOrigin";
            this.labPlaceOfOrigin.Size = new System.Drawing.Size(70, 21);
            this.labPlaceOfOrigin.TabIndex = 14;
            this.labPlaceOfOrigin.Text = "产地：";
            // 
            // txtPlaceOfOrigin
            // 
            this.txtPlaceOfOrigin.Border.Class = "TextBoxBorder";
            this.txtPlaceOfOrigin.Location = new System.Drawing.Point(340, 105);
            this.txtPlaceOfOrigin.MaxLength = 200;
            this.txtPlaceOfOrigin.Name = "txtPlaceOfOrigin";
            this.txtPlaceOfOrigin.Size = new System.Drawing.Size(160, 21);
            this.txtPlaceOfOrigin.TabIndex = 15;
            // 
            // labPrice
            // 
            this.labPrice.Location = new System.Drawing.Point(15, 135);
            this.labPrice.Name = "labPrice";
            this.labPrice.Size = new System.Drawing.Size(70, 21);
            this.labPrice.TabIndex = 16;
            this.labPrice.Text = "零售价：";
            // 
            // txtPrice
            // 
            this.txtPrice.Border.Class = "TextBoxBorder";
            this.txtPrice.Location = new System.Drawing.Point(90, 135);
            this.txtPrice.MaxLength = 10;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(160, 21);
            this.txtPrice.TabIndex = 17;
            // 
            // labCost
            // 
            this.labCost.Location = new System.Drawing.Point(265, 135);
            this.labCost.Name = "labCost";
            this.labCost.Size = new System.Drawing.Size(70, 21);
            this.labCost.TabIndex = 18;
            this.labCost.Text = "成本：";
            // 
            // txtCost
            // 
            this.txtCost.Border.Class = "TextBoxBorder";
            this.txtCost.Location = new System.Drawing.Point(340, 135);
            this.txtCost.MaxLength = 10;
            this.txtCost.Name = "txtCost";
            this.txtCost.Size = new System.Drawing.Size(160, 21);
            this.txtCost.TabIndex = 19;
            // 
            // labBarCode
            // 
            this.labBarCode.Location = new System.Drawing.Point(15, 165);
            this.labBarCode.Name = "labBarCode";
            this.labBarCode.Size = new System.Drawing.Size(70, 21);
            this.labBarCode.TabIndex = 20;
            this.labBarCode.Text = "条码：";
            // 
            // txtBarCode
            // 
            this.txtBarCode.Border.Class = "TextBoxBorder";
            this.txtBarCode.Location = new System.Drawing.Point(90, 165);
            this.txtBarCode.MaxLength = 50;
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(160, 21);
            this.txtBarCode.TabIndex = 21;
            // 
            // labAbbreviation
            // 
            this.labAbbreviation.Location = new System.Drawing.Point(265, 165);
            this.labAbbreviation.Name = "labAbbreviation";
            this.labAbbreviation.Size = new System.Drawing.Size(70, 21);
            this.labAbbreviation.TabIndex = 22;
            this.labAbbreviation.Text = "简写码：";
            // 
            // txtAbbreviation
            // 
            this.txtAbbreviation.Border.Class = "TextBoxBorder";
            this.txtAbbreviation.Location = new System.Drawing.Point(340, 165);
            this.txtAbbreviation.MaxLength = 50;
            this.txtAbbreviation.Name = "txtAbbreviation";
            this.txtAbbreviation.Size = new System.Drawing.Size(160, 21);
            this.txtAbbreviation.TabIndex = 23;
            // 
            // labMinStock
            // 
            this.labMinStock.Location = new System.Drawing.Point(15, 195);
            this.labMinStock.Name = "labMinStock";
            this.labMinStock.Size = new System.Drawing.Size(70, 21);
            this.labMinStock.TabIndex = 24;
            this.labMinStock.Text = "最低库存：";
            // 
            // txtMinStock
            // 
            this.txtMinStock.Border.Class = "TextBoxBorder";
            this.txtMinStock.Location = new System.Drawing.Point(90, 195);
            this.txtMinStock.MaxLength = 9;
            this.txtMinStock.Name = "txtMinStock";
            this.txtMinStock.Size = new System.Drawing.Size(160, 21);
            this.txtMinStock.TabIndex = 25;
            // 
            // labIsUsing
            // 
            this.labIsUsing.Location = new System.Drawing.Point(265, 195);
            this.labIsUsing.Name = "labIsUsing";
            this.labIsUsing.Size = new System.Drawing.Size(70, 21);
            this.labIsUsing.TabIndex = 26;
            this.labIsUsing.Text = "启用：";
            // 
            // chkIsUsing
            // 
            this.chkIsUsing.Location = new System.Drawing.Point(340, 195);
            this.chkIsUsing.Name = "chkIsUsing";
            this.chkIsUsing.Size = new System.Drawing.Size(160, 21);
            this.chkIsUsing.TabIndex = 27;
            // 
            // labDescription
            // 
            this.labDescription.Location = new System.Drawing.Point(15, 225);
            this.labDescription.Name = "labDescription";
            this.labDescription.Size = new System.Drawing.Size(70, 21);
            this.labDescription.TabIndex = 28;
            this.labDescription.Text = "描述：";
            // 
            // txtDescription
            // 
            this.txtDescription.Border.Class = "TextBoxBorder";
            this.txtDescription.Location = new System.Drawing.Point(90, 225);
            this.txtDescription.MaxLength = 200;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(410, 21);
            this.txtDescription.TabIndex = 29;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(330, 265);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 30;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(425, 265);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 31;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmNewAlter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 305);
            this.Controls.Add(this.labArtNo);
            this.Controls.Add(this.txtArtNo);
            this.Controls.Add(this.labGoodsName);
            this.Controls.Add(this.txtGoodsName);
            this.Controls.Add(this.labGoodsType);
            this.Controls.Add(this.cboGoodsType);
            this.Controls.Add(this.labSeries);
            this.Controls.Add(this.cboSeries);
            this.Controls.Add(this.labSpecification);
            this.Controls.Add(this.txtSpecification);
            this.Controls.Add(this.labModel);
            this.Controls.Add(this.txtModel);
            this.Controls.Add(this.labUnit);
            this.Controls.Add(this.cboUnit);
            this.Controls.Add(this.labPlaceOfOrigin);
            this.Controls.Add(this.txtPlaceOfOrigin);
            this.Controls.Add(this.labPrice);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.labCost);
            this.Controls.Add(this.txtCost);
            this.Controls.Add(this.labBarCode);
            this.Controls.Add(this.txtBarCode);
            this.Controls.Add(this.labAbbreviation);
            this.Controls.Add(this.txtAbbreviation);
            this.Controls.Add(this.labMinStock);
            this.Controls.Add(this.txtMinStock);
            this.Controls.Add(this.labIsUsing);
            this.Controls.Add(this.chkIsUsing);
            this.Controls.Add(this.labDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNewAlter";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "商品详细";
            this.Load += new System.EventHandler(this.FrmNewAlter_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.LabelX labArtNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtArtNo;
        private DevComponents.DotNetBar.LabelX labGoodsName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGoodsName;
        private DevComponents.DotNetBar.LabelX labGoodsType;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboGoodsType;
        private DevComponents.DotNetBar.LabelX labSeries;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboSeries;
        private DevComponents.DotNetBar.LabelX labSpecification;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSpecification;
        private DevComponents.DotNetBar.LabelX labModel;
        private DevComponents.DotNetBar.Controls.TextBoxX txtModel;
        private DevComponents.DotNetBar.LabelX labUnit;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboUnit;
        private DevComponents.DotNetBar.LabelX labPlaceOfOrigin;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPlaceOfOrigin;
        private DevComponents.DotNetBar.LabelX labPrice;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPrice;
        private DevComponents.DotNetBar.LabelX labCost;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCost;
        private DevComponents.DotNetBar.LabelX labBarCode;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBarCode;
        private DevComponents.DotNetBar.LabelX labAbbreviation;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAbbreviation;
        private DevComponents.DotNetBar.LabelX labMinStock;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMinStock;
        private DevComponents.DotNetBar.LabelX labIsUsing;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkIsUsing;
        private DevComponents.DotNetBar.LabelX labDescription;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDescription;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnClose;
    }
}
