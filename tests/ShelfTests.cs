/*
 * Checks that a WoodenShelf, built after three global actions are stored, lays out one
 * image-bearing tile in its single TableLayoutPanel for each action stored with true, ordered by
 * action name rather than label.
 */
using Gesturs.UI.FrontScreenUI;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Gesturs.Tests
{
    [Collection("Gesturs")]
    public class ShelfTests
    {
        [Fact]
        public void TheShelfHoldsATilePerGlobalActionWithARecordedGestureInActionNameOrder()
        {
            GestursFixture.ClearGlobalActions();
            GestursFixture.StoreAction("Shelf 3", "Shelf Alpha", true);
            GestursFixture.StoreAction("Shelf 1", "Shelf Zed", true);
            GestursFixture.StoreAction("Shelf 2", "Shelf Never Drawn", false);

            using (WoodenShelf shelf = new WoodenShelf())
            {
                ImageWithLabelUserControl[] tiles = shelf.Controls.OfType<TableLayoutPanel>().Single().Controls.Cast<ImageWithLabelUserControl>().ToArray();

                // "Shelf 1" sorts before "Shelf 3", so Zed comes ahead of Alpha even though Alpha
                // sorts first by label; "Shelf 2" was stored with false and must not appear.
                Assert.Equal(new[] { "Shelf Zed", "Shelf Alpha" }, tiles.Select(t => t.label1.Text));
                Assert.All(tiles, t => Assert.NotNull(t.label2.Image));
            }
        }
    }
}
