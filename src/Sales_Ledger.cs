/*
 * Defines ledger row models that extend Sales_invoice and Stock_register with display and lookup
 * fields. Sales_Ledger mixes properties stored through the base GetValue/SetValue helpers with
 * plain auto-properties, and derives profit, pre-tax amount, a row colour and item special fields
 * from its own values and its attached item. Setting originalStock_qty also overwrites stock_qty,
 * so the order in which the two are assigned matters. Stock_Register_Ledger maps to the
 * Stock_register table and marks its extra members Editable(false) so Dapper's CRUD helpers leave
 * them out of inserts and updates. Items_BatchDetails is a plain batch record with no behaviour.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using Business.Data;

namespace Business.Data
{
    /// <summary>
    /// One sales ledger row: invoice values from Sales_invoice plus stock, purchase, unit, party
    /// and item details used for display and calculations.
    /// </summary>
    public class Sales_Ledger : Sales_invoice
    {
        public long Id { get; set; }
        public long originalUnit { get; set; }
        public decimal original_lc { get; set; }
        
        /// <summary>
        /// To Hold the original stock_qty. 
        /// </summary>
        public decimal? originalStock_qty
        {
            get { return GetValue<decimal?>(); }
            set
            {
                // Stored through the base helper first, then mirrored into stock_qty below.
                SetValue(value);

                // Copies the same value into stock_qty, so assigning stock_qty and then
                // originalStock_qty discards the earlier stock_qty value.
                stock_qty = value; 
            }
        }
        public decimal total_MRP_Tax_Amount
        {
            get { return GetValue<decimal>(); }
            set { SetValue(value); }
        }
        public bool IsNewEntry { get; set; }
        public decimal? stock_qty
        {
            get { return GetValue<decimal?>(); }
            set { SetValue(value); }
        }
        public string rack_no
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }
        public string packing
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }
        public decimal? purchase_qty
        {
            get { return GetValue<decimal?>(); }
            set { SetValue(value); }
        }

        
        /// <summary>
        /// Compared with item.reorder_level in BackColor when stock_type is Maintain_Stock.
        /// </summary>
        public decimal? min_qty { get; set; }
        public decimal? selling_rate { get; set; }
        public decimal? decimal_places { get; set; }
        public string purchase_BillNo { get; set; }
        public long? purchase_uom { get; set; }
        public string purchase_uom_symbol { get; set; }
        public string uom_symbol { get; set; }
        public string location_Name { get; set; }

       

        /// <summary>
        /// Selects which quantity BackColor compares against the reorder level: min_qty for
        /// Maintain_Stock, stock_qty otherwise.
        /// </summary>
        public int stock_type { get; set; }
        public Items item { get; set; }

        public long Head_Id
        {
            get { return GetValue<long>(); }
            set { SetValue(value); }
        }
        public string name
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }
        public string phone
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }
        public decimal? purchase_mrp { get; set; }
        public decimal? purchase_lc { get; set; }
        public decimal? purchase_rate { get; set; }
        public decimal? max_discount { get; set; }
        public bool nil_batch_item { get; set; }

        public string inv_no { get; set; }

        public long? price_Id
        {
            get { return GetValue<long?>(); }
            set { SetValue(value); }
        }

        public string unit_mask
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }
        public string alt_Unit_Name { get; set; }
        public string alt_Symbol { get; set; }
        public decimal? alt_qty_CB { get; set; }
        public List<Sales_payment> PaymentModeColl { get; set; }
        public long estimationNo { get; set; }
        public long workOrderNo { get; set; }
        public string workOrderType { get; set; }

        public Item_rates itmPrice { get; set; }

        public string description { get; set; }
        public string Group_Name { get; set; }
        public string Category_Name { get; set; }
        public string Broker_Name { get; set; }

        public Heads Account_Info { get; set; }
        public bool ShowQtyToolTip
        {
            get { return GetValue<bool>(); }
            set { SetValue(value); }
        }

        public List<Item_uom> UOMSalesLedger
        {
            get { return GetValue<List<Item_uom>>(); }
            set { SetValue(value); }
        }

        public long? createdBy { get; set; }
        public DateTime? createdOn { get; set; }

        public decimal? profit_amount
        {
            get
            {
                // Converted sales and sales-order conversions give totalAmount minus qty times lc;
                // for example totalAmount 500, qty 4 and lc 100 give 100. Branch receipts and
                // branch-to-branch transfers give the same difference negated, -100 here.
                if (type == cst.Converted_Sales || type==cst.Sales_Order_Cnv_Sales)
                    return totalAmount - (qty * lc);
                else if (type == cst.Received_from_Branch || type == Convert.ToInt32(TransferType.Branch_To_Branch).ToString())
                    return -1 * (totalAmount - (qty * lc));
                // Any other type gives zero rather than null, although the property is nullable.
                return default(decimal);
            }
        }
        /// <summary>
        /// Amount after removing tax from Total amount
        /// </summary>
        public decimal TotalAmount_AfterTax
        {
            get
            {
                // Subtracts the row's tax from totalAmount, e.g. 1180 - 180 gives 1000.
                return totalAmount - row_tax_amt;
            }
        }
        public string BackColor
        {
            get
            {
                // Stays "Normal" unless an expiry or reorder rule below replaces it.
                string s = "Normal";
                try
                {
                    // New entries are never coloured and always return "Normal".
                    if (!IsNewEntry)
                    {
                        if (expire_dt.HasValue)
                        {
                            // Whole days until expiry, truncated toward zero; an expiry later
                            // today gives 0 and falls into the first colour, as does any past
                            // date. From 1 to 90 days gives the second colour, and beyond 90 days
                            // keeps "Normal".
                            var days = (expire_dt.Value - DateTime.Now).Days;
                            if (days <= 0)
                                s = "#efb914";
                            else if (days >= 1 && days <= 90)
                                s = "#fa795b";
                        }

                        // The reorder check runs after the expiry check, so a match here overrides
                        // the expiry colour.
                        if (stock_type == Convert.ToInt32(PropStock.Maintain_Stock))
                        {
                            if (item != null)
                            {
                                // With reorder_level 10 and min_qty 12 the row becomes "Yello"; a
                                // null min_qty makes the comparison false and leaves the colour
                                // unchanged.
                                if (item.reorder_level > 0 && item.reorder_level <= min_qty)
                                {
                                    s = "Yello";
                                }
                            }
                        }else
                             if (item != null)
                            {
                                // Same rule as above, but measured against stock_qty for items
                                // that are not Maintain_Stock.
                                if (item.reorder_level > 0 && item.reorder_level <= stock_qty)
                                {
                                    s = "Yello";
                                }
                            }
                    }
                }
                catch (Exception) { }
                return s;
            }
        }
        public string item_splFld1
        {
            get
            {
               
                // Requires item to be set; a null special field is returned as an empty string so
                // bindings never receive null.
                string s = item.splFld1;
                if (s == null )
                { s = ""; }
                return s;
            }
         
        }

        /// <summary>
        /// Same null-to-empty pattern as item_splFld1, for the second special field of the item.
        /// </summary>
        public string item_splFld2
        {
            get
            {
                
                string s = item.splFld2; 
                if (s == null )
                {
                    s = ""; 
                }
                return s;
            }

        }
        /// <summary>
        /// Same null-to-empty pattern, for the third special field.
        /// </summary>
        public string item_splFld3
        {
            get
            {
                string s = item.splFld3;
                if (s == null )
                {s = ""; }
                return s;
            }

        }
        /// <summary>
        /// Same null-to-empty pattern, for the fourth special field.
        /// </summary>
        public string item_splFld4
        {
            get
            {
                string s = item.splFld4;
                if (s == null )
                {
                    s = ""; 
                }
                return s;
            }

        }
        /// <summary>
        /// Same null-to-empty pattern, for the fifth special field.
        /// </summary>
        public string item_splFld5
        {
            get
            {
               string s =  item.splFld5;
                if (s == null)
                {
                    s = ""; 
                }
                return s;
            }

        }

    }

    /// <summary>
    /// Maps to the same Stock_register table as the base class, so writes go to the stock register
    /// itself.
    /// </summary>
    [Table("Stock_register")]
    public class Stock_Register_Ledger : Stock_register
    {
        /// <summary>
        /// Every member added here is Editable(false): filled from query results for display but
        /// kept out of insert and update statements.
        /// </summary>
        [Editable(false)]
        public string item_name
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }
        [Editable(false)]
        public decimal amount
        {
            get { return GetValue<decimal>(); }
            set { SetValue(value); }
        }
        [Editable(false)]
        public decimal? stock_qty { get; set; }

        [Editable(false)]
        public bool IsNewEntry {get;set;}

        [Editable(false)]
        public string uom_symbol { get; set; }

        [Editable(false)]
        public int stock_type { get; set; }
        [Editable(false)]
        public string barcode
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }
        [Editable(false)]
        public string Transfered_Branch
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }
        /// <summary>
        /// The attached item record, also excluded from writes like the other added members.
        /// </summary>
        [Editable(false)]
        public Items item { get; set; }
    }

    /// <summary>
    /// Plain batch record carrying quantities, rates, expiry and source bill for one batch; it has
    /// no base class and no stored-value helpers.
    /// </summary>
    public class Items_BatchDetails
    {
        public string batch_no { get; set; }
        public DateTime? batch_dt { get; set; }
        public decimal? mrp { get; set; }
        public decimal? qty { get; set; }
        public decimal? qty_free { get; set; }
        public DateTime? expire_dt { get; set; }
        public decimal? rate { get; set; }
        public decimal? lc { get; set; }
        public decimal? selling_rate { get; set; }
        public long uom { get; set; }
        public string type { get; set; }
        public decimal? purchase_qty { get; set; }
        public string bill_no { get; set; }
        public DateTime? bill_dt { get; set; }
        public string Unique_Batch_ID { get; set; }
        public string Transaction_Type { get; set; }
    }

}
