using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using WELRONIA.Models.MemberManager;
using WELRONIA.UI.Project;
using Xunit;

namespace WELRONIA.Tests
{
    public class PickerTests
    {
        [Fact]
        public void AlteredGiftGoodsCannotExceedTheStockLeft()
        {
            var goods = new GiftInfo { ProductId = 1, VirtualGiftName = "补水面膜", VirtualGiftNum = 4, VirtualWarehouseProductNum = 3 };
            var gifts = new List<GiftInfo> { new GiftInfo { ProjectId = 1, VirtualGiftNum = 9 }, goods };
            using (var form = new FrmGiftItemAlter(gifts))
            {
                MethodInfo ok = typeof(FrmGiftItemAlter).GetMethod("btnOk_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                ok.Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                Assert.Null(form.Tag);

                goods.VirtualGiftNum = 3;
                ok.Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Same(gifts, form.Tag);
            }
        }
    }
}
