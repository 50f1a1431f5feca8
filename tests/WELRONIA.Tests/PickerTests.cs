/*
 * Checks that the gift editor's CheckGiftNum rejects a goods row asking for more than its stock,
 * and returns null once the count equals the stock.
 */
using System.Collections.Generic;
using WELRONIA.Models.MemberManager;
using WELRONIA.UI.Project;
using Xunit;

namespace WELRONIA.Tests
{
    /// <summary>The gift editor (FrmGiftItemAlter) as the top-up and new-card screens open it.</summary>
    public class PickerTests
    {
        [Fact]
        public void AlteredGiftGoodsCannotExceedTheStockLeft()
        {
            var goods = new GiftInfo { ProductId = 1, VirtualGiftName = "补水面膜", VirtualGiftNum = 4, VirtualWarehouseProductNum = 3 };
            var alter = new FrmGiftItemAlter(new List<GiftInfo> { new GiftInfo { ProjectId = 1, VirtualGiftNum = 9 }, goods });

            Assert.Equal("补水面膜 的赠送数量不能超过库存 3！", alter.CheckGiftNum());
            // 3 asked against 3 in stock passes, so a count equal to the stock is allowed.
            goods.VirtualGiftNum = 3;
            Assert.Null(alter.CheckGiftNum());
        }
    }
}
