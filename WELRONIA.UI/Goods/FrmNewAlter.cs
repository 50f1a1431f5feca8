/*
 * Edit form for one goods record. Load looks the goods up by the id in Tag, fills the type, unit
 * and series lists, then copies each field into its control. Save checks the text, writes the
 * controls back into the same loaded object and passes it to the goods service's Update. Both
 * handlers share the object in _goods, so Save relies on Load having found a record.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WELRONIA.Models.GoodsManage;
using WELRONIA.UIProcess;

namespace WELRONIA.UI.Goods
{
    /// <summary>
    /// 商品详细：显示并修改一件商品（Tag 为商品 Id）
    /// </summary>
    public partial class FrmNewAlter : BaseForm
    {
        private InvGoods _goods;

        public FrmNewAlter()
        {
            InitializeComponent();
        }

        private void FrmNewAlter_Load(object sender, EventArgs e)
        {
            // Tag must hold something Convert.ToInt32 accepts; when no goods has that id, the form
            // closes before any list is bound.
            _goods = ServiceManager.InvGoodsService.FindById(Convert.ToInt32(Tag));
            if (_goods == null)
            {
                Close();
                return;
            }
            // The lists are bound before the SelectedValue assignments below, because a value can
            // only be matched against a data source that is already set.
            BindCombox(cboGoodsType, GetEnumerationByTypeCode("GOODSTYPE"), "EnumKey", "EnumValue");
            BindCombox(cboUnit, GetEnumerationByTypeCode("GOODSUNIT"), "EnumKey", "EnumValue");
            BindCombox(cboSeries, ServiceManager.InvSeriesService.FindAll(new InvSeries()), "SeriesName", "SeriesId");
            txtArtNo.Text = _goods.ArtNo;
            txtGoodsName.Text = _goods.GoodsName;
            cboGoodsType.SelectedValue = _goods.GoodsTypeId ?? "";
            cboSeries.SelectedValue = _goods.SeriesId;
            txtSpecification.Text = _goods.Specification;
            txtModel.Text = _goods.Model;
            cboUnit.SelectedValue = _goods.Unit ?? "";
            txtPlaceOfOrigin.Text = _goods.PlaceOfOrigin;
            // "0.##" drops trailing zeros: 12.50 shows as 12.5 and 12.00 as 12.
            txtPrice.Text = _goods.PriceCurrentRetail.ToString("0.##");
            txtCost.Text = _goods.Cost.ToString("0.##");
            txtBarCode.Text = _goods.BarCode;
            txtAbbreviation.Text = _goods.Abbreviation;
            txtMinStock.Text = _goods.MinStock.ToString();
            // The box is checked unless IsUsing is exactly false.
            chkIsUsing.Checked = _goods.IsUsing != false;
            txtDescription.Text = _goods.Description;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal price, cost;
            int minStock;
            // Both checks return before _goods is touched, so a rejected entry leaves the loaded
            // record unchanged.
            if (txtArtNo.Text.Trim().Length == 0 || txtGoodsName.Text.Trim().Length == 0)
            {
                MessageBox.Show("请填写编号和名称！");
                return;
            }
            if (!decimal.TryParse(txtPrice.Text, out price) || !decimal.TryParse(txtCost.Text, out cost) || !int.TryParse(txtMinStock.Text, out minStock))
            {
                MessageBox.Show("零售价、成本和最低库存须为数字！");
                return;
            }
            _goods.ArtNo = txtArtNo.Text.Trim();
            _goods.GoodsName = txtGoodsName.Text.Trim();
            _goods.GoodsTypeId = (string)cboGoodsType.SelectedValue;
            // Convert.ToInt32 turns a null selection into 0.
            _goods.SeriesId = Convert.ToInt32(cboSeries.SelectedValue);
            _goods.Specification = txtSpecification.Text.Trim();
            _goods.Model = txtModel.Text.Trim();
            _goods.Unit = (string)cboUnit.SelectedValue;
            _goods.PlaceOfOrigin = txtPlaceOfOrigin.Text.Trim();
            _goods.PriceCurrentRetail = price;
            _goods.Cost = cost;
            _goods.BarCode = txtBarCode.Text.Trim();
            _goods.Abbreviation = txtAbbreviation.Text.Trim();
            _goods.MinStock = minStock;
            _goods.IsUsing = chkIsUsing.Checked;
            _goods.Description = txtDescription.Text.Trim();
            // The service's message is shown whatever the outcome, and the form stays open for
            // further edits.
            MessageBox.Show(ServiceManager.InvGoodsService.Update(_goods).Message);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private static void BindCombox<T>(ComboBox combox, IList<T> list, string displayMember, string valueMember)
        {
            // The display and value members are set before DataSource, so the list is bound with
            // them already in place.
            combox.DisplayMember = displayMember;
            combox.ValueMember = valueMember;
            combox.DataSource = list;
        }
    }
}
