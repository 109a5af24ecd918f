/*
 * Describes one row of an item stock report, with quantities and amounts over an optional fromDate
 * to toDate range. Each quantity column has a matching _free column. BatchWiseStock nests rows of
 * this same type, so an item row can hold its per-batch breakdown. Every numeric field is
 * nullable, so an unset value stays null rather than zero.
 */
using System;
using System.Collections.Generic;

namespace Business.Data
{
    /// <summary>
    /// Inherits all members of Items_BatchDetails, so each row also carries the batch fields that
    /// class declares.
    /// </summary>
    public class Items_StockReports : Items_BatchDetails
    {
        public Int64 Id { get; set; }
        public Nullable<DateTime> fromDate { get; set; }
        public Nullable<DateTime> toDate { get; set; }
        public string Item {  get; set; }
        public string Uom_Name { get; set; }
        public string Uom_Symbol { get; set; }
        public string unit_mask { get; set; }
        public string Group { get; set; }
        public Nullable<decimal> total { get; set; }
        public string description { get; set; }
        public Nullable<decimal> qty_OB { get; set; }
        public Nullable<decimal> qty_Purchase { get; set; }
        public Nullable<decimal> qty_PurchaseReturn { get; set; }
        public Nullable<decimal> qty_Sales { get; set; }
        public Nullable<decimal> qty_SalesReturn { get; set; }
        public Nullable<decimal> qty_In { get; set; }
        public Nullable<decimal> qty_Out { get; set; }
        public Nullable<decimal> qty_CB { get; set; }
        /// <summary>
        /// The _free columns mirror the qty_ columns above one for one and are stored as separate
        /// values, not folded into them.
        /// </summary>
        public Nullable<decimal> qty_OB_free { get; set; }
        public Nullable<decimal> qty_Purchase_free { get; set; }
        public Nullable<decimal> qty_PurchaseReturn_free { get; set; }
        public Nullable<decimal> qty_Sales_free { get; set; }
        public Nullable<decimal> qty_SalesReturn_free { get; set; }
        public Nullable<decimal> qty_In_free { get; set; }
        public Nullable<decimal> qty_Out_free { get; set; }
        public Nullable<decimal> qty_CB_free { get; set; }
        public Nullable<decimal> Net_qty_CB { get; set; }
        public string alt_Unit_Name { get; set; }
        public string alt_Symbol { get; set; }
        public Nullable<decimal> alt_qty_CB { get; set; }
        /// <summary>
        /// The amount columns use the same suffixes as the quantity columns, from _OB through _CB.
        /// </summary>
        public Nullable<decimal> amount_OB { get; set; }
        public Nullable<decimal> amount_Purchase { get; set; }
        public Nullable<decimal> amount_PurchaseReturn { get; set; }
        public Nullable<decimal> amount_Sales { get; set; }
        public Nullable<decimal> amount_SalesReturn { get; set; }
        public Nullable<decimal> amount_In { get; set; }
        public Nullable<decimal> amount_Out { get; set; }
        public Nullable<decimal> amount_CB { get; set; }
        public List<Sales_Ledger> Item_Details { get; set; }
        public Items ItemInfo { get; set; }
        /// <summary>
        /// Holds rows of this same class, so the structure can nest; nothing here limits its depth
        /// or keeps the list non-null.
        /// </summary>
        public List<Items_StockReports> BatchWiseStock { get; set; }
    }
}
