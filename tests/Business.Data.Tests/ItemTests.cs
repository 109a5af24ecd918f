/*
 * Checks item unit and price lookups in GlobalUtil and Items on a fixture with box unit 2 of 12
 * pieces and a unit 3 whose alt_qty is 0.
 */
using System.Collections.Generic;
using Business.Data;
using Business.Data.Common;
using Xunit;

namespace Business.Data.Tests
{
    public class ItemTests
    {
        /// <summary>
        /// A fresh item per call, so no test sees another test's changes.
        /// </summary>
        private static Items Item()
        {
            return new Items
            {
                itemUom = new List<Item_uom>
                {
                    new Item_uom { alt_Unit = 2, alt_qty = 12, selling_rate = 90 },
                    new Item_uom { alt_Unit = 3, alt_qty = 0 }
                }
            };
        }

        [Fact]
        public void UnitFactorOfAnItem()
        {
            Assert.Equal(12, GlobalUtil.Instance.getItemUOM(Item(), 2));
            // An unknown unit and a zero alt_qty both give 1, and a null item gives 0.
            Assert.Equal(1, GlobalUtil.Instance.getItemUOM(Item(), 7));
            Assert.Equal(1, GlobalUtil.Instance.getItemUOM(Item(), 3));
            Assert.Equal(0, GlobalUtil.Instance.getItemUOM(null, 2));
        }

        [Fact]
        public void SellingRateOfAnAlternateUnit()
        {
            Assert.Equal(90, GlobalUtil.Instance.getItemUOMSellingRate(Item(), 2));
            // A unit with no matching row gives a rate of 0.
            Assert.Equal(0, GlobalUtil.Instance.getItemUOMSellingRate(Item(), 0));
        }

        [Fact]
        public void AlternateQuantity()
        {
            // Quantity 3 with alt_qty 12 and base_qty 1 gives 36, and base_qty 0 gives 0.
            Assert.Equal(36, GlobalUtil.Instance.getItemAltQty(new Item_uom { alt_qty = 12, base_qty = 1 }, 3));
            Assert.Equal(0, GlobalUtil.Instance.getItemAltQty(new Item_uom { alt_qty = 12, base_qty = 0 }, 3));
        }

        [Fact]
        public void PriceComesFromTheFirstRate()
        {
            var item = new Items
            {
                itemRates = new List<Item_rates> { new Item_rates { rate = 45, mrp = 50 }, new Item_rates { rate = 40, mrp = 48 } }
            };
            // Only the first rate row counts, and with no rows both prices are 0.
            Assert.Equal(45, item.selling_rate);
            Assert.Equal(50, item.mrp);

            var unpriced = new Items();
            Assert.Equal(0, unpriced.selling_rate);
            Assert.Equal(0, unpriced.mrp);
        }
    }
}
