/*
 * Purchase-request editor built on the stock-bill form. Save and Send each build a fresh request
 * from the screen and go through SaveDan, which picks insert, edit or send depending on whether a
 * request is already stored. _savedDan remembers the last stored request, so later saves edit it
 * and printing can use its id. A successful send locks the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.Common;
using WELRONIA.Models.GoodsManage;

namespace WELRONIA.UI.Goods
{
    /// <summary>
    /// 要货：本人仓库向总部要的商品和数量。保存为未提交（State 0），可再修改；发送后为未处理（State 1），不再修改。
    /// </summary>
    public class FrmPurchaseEdit : FrmStockBillEdit
    {
        /// <summary>已保存的要货单（未保存时为 null）</summary>
        private InvCaiGouDan _savedDan;

        public FrmPurchaseEdit()
        {
            Text = "要货";
            labFromWho.Text = "联系人：";
            labRemark.Text = "电话：";
            // The inherited sender and remark fields are reused for the contact and the phone
            // number, and the send button is shown.
            labFromWho.Visible = txtFromWho.Visible = btnSend.Visible = true;
        }

        protected override string SerialPrefix => "YH";

        protected override void SendBill()
        {
            SaveDan("1");
        }

        protected override void SaveBill()
        {
            SaveDan("0");
        }

        private void SaveDan(string state)
        {
            InvCaiGouDan dan = BuildDan(state);
            ResultMessage result;
            // Once a request is stored, every save or send edits that record and keeps its id and
            // first creation time in place of the fresh DateTime.Now from BuildDan. A send with no
            // earlier save goes through PullSignal with the goods lines.
            if (_savedDan != null)
            {
                dan.CaiGouDanId = _savedDan.CaiGouDanId;
                dan.CreatTime = _savedDan.CreatTime;
                result = ServiceManager.InvCaiGouDanService.EditInvCaiGouDan(dan);
            }
            else if (state == "0")
            {
                result = ServiceManager.InvCaiGouDanService.InsertInvCaiGouDan(dan);
            }
            else
            {
                result = ServiceManager.InvCaiGouDanService.PullSignal(dan, dan.VirtualInvCaiGouDanGoods.ToList());
            }
            // 这几个方法成功时的消息都是“修改成功”
            if (result.Message != "修改成功")
            {
                MessageBox.Show(result.Message);
                return;
            }
            // This is reached only on success, so the next save edits this request instead of
            // inserting it again.
            _savedDan = dan;
            MessageBox.Show(state == "0" ? "要货单已保存！" : "要货单已发送！");
            if (state == "1")
            {
                Lock();
            }
        }

        /// <summary>打印：保存后按要货单 id，未保存时给界面上的要货单</summary>
        protected override void Print()
        {
            FrmOrderReport form = new FrmOrderReport();
            // An unsaved request is printed straight from the screen with state 0.
            form.Tag = _savedDan != null ? (object)_savedDan.CaiGouDanId : BuildDan("0");
            form.ShowDialog();
        }

        private InvCaiGouDan BuildDan(string state)
        {
            // WarehouseId must appear in Warehouses, because First throws when nothing matches.
            // Each line becomes a request row holding its GoodsId and requested count.
            return new InvCaiGouDan
            {
                CaiGouDanNo = labDanNo.Text,
                CreatTime = DateTime.Now,
                Creator = CurrentUser.Userid,
                State = state,
                DeptID = CurrentUser.Department,
                WarehouseId = WarehouseId,
                AboutPeople = txtFromWho.Text.Trim(),
                Tel = txtRemark.Text.Trim(),
                Description = txtDescription.Text.Trim(),
                VirtualDeptName = CurrentUser.DepartmentName,
                VirtualWarehouseName = Warehouses.First(w => w.WarehouseId == WarehouseId).WarehouseName,
                VirtualInvCaiGouDanGoods = Lines.Select(g => new InvCaiGouDanGoods { GoodsId = g.GoodsId, CaiGouShu = g.VirtualPurchaseGoodsNum }).ToList(),
                VirtualInvGoodsGoods = Lines.ToList()
            };
        }
    }
}
