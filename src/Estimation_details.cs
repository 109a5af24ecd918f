/*
 * Represents one line of an estimation as a bindable row. Most properties keep their values
 * through GetValue and SetValue from PropertyChangedNotification, while amount and row_tax_amt are
 * worked out from other fields each time they are read. Dapper attributes shape persistence: Id is
 * the key mapped to the rowid column, and properties marked Editable(false) are flagged as not
 * editable for Dapper. Required attributes carry resource-based messages for Head_Id, Item_Id, qty
 * and rate, and the IDataErrorInfo indexer checks Item_Id, qty and rate.
 */
using System;
using Dapper;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using LocalResources;

namespace Business.Data
{
    public class Estimation_details : PropertyChangedNotification, IDataErrorInfo
    {
        /// <summary>
        /// Id is an Object-typed auto-property bound to the rowid column, so unlike most fields it
        /// is not stored through GetValue and SetValue.
        /// </summary>
        [ColumnAttribute("rowid")]
        [Dapper.KeyAttribute()]
        public Object Id { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(ErrorResources))]
        public long Head_Id { get { return GetValue<long>(); } set { SetValue(value); } }

        public long bill_no { get { return GetValue<long>(); } set { SetValue(value); } }
        public DateTime? bill_dt { get { return GetValue<DateTime?>(); } set { SetValue(value); } }
        public long Branch_Id { get { return GetValue<long>(); } set { SetValue(value); } }
        public long Loc_Id { get { return GetValue<long>(); } set { SetValue(value); } }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(ErrorResources))]
        public long Item_Id { get { return GetValue<long>(); } set { SetValue(value); } }

        /// <summary>
        /// StringLength(30) limits batch_no through DataAnnotations validation only, because the
        /// IDataErrorInfo indexer below never checks batch_no.
        /// </summary>
        [StringLength(30)]
        public String batch_no { get { return GetValue<String>(); } set { SetValue(value); } }

        public decimal? mrp { get { return GetValue<decimal?>(); } set { SetValue(value); } }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(ErrorResources))]
        public decimal? qty { get { return GetValue<decimal?>(); } set { SetValue(value); } }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(ErrorResources))]
        public decimal? rate { get { return GetValue<decimal?>(); } set { SetValue(value); } }

        public long uom { get { return GetValue<long>(); } set { SetValue(value); } }

        public decimal? discount { get { return GetValue<decimal?>(); } set { SetValue(value); } }
        public decimal? vat_amt { get { return GetValue<decimal?>(); } set { SetValue(value); } }
        public decimal? vat_per { get { return GetValue<decimal?>(); } set { SetValue(value); } }
        public decimal? sec_tax_per { get { return GetValue<decimal?>(); } set { SetValue(value); } }
        public decimal? sec_tax_amt { get { return GetValue<decimal?>(); } set { SetValue(value); } }
        public bool compound_tax { get { return GetValue<bool>(); } set { SetValue(value); } }
        public decimal? inter_tax_per { get { return GetValue<decimal?>(); } set { SetValue(value); } }
        public decimal? inter_tax_amt { get { return GetValue<decimal?>(); } set { SetValue(value); } }
        public bool inter_compound_tax { get { return GetValue<bool>(); } set { SetValue(value); } }
        public decimal? additional_tax_per { get { return GetValue<decimal?>(); } set { SetValue(value); } }
        public decimal? additional_tax_amt { get { return GetValue<decimal?>(); } set { SetValue(value); } }
        public decimal? additional_tax_qty_rate { get { return GetValue<decimal?>(); } set { SetValue(value); } }
        public decimal? additional_tax_qty_amt { get { return GetValue<decimal?>(); } set { SetValue(value); } }
        public bool compound_additional_tax { get { return GetValue<bool>(); } set { SetValue(value); } }
        /// <summary>
        /// tax_included is a plain auto-property, unlike the other tax flags, so its value is kept
        /// outside the GetValue and SetValue store.
        /// </summary>
        public bool tax_included { get; set; }

        decimal? _assignedAmount;
        /// <summary>
        /// The value always comes from qty × rate − discount, with a null treated as 0. The setter
        /// only stores into _assignedAmount, so assigning amount never changes what it returns.
        /// Example: qty 3, rate 10.50, discount 1.50 gives 30.00.
        /// </summary>
        public decimal? amount { get { return (qty ?? 0) * (rate ?? 0) - (discount ?? 0); } set { _assignedAmount = value; } }

        public String fld1 { get { return GetValue<String>(); } set { SetValue(value); } }
        public String fld2 { get { return GetValue<String>(); } set { SetValue(value); } }
        public String fld3 { get { return GetValue<String>(); } set { SetValue(value); } }
        public String fld4 { get { return GetValue<String>(); } set { SetValue(value); } }
        public String fld5 { get { return GetValue<String>(); } set { SetValue(value); } }
        public String splFld1 { get { return GetValue<String>(); } set { SetValue(value); } }
        public String splFld2 { get { return GetValue<String>(); } set { SetValue(value); } }
        public String splFld3 { get { return GetValue<String>(); } set { SetValue(value); } }
        public String splFld4 { get { return GetValue<String>(); } set { SetValue(value); } }
        public String splFld5 { get { return GetValue<String>(); } set { SetValue(value); } }
        public long? createdBy { get { return GetValue<long?>(); } set { SetValue(value); } }
        public DateTime? createdOn { get { return GetValue<DateTime?>(); } set { SetValue(value); } }
        public long? modifiedBy { get { return GetValue<long?>(); } set { SetValue(value); } }
        public DateTime? modifiedOn { get { return GetValue<DateTime?>(); } set { SetValue(value); } }

        // batch

        [Dapper.Editable(false)]
        public DateTime? expire_dt { get { return GetValue<DateTime?>(); } set { SetValue(value); } }

        /// <summary>
        /// stock_qty and the neighbouring Editable(false) batch fields sit beside the stored row
        /// values but are flagged as not editable for Dapper.
        /// </summary>
        [Dapper.Editable(false)]
        public decimal? stock_qty { get { return GetValue<decimal?>(); } set { SetValue(value); } }

        /// <summary>
        /// batch_dt has no Editable(false), so unlike expire_dt and stock_qty it is treated as an
        /// ordinary editable column.
        /// </summary>
        public DateTime? batch_dt { get { return GetValue<DateTime?>(); } set { SetValue(value); } }

        [Dapper.Editable(false)]
        public int stock_type { get; set; }

        [Dapper.Editable(false)]
        public String Item_Name { get; set; }

        /// <summary>
        /// This property has no setter and is recomputed on every read from the five tax amount
        /// fields, treating each null as 0, and it ignores every percentage and per-quantity rate.
        /// So the amounts must already be filled in for the total to be right.
        /// </summary>
        [Dapper.Editable(false)]
        public decimal row_tax_amt { get { 
                // Example: vat_amt 5.25, sec_tax_amt 2.00 and the other three null gives 7.25.
                return (vat_amt ?? 0) + (sec_tax_amt ?? 0) +
                       (inter_tax_amt ?? 0) + (additional_tax_amt ?? 0) + (additional_tax_qty_amt ?? 0); }
        }

        /// <summary>
        /// Unique_Batch_ID carries no Editable(false), so it stays editable for Dapper even though
        /// it sits among the batch fields.
        /// </summary>
        public String Unique_Batch_ID { get { return GetValue<String>(); } set { SetValue(value); } }

        [Dapper.Editable(false)]
        public String barcode { get { return GetValue<String>(); } set { SetValue(value); } }

        // end

        [Dapper.Editable(false)]
        public Service_Schedule ServiceSchedule { get; set; }

        /// <summary>
        /// item goes through SetValue like the column fields, but Editable(false) flags it as not
        /// editable for Dapper.
        /// </summary>
        [Dapper.Editable(false)]
        public Items item { get { return GetValue<Items>(); } set { SetValue(value); } }

        [Dapper.Editable(false)]
        public bool IsNewEntry { get; set; }

        [Dapper.Editable(false)]
        public String unit_mask { get { return GetValue<String>(); } set { SetValue(value); } }

        [Dapper.Editable(false)]
        public decimal? discount_per { get { return GetValue<decimal?>(); } set { SetValue(value); } }

        /// <summary>
        /// Because the interface is implemented explicitly, this indexer is reachable only through
        /// an IDataErrorInfo reference. A binding that reads it gets a message string for an
        /// invalid value and an empty string otherwise.
        /// </summary>
        string IDataErrorInfo.this[string columnName]
        {
            get
            {
                // Only exactly 0 is rejected here. A negative Item_Id such as -5 returns no error.
                if (columnName == "Item_Id")
                    if (Item_Id == 0) return ErrorResources.EmptyValue;
                // Null, zero and negative values are rejected, as the message says.
                if (columnName == "qty")
                    if (qty == null || qty <= 0) return ErrorResources.ValueMustBeGreaterThan0;

                // rate follows the same rule as qty. Null, 0 or -1 returns the message, while 0.01
                // passes.
                if (columnName == "rate")
                    if (rate == null || rate <= 0) return ErrorResources.ValueMustBeGreaterThan0;

                // The empty string is returned both for valid values and for every column not
                // named above, including Head_Id and batch_no.
                return ""; 
            }
        }

    }
}
