/*
 * Checks derived values on sales and purchase lines and on report rows: profit by transaction
 * type, amounts with and without included tax, and the highlight colour chosen from expiry and
 * stock levels.
 */
using System;
using Business.Data;
using Xunit;

namespace Business.Data.Tests
{
    public class SalesLineTests
    {
        /// <summary>
        /// Profit base for this fixture is 120 − 2 × 50 = 20.
        /// </summary>
        private static Sales_Ledger Line(string type)
        {
            return new Sales_Ledger { type = type, totalAmount = 120, qty = 2, lc = 50 };
        }

        [Fact]
        public void ProfitDependsOnTheTransactionType()
        {
            Assert.Equal(20, Line(cst.Converted_Sales).profit_amount);
            Assert.Equal(-20, Line(cst.Received_from_Branch).profit_amount);
            // The branch transfer type is stored as the enum number in text, "1".
            Assert.Equal(-20, Line(((int)TransferType.Branch_To_Branch).ToString()).profit_amount);
            // Branch receipts and transfers make the profit negative, and an unlisted type gives
            // 0.
            Assert.Equal(0, Line("S").profit_amount);
        }

        [Fact]
        public void LineAmountsAndTax()
        {
            var sale = new Sales_Ledger { totalAmount = 118, vat_amt = 18 };
            // 118 less tax 18 gives 100, and a sales line adds the tax when tax_included is set:
            // 118 + 18 = 136.
            Assert.Equal(100, sale.TotalAmount_AfterTax);
            Assert.Equal(118, sale.amount);
            sale.tax_included = true;
            Assert.Equal(136, sale.amount);

            var purchase = new Purchase_invoice { qty = 10, rate = 5, discount = 2, vat_amt = 4.5m };
            // Purchase: 10 × 5 − 2 + 4.5 = 52.5, and with tax_included the tax is left out, giving
            // 48.
            Assert.Equal(52.5m, purchase.amount);
            purchase.tax_included = true;
            Assert.Equal(48, purchase.amount);
        }

        [Fact]
        public void ReportProfitByType()
        {
            var row = new AnalyseOrderReport { type = "Sales Invoice", totalAmount = 500, qty = 10, lc = 30 };
            // 500 − 10 × 30 = 200 for a sale, negated for a purchase return, and 0 for a sales
            // return.
            Assert.Equal(200, row.Profit);
            row.type = "Purchase Return";
            Assert.Equal(-200, row.Profit);
            row.type = "Sales Return";
            Assert.Equal(0, row.Profit);
        }

        [Fact]
        public void HighlightForExpiryAndReorder()
        {
            // A new entry stays Normal even when expired, and dates are relative to now so the
            // test holds on any day.
            Assert.Equal("Normal", new Sales_Ledger { IsNewEntry = true, expire_dt = DateTime.Now.AddDays(-5) }.BackColor);
            // Expired five days ago gives #efb914, and expiring in 30 days gives #fa795b.
            Assert.Equal("#efb914", new Sales_Ledger { expire_dt = DateTime.Now.AddDays(-5) }.BackColor);
            Assert.Equal("#fa795b", new Sales_Ledger { expire_dt = DateTime.Now.AddDays(30) }.BackColor);

            var maintained = new Sales_Ledger { stock_type = (int)PropStock.Maintain_Stock, item = new Items { reorder_level = 5 }, min_qty = 10, stock_qty = 1 };
            // A maintained item at stock 1 against min_qty 10 gives Yello, while for stock_type 2
            // Yello appears at stock 10 and Normal at stock 1.
            Assert.Equal("Yello", maintained.BackColor);
            var other = new Sales_Ledger { stock_type = 2, item = new Items { reorder_level = 5 }, min_qty = 1, stock_qty = 10 };
            Assert.Equal("Yello", other.BackColor);
            other.stock_qty = 1;
            Assert.Equal("Normal", other.BackColor);
        }
    }
}
