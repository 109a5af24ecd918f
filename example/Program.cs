/*
 * Builds a tea item with two rate rows and a box unit, prints its prices and conversions, then
 * prints a three-entry ledger with running balances.
 */
using System;
using System.Collections.Generic;
using Business.Data;
using Business.Data.Common;

// An item sold loose or by the box of 12, with two price lists.
var item = new Items
{
    name = "Tea 250g",
    itemRates = new List<Item_rates> { new Item_rates { rate = 45, mrp = 50 }, new Item_rates { rate = 42, mrp = 50 } },
    itemUom = new List<Item_uom> { new Item_uom { base_Unit = 1, alt_Unit = 2, base_qty = 1, alt_qty = 12, selling_rate = 500 } }
};

// The first rate row supplies the selling rate 45 and MRP 50.
Console.WriteLine($"{item.name}: selling rate {item.selling_rate}, MRP {item.mrp}");
// Unit 2 matches the box row, so the factor is its alt_qty of 12 and the rate its selling_rate of
// 500.
Console.WriteLine($"Box of {GlobalUtil.Instance.getItemUOM(item, 2)} sells at {GlobalUtil.Instance.getItemUOMSellingRate(item, 2)}");
// 3 boxes at alt_qty 12 over base_qty 1 give 36 pieces.
Console.WriteLine($"3 boxes = {GlobalUtil.Instance.getItemAltQty(item.itemUom[0], 3)} pieces");

// Credits count up: 1000 Cr, then 500 Dr after the 1500 debit, then 300 Cr.
var ledger = GlobalUtil.Instance.GetRunningBalance(new List<General_Ledger>
{
    new General_Ledger { particular = "Opening", credit = 1000 },
    new General_Ledger { particular = "Purchase", debit = 1500 },
    new General_Ledger { particular = "Receipt", credit = 800 }
});

foreach (var entry in ledger)
    Console.WriteLine($"{entry.Id}. {entry.particular,-10} {entry.balance,8} {entry.type}");
