/*
 * Computes ledger balances and unit-of-measure conversions through one lazily created instance.
 * The running-balance methods walk a ledger list in order and write a sequence Id, a Dr/Cr side
 * and the absolute balance back onto the row objects they return. The cash variants flip the sign
 * convention. The item helpers fall back to 1 or 0 when a unit row is missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Business.Data;
using Business.Data.Common;
using Common;
using Dapper;
using System.Data;

namespace Business.Data.Common
{
    public class GlobalUtil
    {
        private static GlobalUtil _instance;
        private GlobalUtil() { }
        public static GlobalUtil Instance {
            get {
                if (_instance == null) {
                    _instance = new GlobalUtil();
                }
                return _instance;
            }
        }

        public List<General_Ledger> GetRunningBalance(List<General_Ledger> lstLedger)
        {
            ulong id = 0;
            decimal balance = 0;
            // ToList runs the lambda at once in list order, so Ids go 1, 2, 3 and the balance
            // carries forward. The input rows themselves are changed. Credit 100 then debit 150
            // gives 100 Cr, then 50 Dr.
            return lstLedger.Select(i => {
                ++id;
                balance += (i.credit ?? 0) - (i.debit ?? 0);
                i.type = balance >= 0 ? "Cr" : "Dr";
                i.Id = id;
                i.balance = Math.Abs(balance);
                return i;
            }).ToList();
        }

        public General_Ledger GetBalance(General_Ledger ledger)
        {
            // Balance is reset to zero first, so the result reflects this row alone: credit 30 and
            // debit 50 give 20 Dr.
            ledger.balance = 0;
            decimal amount = (ledger.credit ?? 0) - (ledger.debit ?? 0);
            ledger.balance = (!ledger.balance.HasValue) ? null : (ledger.balance.Value + amount);
            ledger.type = (ledger.balance ?? 0) >= 0 ? "Cr" : "Dr";
            ledger.balance = Math.Abs(ledger.balance ?? 0);
            return ledger;
        }

        public List<General_Ledger> GetRunningBalanceCash(List<General_Ledger> lstLedger)
        {
            ulong id = 0;
            decimal balance = 0;
            return lstLedger.Select(i => {
                ++id;
                // Only vratype "Normal" adds debit minus credit, and any other value adds credit
                // minus debit. A non-negative total is labelled Dr, the reverse of
                // GetRunningBalance.
                if (i.vratype == "Normal") {
                    balance += (i.debit ?? 0) - (i.credit ?? 0);
                }
                else {
                    balance += (i.credit ?? 0) - (i.debit ?? 0);
                }

                i.type = (balance >= 0) ? "Dr" : "Cr";
                i.Id = id;
                i.balance = Math.Abs(balance);
                return i;
            }).ToList();
        }

        public General_Ledger GetBalanceCash(General_Ledger ledger)
        {
            // Balance starts at zero here too, so debit 80 and credit 20 give 60 Dr.
            ledger.balance = 0;
            decimal amount = (ledger.debit ?? 0) - (ledger.credit ?? 0);
            ledger.balance = (!ledger.balance.HasValue) ? null : (ledger.balance.Value + amount);
            ledger.type = ((ledger.balance ?? 0) >= 0 && ledger.balance.HasValue) ? "Dr" : "Cr";
            ledger.balance = Math.Abs(ledger.balance.GetValueOrDefault());
            return ledger;
        }

        public decimal getItemUOM(Items itm, long uomId) {
            if (itm != null) {
                if (itm.itemUom != null) {
                    // Takes alt_qty from the first unit row whose alt_Unit matches. No match or a
                    // zero factor gives 1, and a null item or unit list gives 0.
                    decimal factor = itm.itemUom.Where(s => s.alt_Unit == uomId).Select(s => s.alt_qty).DefaultIfEmpty(1).FirstOrDefault();
                    return factor == 0 ? 1 : factor;
                }
            }
            return decimal.Zero;
        }

        public decimal getItemUOMSellingRate(Items itm, long uomId) {
            if (itm != null) {
                // A zero uomId, no matching row or a null selling_rate returns 0.
                if (itm.itemUom != null && uomId != 0) {
                    decimal? price =
                        itm.itemUom.Where(s => s.alt_Unit == uomId)
                            .Select(s => s.selling_rate)
                            .DefaultIfEmpty(0)
                            .FirstOrDefault();
                    return price ?? 0;
                }
            }

            return decimal.Zero;
        }

        public decimal getItemAltQty(Item_uom itm, decimal actualQty) {
            // Any zero input returns 0, which also avoids dividing by zero. Alt 12, base 1 and
            // quantity 2 give 24.
            return (itm!=null && actualQty != 0 && itm.base_qty!=0 && itm.alt_qty != 0) ? (itm.alt_qty * actualQty) / itm.base_qty : decimal.Zero;
        }
    }
}
