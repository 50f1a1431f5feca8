/*
 * Shows a card-type picker for one customer. Each of the four buttons opens FrmNewCards with a
 * fixed type code plus the stored customer id and type. When that dialog returns OK, this form
 * copies its Tag, sets its own result to OK and closes. The caller then reads the outcome from
 * this form's DialogResult and Tag.
 */
using System;
using System.Windows.Forms;
using WELRONIA.UIProcess;
using WELRONIA.Utility;
using WELRONIA.Models.CashManage;
using WELRONIA.BLL.SysManager;

namespace WELRONIA.UI.Customers
{
    /// <summary>
    /// 会员办卡界面
    /// </summary>
    public partial class FrmAddNewCard : BaseForm
    {
        /// <summary>
        /// -1 and 0 are the values passed on to FrmNewCards when the parameterless constructor is
        /// used.
        /// </summary>
        int _customerId = -1;
        int _customerType = 0;

        public FrmAddNewCard()
        {
            InitializeComponent();
        }

        public FrmAddNewCard(int customerId,int customerType)
        {
            InitializeComponent();
            _customerId = customerId;
            _customerType = customerType;
        }

        private void btnNumCard_Click(object sender, EventArgs e)
        {
            FrmNewCards frm = new FrmNewCards("NUMCARDS",_customerId,_customerType);
            // This modal call blocks until the child closes. Any result other than OK leaves this
            // picker open, so another card type can be chosen.
            DialogResult dr = frm.ShowDialog();

            if (dr == DialogResult.OK)
            {
                this.DialogResult = DialogResult.OK;
                // Passes the child's Tag through unchanged to whoever opened this picker.
                this.Tag = frm.Tag;
                this.Close();
            }
        }

        private void btnCombosCard_Click(object sender, EventArgs e)
        {
            FrmNewCards frm = new FrmNewCards("COMBOSCARDS", _customerId, _customerType);
            DialogResult dr = frm.ShowDialog();

            if (dr == DialogResult.OK)
            {
                this.DialogResult = DialogResult.OK;
                this.Tag = frm.Tag;
                this.Close();
            }
        }

        private void btnPriceCard_Click(object sender, EventArgs e)
        {
            FrmNewCards frm = new FrmNewCards("PRICECARDS", _customerId, _customerType);
            DialogResult dr = frm.ShowDialog();

            if (dr == DialogResult.OK)
            {
                this.DialogResult = DialogResult.OK;
                this.Tag = frm.Tag;
                this.Close();
            }
        }

        private void btnTimeCard_Click(object sender, EventArgs e)
        {
            FrmNewCards frm = new FrmNewCards("TIMECARDS", _customerId, _customerType);
            DialogResult dr = frm.ShowDialog();

            if (dr == DialogResult.OK)
            {
                this.DialogResult = DialogResult.OK;
                this.Tag = frm.Tag;
                this.Close();
            }
        }
    }
}
