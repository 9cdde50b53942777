/*
 * Checks that goods picked through Shop.WithCart land in the static cart list with their size and
 * price text. The price labels show the sum, 12 + 13.5 = 25.5, and the member sum, 10 + 11 = 21,
 * and ClearButton empties both the list and the total.
 */
using CCWin.SkinControl;
using Xunit;

namespace ZaltaTia.Tests
{
    public class MainWaterTests
    {
        [Fact]
        public void GoodsPickedGoIntoTheCartWithTotals()
        {
            MainWater main = Shop.WithCart("1002");
            SkinListBox cart = MainWater.SkinListBoxS;
            Assert.Equal("少糖/珍珠奶茶 (会员价 10)中杯:12", cart.Items[0].Text);
            Assert.Equal("柠檬茶 (会员价 11)大杯:13.5", cart.Items[1].Text);
            Assert.Equal("总价：25.5", World.Field<SkinLabel>(main, "PriceLab").Text);
            Assert.Equal("会员价：21", World.Field<SkinLabel>(main, "MPriceLab").Text);
            World.Field<SkinButton>(main, "ClearButton").PerformClick();
            Assert.Equal(0, cart.Items.Count);
            Assert.Equal("总价：0", World.Field<SkinLabel>(main, "PriceLab").Text);
            main.Close();
        }
    }
}
