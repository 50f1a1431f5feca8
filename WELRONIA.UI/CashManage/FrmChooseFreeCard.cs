/*
 * Lets the user pick one free card from a grid. The grid holds cards queried with State "USABLE"
 * and the typed card number, then kept only if IsChange is nonzero. Load sets up the columns and
 * binds once, and the query button rebinds with the current text. OK hands the selected FreeCard
 * back through Tag with DialogResult OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.Models.FreeCardManage;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.CashManage
{
    /// <summary>
    /// 选择体验卡（已卖出、启用的卡，可按卡号查）：确定后 Tag 为选中的 FreeCard
    /// </summary>
    public partial class FrmChooseFreeCard : BaseForm
    {
        public FrmChooseFreeCard()
        {
            InitializeComponent();
        }

        private void FrmChooseFreeCard_Load(object sender, EventArgs e)
        {
            MyGridView.InitGridView(GvFreeCards, new List<GridColumnEntity>
            {
                new GridColumnEntity("卡号", "FreeCardNo"),
                new GridColumnEntity("状态", "VirtualStateName"),
                new GridColumnEntity("剩余次数", "LastedExperienceTime"),
                new GridColumnEntity("售价", "SalePrice"),
                new GridColumnEntity("备注", "Remark")
            });
            BindFreeCards();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            BindFreeCards();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Refuses both an empty selection and a row whose bound FreeCard has an id of 0, so
            // Tag only ever receives a card with a real id; the cast assumes the grid is bound to
            // FreeCard items.
            if (GvFreeCards.SelectedRows.Count == 0 || ((FreeCard)GvFreeCards.SelectedRows[0].DataBoundItem).FreeCardId == 0)
            {
                MessageBox.Show("请选择体验卡！");
                return;
            }
            this.Tag = GvFreeCards.SelectedRows[0].DataBoundItem;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void BindFreeCards()
        {
            // The card number is trimmed before it goes into the filter, so stray spaces in the
            // box do not change the query; the IsChange test is applied in memory to whatever the
            // service returns.
            IList<FreeCard> cards = ServiceManager.FreeCardService.FindAll(new FreeCard { State = "USABLE", FreeCardNo = txtFreeCardNo.Text.Trim() });
            // 只列已卖出的卡（买进的卡还没有顾客）
            GridBind<FreeCard>.BindGridView(GvFreeCards, cards.Where(c => c.IsChange != 0).ToList());
        }
    }
}
