/*
 * A bindable model for one sales invoice line. Most properties keep their values through the base
 * class's GetValue and SetValue, and setters of fields that feed the line total also raise a
 * change notice for the computed amount so bound views read it again. Three read-only properties
 * derive the discount total, the tax total and the final amount from stored fields, and are marked
 * Editable(false) for Dapper so they are treated as computed rather than stored columns. bill_no
 * carries the Dapper key attribute, and the constructor attaches a fresh Service_Schedule.
 */
using Dapper;
using System;
using System.ComponentModel.DataAnnotations;

namespace Business.Data
{
    public class Sales_invoice : PropertyChangedNotification
    {
        /// <summary>
        /// Each new line starts with its own schedule, so ServiceSchedule is non-null unless a
        /// caller replaces it; createdOn takes the local clock time at construction.
        /// </summary>
        public Sales_invoice()
        {
            ServiceSchedule = new Service_Schedule() { createdOn = DateTime.Now };
        }
        /// <summary>
        /// Item_Id and type are plain auto-properties, so setting them goes around
        /// GetValue/SetValue and raises no notice.
        /// </summary>
        public long Item_Id { get; set; }
        [Dapper.Key]
        public long bill_no
        {
            get { return GetValue<long>(); }
            set { SetValue(value); }
        }
        public DateTime? bill_dt
        {
            get { return GetValue<DateTime?>(); }
            set { SetValue(value); }
        }
        public long Branch_Id
        {
            get { return GetValue<long>(); }
            set { SetValue(value); }
        }
        [StringLength(1)]
        public string type { get; set; }
        public long Loc_Id
        {
            get { return GetValue<long>(); }
            set { SetValue(value); }
        }
        public decimal? mrp
        {
            get { return GetValue<decimal?>(); }
            set { SetValue(value); }
        }
        /// <summary>
        /// amount does not read qty, lc or rate directly, so the notice makes views re-read amount,
        /// but its value changes only once totalAmount is set.
        /// </summary>
        public decimal qty { get { return GetValue<decimal>(); } set { SetValue(value); NotifyPropertyChanged("amount"); } }

        public decimal lc { get { return GetValue<decimal>(); } set { SetValue(value); NotifyPropertyChanged("amount"); } }

        /// <summary>
        /// Unlike its neighbours, qty_free announces its own name after storing the value.
        /// </summary>
        public decimal? qty_free
        {
            get { return GetValue<decimal?>(); }
            set { SetValue(value); NotifyPropertyChanged("qty_free"); }
        }
        public decimal rate { get { return GetValue<decimal>(); } set { SetValue(value); NotifyPropertyChanged("amount"); } }
        [StringLength(30)]
        public string batch_no
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }
        public DateTime? batch_dt
        {
            get { return GetValue<DateTime?>(); }
            set { SetValue(value); }
        }
        public decimal? vat_per { get { return GetValue<decimal?>(); } set { SetValue(value); NotifyPropertyChanged("amount"); } }
        public decimal? vat_amt { get { return GetValue<decimal?>(); } set { SetValue(value); NotifyPropertyChanged("amount"); } }
        /// <summary>
        /// Both discount inputs announce discount_row_amt, the sum they feed; discount_per only
        /// stores its value and no computed property here reads it.
        /// </summary>
        public decimal? discount { get { return GetValue<decimal?>(); } set { SetValue(value); NotifyPropertyChanged("discount_row_amt"); } }
        public decimal discount_per { get { return GetValue<decimal>(); } set { SetValue(value); } }
        public decimal? discount_coupon_amount { get { return GetValue<decimal?>(); } set { SetValue(value); NotifyPropertyChanged("discount_row_amt"); } }
        /// <summary>
        /// Raises totalAmount as well as amount, so screens bound to either refresh when the base
        /// amount changes.
        /// </summary>
        public decimal totalAmount { get { return GetValue<decimal>(); } set { SetValue(value); NotifyPropertyChanged("totalAmount"); NotifyPropertyChanged("amount"); } }

        public long uom
        {
            get { return GetValue<long>(); }
            set { SetValue(value); }
        }
        public string item_name
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }
        public DateTime? expire_dt
        {
            get { return GetValue<DateTime?>(); }
            set { SetValue(value); }
        }
        public string fld1
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }
        public string fld2
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }
        public string fld3
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }
        public string fld4
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }
        public string fld5
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }
        public long? old_bill_no
        {
            get { return GetValue<long?>(); }
            set { SetValue(value); }
        }
        public DateTime? old_bill_dt
        {
            get { return GetValue<DateTime?>(); }
            set { SetValue(value); }
        }
        /// <summary>
        /// Only the _amt fields are read by row_tax_amt and so reach amount; the percentage and
        /// flag fields feed no computed property here, so their notice only prompts a re-read.
        /// </summary>
        public decimal? sec_tax_per { get { return GetValue<decimal?>(); } set { SetValue(value); NotifyPropertyChanged("amount"); } }
        public decimal? sec_tax_amt { get { return GetValue<decimal?>(); } set { SetValue(value); NotifyPropertyChanged("amount"); } }
        public bool compound_tax { get { return GetValue<bool>(); } set { SetValue(value); NotifyPropertyChanged("amount"); } }
        public bool tax_on_mrp { get { return GetValue<bool>(); } set { SetValue(value); NotifyPropertyChanged("amount"); } }
        public decimal? inter_tax_per { get { return GetValue<decimal?>(); } set { SetValue(value); NotifyPropertyChanged("amount"); } }
        public decimal? inter_tax_amt { get { return GetValue<decimal?>(); } set { SetValue(value); NotifyPropertyChanged("amount"); } }
        public bool inter_compound_tax { get { return GetValue<bool>(); } set { SetValue(value); NotifyPropertyChanged("amount"); } }

        public decimal? additional_tax_per { get { return GetValue<decimal?>(); } set { SetValue(value); NotifyPropertyChanged("amount"); } }
        public decimal? additional_tax_amt { get { return GetValue<decimal?>(); } set { SetValue(value); NotifyPropertyChanged("amount"); } }
        public decimal? additional_tax_qty_rate { get { return GetValue<decimal?>(); } set { SetValue(value); NotifyPropertyChanged("amount"); } }
        public decimal? additional_tax_qty_amt { get { return GetValue<decimal?>(); } set { SetValue(value); NotifyPropertyChanged("amount"); } }
        public bool compound_additional_tax { get { return GetValue<bool>(); } set { SetValue(value); NotifyPropertyChanged("amount"); } }

        /// <summary>
        /// Chooses which formula amount uses; as an auto-property it is not kept through SetValue
        /// and sends no change notice when it flips.
        /// </summary>
        public bool tax_included { get; set; }

        public string splFld1
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }
        public string splFld2
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }
        public string splFld3
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }
        public string splFld4
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }
        public string splFld5
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }
        public string Unique_Batch_ID
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }
        public long? brokerage_Id
        {
            get { return GetValue<long?>(); }
            set { SetValue(value); }
        }
        /// <summary>
        /// A null discount or coupon counts as zero, e.g. discount 5 with no coupon gives 5.
        /// </summary>
        [Dapper.Editable(false)]
        public decimal discount_row_amt { get { return ((discount ?? 0) + (discount_coupon_amount ?? 0)); } }

        [Dapper.Editable(false)]
        public decimal row_tax_amt
        {
            get
            {
                // Adds five stored tax amounts with nulls as zero and applies no percentage, so
                // the _amt fields must already hold computed values; e.g. vat_amt 12 and
                // sec_tax_amt 3 with the rest null give 15.
                return ((vat_amt ?? 0) + (sec_tax_amt ?? 0) + (inter_tax_amt ?? 0) + (additional_tax_amt ?? 0) + (additional_tax_qty_amt ?? 0));
            }
        }

        [Dapper.Editable(false)]
        public decimal amount
        {
            get
            {
                // With tax_included true the row taxes are added onto totalAmount, otherwise
                // totalAmount is returned unchanged; e.g. totalAmount 100 and row taxes 15 give
                // 115 or 100. Discounts are not subtracted here.
                return (tax_included) ? (totalAmount + row_tax_amt) : totalAmount;
            }
        }

        /// <summary>
        /// A plain auto-property with no notice; it starts as the schedule made in the constructor.
        /// </summary>
        public Service_Schedule ServiceSchedule { get; set; }
    }
}
