/*
 * Describes one purchase-invoice line for binding and Dapper persistence, with most values kept
 * through the GetValue/SetValue helpers of PropertyChangedNotification. Read-only totals are
 * computed on each read from quantity, landing cost rate, discount and the five tax amounts. The
 * amount figure adds tax only when tax_included is false. Validation for the item, quantity and
 * rate columns comes through the IDataErrorInfo indexer.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Common;
using DevExpress.Mvvm;
using Dapper;

using System.ComponentModel;
using LocalResources;

namespace Business.Data {
    public class PO_invoice : PropertyChangedNotification, IDataErrorInfo {
        /// <summary>
        /// Key for the row; unlike most properties it is a plain auto-property, not stored through
        /// SetValue.
        /// </summary>
        [Dapper.Key] [Dapper.Required]
        public long Id { get; set; }
        [System.ComponentModel.DataAnnotations.Required(ErrorMessageResourceName= "RequiredField",ErrorMessageResourceType = typeof(ErrorResources))]
        public long Item_Id { get { return GetValue<long>(); } set { SetValue(value); } }
        public long bill_no { get { return GetValue<long>(); } set { SetValue(value); } }
        public DateTime bill_dt { get { return GetValue<DateTime>(); } set { SetValue(value); } }
        [System.ComponentModel.DataAnnotations.Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(ErrorResources))]
        public long Head_Id { get { return GetValue<long>(); } set { SetValue(value); } }
        public long Branch_Id { get { return GetValue<long>(); } set { SetValue(value); } }
        public long Loc_Id { get { return GetValue<long>(); } set { SetValue(value); } }
        public decimal? mrp { get { return GetValue<decimal?>(); } set { SetValue(value); } }
        public decimal? lc { get { return GetValue<decimal?>(); } set { SetValue(value); } }//landing cost rate
        [System.ComponentModel.DataAnnotations.Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(ErrorResources))]
        public decimal? qty { get { return GetValue<decimal?>(); } set { SetValue(value); } }
        public decimal? qty_free { get { return GetValue<decimal?>(); } set { SetValue(value); } }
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
        /// Computed on each read as row_before_tax_amount plus row_tax_amt unless tax_included. For
        /// example, qty 10, lc 5, discount 3 and row_tax_amt 4.5 give 50 - 3 + 4.5 = 51.5, or 47
        /// when tax_included. Null inputs count as 0. The setter writes only to _assignedAmount, so
        /// a set value never changes what the getter returns.
        /// </summary>
        public decimal? amount { get { return (qty??0)*(lc ??0) - (discount ??0) + (tax_included?0:row_tax_amt); } set { this._assignedAmount = value; } }
        /// <summary>
        /// Plain auto-property, so setting it does not go through SetValue although it changes
        /// amount.
        /// </summary>
        public bool tax_included { get; set; }       
        public string fld1 { get { return GetValue<string>(); } set { SetValue(value); } }
        public string fld2 { get { return GetValue<string>(); } set { SetValue(value); } }
        public string fld3 { get { return GetValue<string>(); } set { SetValue(value); } }
        public string fld4 { get { return GetValue<string>(); } set { SetValue(value); } }
        public string fld5 { get { return GetValue<string>(); } set { SetValue(value); } }
        public long? Purchase_Invoice_Id { get; set; }
        private decimal? _assignedAmount;
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public decimal markup { get { return GetValue<decimal>(); } set { SetValue(value); } }
        [Dapper.Editable(false)]
        public decimal row_before_tax_amount { get { return (qty ?? 0) * (lc ?? 0) - (discount ?? 0); } }
         [Dapper.Editable(false)]
        public decimal row_tax_amt { get { return (vat_amt ?? 0) + (sec_tax_amt ?? 0) + (inter_tax_amt ?? 0)+ (additional_tax_amt??0) + (additional_tax_qty_amt??0); } }
         [Dapper.Editable(false)]
        public string Item_Name { get; set; }
         [Dapper.Editable(false)]
        public string barcode { get { return GetValue<string>(); } set { SetValue(value); } }
         [Dapper.Editable(false)]
        public string unit_mask { get { return GetValue<string>(); } set { SetValue(value); } }
        /// <summary>
        /// Returns a message key for a failing column and an empty string when the column passes.
        /// Columns other than Item_Id, qty and rate always give an empty string.
        /// </summary>
        string IDataErrorInfo.this[string columnName]
        {
            get
            {
                if (columnName == "Item_Id")
                {
                    if (Item_Id == 0)
                        return "ItemMandatory";
                }
                if (columnName == "qty")
                {
                    // Only null fails, so a quantity of 0 passes this check.
                    if (qty == null)
                        return "QtyMandatory";
                }
                if (columnName == "rate")
                {
                    if (rate == null)
                        return "RateMandatory";
                }
                // An empty string tells IDataErrorInfo consumers that the column has no error.
                return "";
            }
        }
    }
}
