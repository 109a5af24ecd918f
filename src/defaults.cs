/*
 * Holds one record of branch settings and running numbers. Every property except Branch_Id gets
 * and sets its value through the base class's GetValue and SetValue, so none of them has a backing
 * field of its own. Branch_Id is a plain auto-property and carries the Dapper key attribute. The
 * counters for receipts, payments, adjustments, orders, bills and stock documents carry
 * IgnoreUpdate. The ledger heads, print options and feature flags do not, so the two groups are
 * marked apart for whatever code handles that attribute.
 */
using Dapper;
using LocalResources;
    
namespace Business.Data
{
    public class defaults : PropertyChangedNotification
    {
        /// <summary>
        /// This is the only key of the record. As a plain auto-property it does not pass through
        /// GetValue or SetValue, so setting it bypasses the base class's storage.
        /// </summary>
        [Dapper.Key]
        public long Branch_Id { get; set; }

        /// <summary>
        /// Each counter carrying IgnoreUpdate is a non-nullable long, so it can never hold null.
        /// </summary>
        [IgnoreUpdate]
        public long receiptno { get { return GetValue<long>(); } set { SetValue(value); } }

        [IgnoreUpdate] 
        public long paymentno { get { return GetValue<long>(); } set { SetValue(value); } }

        [IgnoreUpdate]
        public long adjno { get { return GetValue<long>(); } set { SetValue(value); } }

        [IgnoreUpdate]
        public long purchaseOrderNo { get { return GetValue<long>(); } set { SetValue(value); } }

        /// <summary>
        /// stockvalue is a double while the other money amounts are decimal, so arithmetic mixing
        /// them needs an explicit conversion.
        /// </summary>
        public double? stockvalue { get { return GetValue<double?>(); } set { SetValue(value); } }

        public decimal? pandlamount { get { return GetValue<decimal?>(); } set { SetValue(value); } }

        public decimal? capitalob { get { return GetValue<decimal?>(); } set { SetValue(value); } }

        /// <summary>
        /// This is an int count of decimal places. The class applies no range check, so zero or a
        /// negative value is stored unchanged.
        /// </summary>
        public int netamontdecimalround { get { return GetValue<int>(); } set { SetValue(value); } }

        public bool roundDecimaltoNearValue { get { return GetValue<bool>(); } set { SetValue(value); } }

        /// <summary>
        /// Unlike the other head ids below, roundamt_head is non-nullable, so an unassigned head
        /// must be represented by some number rather than null.
        /// </summary>
        public long roundamt_head { get { return GetValue<long>(); } set { SetValue(value); } }

        public long? expense_head { get { return GetValue<long?>(); } set { SetValue(value); } }

        public long? addother_head { get { return GetValue<long?>(); } set { SetValue(value); } }

        public long? cashaccount_head { get { return GetValue<long?>(); } set { SetValue(value); } }

        [IgnoreUpdate]
        public long salesbill_no { get { return GetValue<long>(); } set { SetValue(value); } }

        [IgnoreUpdate]
        public long creditbill_no { get { return GetValue<long>(); } set { SetValue(value); } }

        [IgnoreUpdate]
        public long stockJournal_no { get { return GetValue<long>(); } set { SetValue(value); } }
        [IgnoreUpdate]
        public long physicalStock_no { get { return GetValue<long>(); } set { SetValue(value); } }

        /// <summary>
        /// These print flags are nullable, so null is a third state distinct from false, and
        /// callers must decide how to treat it.
        /// </summary>
        public bool? vraprint { get { return GetValue<bool?>(); } set { SetValue(value); } }
        public bool? vraprintpreview { get { return GetValue<bool?>(); } set { SetValue(value); } }


        public bool? salesbillprint { get { return GetValue<bool?>(); } set { SetValue(value); } }
        public bool? billprintpreview { get { return GetValue<bool?>(); } set { SetValue(value); } }

        /// <summary>
        /// Opening and closing stock amounts are both nullable decimals. Nothing here keeps them
        /// consistent with stockvalue.
        /// </summary>
        public decimal? stock_ob { get { return GetValue<decimal?>(); } set { SetValue(value); } }
        public decimal? stock_cb { get { return GetValue<decimal?>(); } set { SetValue(value); } }
        public bool show_stock_warning { get { return GetValue<bool>(); } set { SetValue(value); } }

        public bool? barcode_enabled { get { return GetValue<bool?>(); } set { SetValue(value); } }
        /// <summary>
        /// Printer names are plain strings with no validation, and null or empty is accepted.
        /// </summary>
        public string bill_printer_name { get { return GetValue<string>(); } set { SetValue(value); } }
        public string voucher_printer_name { get { return GetValue<string>(); } set { SetValue(value); } }
        public long salesBill_Format { get { return GetValue<long>(); }  set { SetValue(value); } }
        public string salesBill_Prefix { get { return GetValue<string>(); }  set { SetValue(value); } }

        public string creditBill_Prefix { get { return GetValue<string>(); } set { SetValue(value); } }
        /// <summary>
        /// This is a nullable short, so code reading it must supply its own fallback when it is
        /// null.
        /// </summary>
        public short? currency_decimal_size { get { return GetValue<short?>(); }  set { SetValue(value); } }
        public string brokerage_label { get { return GetValue<string>(); } set { SetValue(value); } }
        /// <summary>
        /// This is an int code with no enumeration here. Its meaning is defined only by the code
        /// that reads it alongside brokerage_rate.
        /// </summary>
        public int brokerage_rate_type { get { return GetValue<int>(); }  set { SetValue(value); } }
        public decimal? brokerage_rate { get { return GetValue<decimal?>(); } set { SetValue(value); } }

        public bool enable_item_name_edit_in_sales { get { return GetValue<bool>(); }  set { SetValue(value); } }

        public bool enable_brokerage { get { return GetValue<bool>(); } set { SetValue(value); } }
        public bool enable_coupon { get { return GetValue<bool>(); } set { SetValue(value); } }
        public bool enable_stock_journal { get { return GetValue<bool>(); } set { SetValue(value); } }
        public bool enable_stock_verification { get { return GetValue<bool>(); } set { SetValue(value); } }
        public bool enable_locations { get { return GetValue<bool>(); } set { SetValue(value); } }
        public bool enable_free_qty { get { return GetValue<bool>(); } set { SetValue(value); } }
        /// <summary>
        /// free_qty_include_in_stock and free_as_discount are independent booleans. Nothing here
        /// ties them to enable_free_qty.
        /// </summary>
        public bool free_qty_include_in_stock { get { return GetValue<bool>(); } set { SetValue(value); } }
        public bool show_Item_profile_margin_in_Sales { get { return GetValue<bool>(); } set { SetValue(value); } }
        public bool enable_MRP { get { return GetValue<bool>(); } set { SetValue(value); } }

        public bool free_as_discount { get { return GetValue<bool>(); } set { SetValue(value); } }
        
        /// <summary>
        /// Ledger head ids for sales, purchases and their returns are nullable, so an unassigned
        /// head is null, not zero.
        /// </summary>
        public long? sales_Head_Id { get { return GetValue<long?>(); } set { SetValue(value); } }
        public long? SalesReturn_Head_Id { get { return GetValue<long?>(); } set { SetValue(value); } }
        public long? purchase_Head_Id { get { return GetValue<long?>(); } set { SetValue(value); } }
        public long? purchaseReturn_Head_Id { get { return GetValue<long?>(); } set { SetValue(value); } }
        public bool allow_Nill_Stock { get { return GetValue<bool>(); } set { SetValue(value); } }

        public bool enable_estimation { get { return GetValue<bool>(); } set { SetValue(value); } }

        /// <summary>
        /// This is a plain int with no lower bound here, so zero or negative copy counts are stored
        /// as given.
        /// </summary>
        public int Print_Copies { get { return GetValue<int>(); } set { SetValue(value); } }


    }
}
