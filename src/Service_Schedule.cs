/*
 * Holds one service schedule entry for a billed item, as a row that Dapper reads and writes. Seven
 * properties marked Dapper.Key form its composite key: branch, bill number, date and type, item,
 * and head id and type. Most properties keep their values through the base class's GetValue and
 * SetValue, keyed by a lambda that names the property itself. The four properties at the end are
 * marked Editable(false), so they are not written back with the row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using DevExpress.Mvvm;

using System.Data.SqlClient;
using ProjectLocal = LocalResources;

namespace Business.Data
{
    public class Service_Schedule : PropertyChangedNotification
    {
        [Dapper.Key]
        [Required]
        public long Branch_Id
        {
            get { return GetValue(() => Branch_Id); }
            set { SetValue(() => Branch_Id, value); }
        }

        /// <summary>
        /// Unlike its neighbours, bill_no is a plain auto-property, so assignments never pass
        /// through SetValue. It carries Dapper's own Required marker rather than the
        /// DataAnnotations one used on the other key columns.
        /// </summary>
        [Dapper.Key]
        [Dapper.Required]
        public long bill_no { get; set; }

        [Dapper.Key]
        [Required]
        public DateTime bill_dt
        {
            get { return GetValue(() => bill_dt); }
            set { SetValue(() => bill_dt, value); }
        }

        /// <summary>
        /// StringLength(1) limits the code to a single character under DataAnnotations validation.
        /// head_type below follows the same rule.
        /// </summary>
        [Dapper.Key]
        [Required, StringLength(1)]
        public string bill_type
        {
            get { return GetValue(() => bill_type); }
            set { SetValue(() => bill_type, value); }
        }

        [Dapper.Key]
        [Required]
        public long Item_Id
        {
            get { return GetValue(() => Item_Id); }
            set { SetValue(() => Item_Id, value); }
        }

        [Dapper.Key]
        [Required]
        public long head_Id
        {
            get { return GetValue(() => head_Id); }
            set { SetValue(() => head_Id, value); }
        }

        [Dapper.Key]
        [Required, StringLength(1)]
        public string head_type
        {
            get { return GetValue(() => head_type); }
            set { SetValue(() => head_type, value); }
        }

        public Boolean is_recurring
        {
            get { return GetValue(() => is_recurring); }
            set { SetValue(() => is_recurring, value); }
        }

        /// <summary>
        /// The nullable type lets the due date stay unset in memory. However, DataAnnotations
        /// Required reports null as a validation error, so a record must have a due date to pass
        /// validation.
        /// </summary>
        [Required]
        public DateTime? service_due_dt
        {
            get { return GetValue(() => service_due_dt); }
            set { SetValue(() => service_due_dt, value); }
        }

        [Required, StringLength(50)]
        public string service_type
        {
            get { return GetValue(() => service_type); }
            set { SetValue(() => service_type, value); }
        }
        
        [StringLength(200)]
        public string remarks
        {
            get { return GetValue(() => remarks); }
            set { SetValue(() => remarks, value); }
        }

        [Required, StringLength(20)]
        public string status
        {
            get { return GetValue(() => status); }
            set { SetValue(() => status, value); }
        }

        [StringLength(500)]
        public string execution_notes
        {
            get { return GetValue(() => execution_notes); }
            set { SetValue(() => execution_notes, value); }
        }
        
        [StringLength(500)]
        public string internal_notes
        {
            get { return GetValue(() => internal_notes); }
            set { SetValue(() => internal_notes, value); }
        }

        /// <summary>
        /// Neither start nor end is marked Required, so both can stay null, for example on an entry
        /// that has not been worked yet.
        /// </summary>
        public DateTime? service_start_dt
        {
            get { return GetValue(() => service_start_dt); }
            set { SetValue(() => service_start_dt, value); }
        }

        public DateTime? service_end_dt
        {
            get { return GetValue(() => service_end_dt); }
            set { SetValue(() => service_end_dt, value); }
        }

        /// <summary>
        /// Because this is a non-nullable long, an entry nobody has executed holds 0 rather than
        /// null.
        /// </summary>
        public long executed_by
        {
            get { return GetValue(() => executed_by); }
            set { SetValue(() => executed_by, value); }
        }

        public int priority { get { return GetValue(() => priority); } set { SetValue(() => priority, value); } }

        public Boolean is_inactive { get { return GetValue(() => is_inactive); } set { SetValue(() => is_inactive, value); } }

        public DateTime createdOn { get { return GetValue(() => createdOn); } set { SetValue(() => createdOn, value); } }

        public DateTime modifiedOn { get { return GetValue(() => modifiedOn); } set { SetValue(() => modifiedOn, value); } }

        /// <summary>
        /// Only modifiedBy is nullable among the audit fields. createdOn and modifiedOn fall back
        /// to DateTime.MinValue when never set.
        /// </summary>
        public long? modifiedBy { get { return GetValue(() => modifiedBy); } set { SetValue(() => modifiedBy, value); } }
        
        //Extended properties for navigation        
        [Dapper.Editable(false)] public Heads Customer { get { return GetValue(() => Customer); } set { SetValue(() => Customer, value); } }

        [Dapper.Editable(false)] public Brokerage ServicedBy { get { return GetValue(() => ServicedBy); } set { SetValue(() => ServicedBy, value); } }

        [Dapper.Editable(false)] public string ItemName { get { return GetValue(() => ItemName); } set { SetValue(() => ItemName, value); } }
        
        /// <summary>
        /// Like the three navigation values above, Editable(false) keeps this out of the inserts
        /// and updates Dapper builds. Any value set here is not saved to the table.
        /// </summary>
        [Dapper.Editable(false)] public double service_frequency_days { get { return GetValue(() => service_frequency_days); } set { SetValue(() => service_frequency_days, value); } }
    }
}
