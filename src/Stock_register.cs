/*
 * Holds one stock register entry for a branch and item, with its reference number and date,
 * location, quantities, rate, batch and expiry details, and five free-text fields. Data
 * annotations set the key and the validation limits, and required-field messages are looked up by
 * the name "RequiredField" in ErrorResources. Dapper attributes mark the values that are carried
 * on the object but left out of writes.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using LocalResources;
using Business.Data;

namespace Business.Data
{
    /// <summary>
    /// Nearly every property reads and writes its value through the base class's GetValue and
    /// SetValue, which are called with no property name. Id and ServiceSchedule are plain
    /// auto-properties instead, so assigning them does not go through SetValue.
    /// </summary>
    public class Stock_register : PropertyChangedNotification, IDataErrorInfo
    {
        /// <summary>
        /// Id is the key and an ordinary auto-property, unlike the stored properties that follow
        /// it.
        /// </summary>
        [Key]
        [Required]
        public Int64 Id { get; set; }

        public Int64 Branch_Id
        {
            get { return GetValue<Int64>(); }
            set { SetValue<Int64>(value); }
        }

        [Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(ErrorResources))]
        public Int64 Item_Id
        {
            get { return GetValue<Int64>(); }
            set { SetValue<Int64>(value); }
        }

        [Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(ErrorResources))]
        public Int64 ref_no
        {
            get { return GetValue<Int64>(); }
            set { SetValue<Int64>(value); }
        }

        [Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(ErrorResources))]
        public DateTime ref_dt
        {
            get { return GetValue<DateTime>(); }
            set { SetValue<DateTime>(value); }
        }

        public Int64 Loc_Id
        {
            get { return GetValue<Int64>(); }
            set { SetValue<Int64>(value); }
        }

        public Int32 ledger_type
        {
            get { return GetValue<Int32>(); }
            set { SetValue<Int32>(value); }
        }

        /// <summary>
        /// StringLength allows at most one character here, and a null value passes this check.
        /// </summary>
        [StringLength(1)]
        public string type
        {
            get { return GetValue<string>(); }
            set { SetValue<string>(value); }
        }

        public Decimal? mrp
        {
            get { return GetValue<Decimal?>(); }
            set { SetValue<Decimal?>(value); }
        }

        public Decimal? lc
        {
            get { return GetValue<Decimal?>(); }
            set { SetValue<Decimal?>(value); }
        }

        public Decimal? qty_free
        {
            get { return GetValue<Decimal?>(); }
            set { SetValue<Decimal?>(value); }
        }

        /// <summary>
        /// Because qty is nullable, Required fails only while it is null, so any set value, zero
        /// included, passes; rate below follows the same rule.
        /// </summary>
        [Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(ErrorResources))]
        public Decimal? qty
        {
            get { return GetValue<Decimal?>(); }
            set { SetValue<Decimal?>(value); }
        }

        /// <summary>
        /// qty_verified has no validation attribute, so it can stay null whatever qty holds.
        /// </summary>
        public Decimal? qty_verified
        {
            get { return GetValue<Decimal?>(); }
            set { SetValue<Decimal?>(value); }
        }

        [Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(ErrorResources))]
        public Decimal? rate
        {
            get { return GetValue<Decimal?>(); }
            set { SetValue<Decimal?>(value); }
        }

        /// <summary>
        /// batch_no may hold up to 30 characters; a 31-character value fails validation.
        /// </summary>
        [StringLength(30)]
        public string batch_no
        {
            get { return GetValue<string>(); }
            set { SetValue<string>(value); }
        }

        public DateTime? batch_dt
        {
            get { return GetValue<DateTime?>(); }
            set { SetValue<DateTime?>(value); }
        }

        public DateTime? expire_dt
        {
            get { return GetValue<DateTime?>(); }
            set { SetValue<DateTime?>(value); }
        }

        public Int64 uom
        {
            get { return GetValue<Int64>(); }
            set { SetValue<Int64>(value); }
        }

        public Int32? nil_stock
        {
            get { return GetValue<Int32?>(); }
            set { SetValue<Int32?>(value); }
        }

        /// <summary>
        /// The five fld properties have no length or required checks, unlike batch_no.
        /// </summary>
        public string fld1
        {
            get { return GetValue<string>(); }
            set { SetValue<string>(value); }
        }

        public string fld2
        {
            get { return GetValue<string>(); }
            set { SetValue<string>(value); }
        }
        public string fld3
        {
            get { return GetValue<string>(); }
            set { SetValue<string>(value); }
        }

        public string fld4
        {
            get { return GetValue<string>(); }
            set { SetValue<string>(value); }
        }

        public string fld5
        {
            get { return GetValue<string>(); }
            set { SetValue<string>(value); }
        }


        /// <summary>
        /// Unique_Batch_ID is stored alongside batch_no and batch_dt with no length limit or
        /// required check of its own.
        /// </summary>
        public string Unique_Batch_ID
        {
            get { return GetValue<string>(); }
            set { SetValue<string>(value); }
        }

        public Decimal? weight
        {
            get { return GetValue<Decimal?>(); }
            set { SetValue<Decimal?>(value); }
        }

        /// <summary>
        /// Editable(false) keeps qty_old and unit_mask on the object for reading but drops them
        /// from the columns Dapper writes on insert and update.
        /// </summary>
        [Dapper.Editable(false)]
        public Decimal? qty_old
        {
            get { return GetValue<Decimal?>(); }
            set { SetValue<Decimal?>(value); }
        }

        [Dapper.Editable(false)]
        public string unit_mask
        {
            get { return GetValue<string>(); }
            set { SetValue<string>(value); }
        }

        /// <summary>
        /// ServiceSchedule holds a whole Service_Schedule object rather than a column value, so it
        /// is excluded from writes and bypasses SetValue.
        /// </summary>
        [Dapper.Editable(false)]
        public Service_Schedule ServiceSchedule { get; set; }

    }
}
