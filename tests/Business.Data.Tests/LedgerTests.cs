/*
 * Checks the ledger balance helpers of GlobalUtil: running balances numbered from 1 and labelled
 * Dr or Cr, the cash variant that reads voucher types, and single-entry balances.
 */
using System.Collections.Generic;
using System.Linq;
using Business.Data;
using Business.Data.Common;
using Xunit;

namespace Business.Data.Tests
{
    public class LedgerTests
    {
        /// <summary>
        /// Builds an entry with only credit, debit and voucher type set.
        /// </summary>
        private static General_Ledger Entry(decimal? credit, decimal? debit, string vratype = null)
        {
            return new General_Ledger { credit = credit, debit = debit, vratype = vratype };
        }

        [Fact]
        public void RunningBalanceNumbersEntriesAndLabelsTheSign()
        {
            var ledger = GlobalUtil.Instance.GetRunningBalance(new List<General_Ledger>
            {
                Entry(100, null), Entry(null, 150), Entry(80, null)
            });

            // Ids are ulong values 1, 2 and 3, boxed as objects for the comparison.
            Assert.Equal(new object[] { 1UL, 2UL, 3UL }, ledger.Select(l => l.Id));
            // Credits add: 100 Cr, then 100 − 150 = −50 shown as 50 Dr, then −50 + 80 = 30 Cr.
            Assert.Equal(new decimal?[] { 100, 50, 30 }, ledger.Select(l => l.balance));
            Assert.Equal(new[] { "Cr", "Dr", "Cr" }, ledger.Select(l => l.type));
        }

        [Fact]
        public void CashRunningBalanceReadsNormalVouchersDebitPositive()
        {
            var ledger = GlobalUtil.Instance.GetRunningBalanceCash(new List<General_Ledger>
            {
                Entry(null, 100, "Normal"), Entry(30, null, "Receipt"), Entry(200, null, "Normal")
            });

            // Debit 100 gives 100 Dr, the Receipt credit 30 raises it to 130 Dr, and the Normal
            // credit 200 leaves 70 Cr.
            Assert.Equal(new decimal?[] { 100, 130, 70 }, ledger.Select(l => l.balance));
            Assert.Equal(new[] { "Dr", "Dr", "Cr" }, ledger.Select(l => l.type));
        }

        [Fact]
        public void SingleEntryBalances()
        {
            // Credit 40 and debit 100 give 60 Dr, while the cash form with credit 100 and debit 40
            // gives 60 Cr.
            var entry = GlobalUtil.Instance.GetBalance(Entry(40, 100));
            Assert.Equal(60, entry.balance);
            Assert.Equal("Dr", entry.type);

            var cash = GlobalUtil.Instance.GetBalanceCash(Entry(100, 40));
            Assert.Equal(60, cash.balance);
            Assert.Equal("Cr", cash.type);
        }
    }
}
