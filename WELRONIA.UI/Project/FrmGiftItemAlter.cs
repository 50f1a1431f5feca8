/*
 * Edits the caller's gift list in place, changing quantities and deleting gifts. The grid is bound
 * to a copy of the list that holds the same objects, so quantity edits go straight into _gifts. OK
 * checks stock first and returns the same list in Tag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.Models.MemberManager;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.Project
{
    /// <summary>
    /// 修改赠送：改赠送的数量，可删除赠送。确定后 Tag 为修改后的 List&lt;GiftInfo&gt;（顺序不变）。
    /// </summary>
    public partial class FrmGiftItemAlter : BaseForm
    {
        private readonly List<GiftInfo> _gifts;

        public FrmGiftItemAlter(List<GiftInfo> gifts)
        {
            InitializeComponent();
            // Keeps the caller's list itself, so deletions and quantity edits reach the caller
            // even if the dialog is cancelled.
            _gifts = gifts;
        }

        private void FrmGiftItemAlter_Load(object sender, EventArgs e)
        {
            // Only the quantity column gets false as its last argument.
            MyGridView.InitGridView(GvGifts, new List<GridColumnEntity>
            {
                new GridColumnEntity("赠送", "VirtualGiftName", "String", true),
                new GridColumnEntity("所属套餐", "VirtualGiftCombosName", "String", true),
                new GridColumnEntity("单价", "Price", "String", true),
                new GridColumnEntity("数量", "VirtualGiftNum", "String", false),
                new GridColumnEntity("库存", "VirtualWarehouseProductNum", "String", true),
                new GridColumnEntity("到期时间", "TimeOut", "String", true)
            });
            BindGifts();
        }

        private void GvGifts_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Runs each time a cell editor opens, passing the editing control to MyGridView with
            // the argument 1.
            MyGridView.ValidateDataGirdViewEditTextBox(sender, e, 1);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in GvGifts.SelectedRows)
            {
                // Works because the grid copy holds the same objects as _gifts; a placeholder row
                // removes nothing.
                _gifts.Remove((GiftInfo)row.DataBoundItem);
            }
            BindGifts();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The check runs before Tag is set, so a failure leaves the dialog open with Tag
            // unchanged.
            string error = CheckGiftNum();
            if (error != null)
            {
                MessageBox.Show(error, "提示");
                return;
            }
            this.Tag = _gifts;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 赠送的商品不能超过库存：超过时返回提示，否则为 null
        /// </summary>
        internal string CheckGiftNum()
        {
            // Only gifts with ProductId > 0 are compared, and only the first one over stock is
            // reported; for example, a quantity of 5 against a stock of 3 yields a message naming
            // 3.
            GiftInfo over = _gifts.FirstOrDefault(g => g.ProductId > 0 && g.VirtualGiftNum > g.VirtualWarehouseProductNum);
            return over == null ? null : over.VirtualGiftName + " 的赠送数量不能超过库存 " + over.VirtualWarehouseProductNum + "！";
        }

        private void BindGifts()
        {
            // 绑定副本（空表时 BindGridView 会加占位对象），行里的对象仍是 _gifts 里的，改数量即改 _gifts
            GridBind<GiftInfo>.BindGridView(GvGifts, new List<GiftInfo>(_gifts));
        }
    }
}
