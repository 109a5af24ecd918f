/*
 * Holds one work order header record. Most properties keep their values through the base class's
 * GetValue and SetValue, so a change can raise a property-changed notification. The three cost
 * properties are plain auto-properties outside that store and raise no notification. Four
 * properties marked as keys together identify a record. The status copy and the two stock register
 * lists carry not-editable attributes, setting them apart from the fields the data layer writes.
 */
using LocalResources;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Business.Data
{
    public class WorkOrder_header : PropertyChangedNotification
    {
        /// <summary>
        /// Branch_Id, ref_no, ref_dt and ledger_type all carry [Key] and [Required], so a row is
        /// identified by all four together, not by any one alone.
        /// </summary>
        [Key]
        [Required]
        public long Branch_Id
        {
            // Getter and setter pass the same property expression, so both reach one stored value
            // in the base class; every notifying property below repeats this pattern.
            get { return GetValue(() => Branch_Id); }
            set { SetValue(() => Branch_Id, value); }
        }

        [Key]
        [Required]
        public long ref_no
        {
            get { return GetValue(() => ref_no); }
            set { SetValue(() => ref_no, value); }
        }

        [Key]
        [Required]
        public DateTime ref_dt
        {
            get { return GetValue(() => ref_dt); }
            set { SetValue(() => ref_dt, value); }
        }
        [Key]
        [Required]
        public int ledger_type
        {
            get { return GetValue(() => ledger_type); }
            set { SetValue(() => ledger_type, value); }
        }



        public long Loc_Id
        {
            get { return GetValue(() => Loc_Id); }
            set { SetValue(() => Loc_Id, value); }
        }

        /// <summary>
        /// Nullable, so a header can exist with no assembler recorded, while Loc_Id and customer_id
        /// always hold a value, zero when unset.
        /// </summary>
        public long? assembled_by
        {
            get { return GetValue(() => assembled_by); }
            set { SetValue(() => assembled_by, value); }
        }

        public long customer_id
        {
            get { return GetValue(() => customer_id); }
            set { SetValue(() => customer_id, value); }
        }
        /// <summary>
        /// Nullable beside the non-nullable customer_id, so a record can carry both a customer id
        /// and an optional second id.
        /// </summary>
        public long? Cash_Cust_Id
        {
            get { return GetValue(() => Cash_Cust_Id); }
            set { SetValue(() => Cash_Cust_Id, value); }
        }


        /// <summary>
        /// The due, received and finish dates are nullable, so any of them can be left blank.
        /// </summary>
        public DateTime? due_dt
        {
            get { return GetValue(() => due_dt); }
            set { SetValue(() => due_dt, value); }
        }

        public DateTime? wo_received_dt
        {
            get {return GetValue(() => wo_received_dt); }
            set { SetValue(() => wo_received_dt, value); }
        }

        public DateTime? wo_finish_dt
        {
            get { return GetValue(() => wo_finish_dt); }
            set { SetValue(() => wo_finish_dt, value); }
        }

        public int wo_status
        {
            get { return GetValue(() => wo_status); }
            set { SetValue(() => wo_status, value); }
        }

        /// <summary>
        /// Estimation and sales bill number/date pairs are each nullable, and nothing in this class
        /// requires a number and its date to be set together.
        /// </summary>
        public long? Estimation_no
        {
            get { return GetValue(() => Estimation_no); }
            set { SetValue(() => Estimation_no, value); }
        }

        public DateTime? Estimation_dt
        {
            get { return GetValue(() => Estimation_dt); }
            set { SetValue(() => Estimation_dt, value); }
        }

        public long? sales_bill_no
        {
            get { return GetValue(() => sales_bill_no); }
            set { SetValue(() => sales_bill_no, value); }
        }

        public DateTime? sales_bill_dt
        {
            get { return GetValue(() => sales_bill_dt); }
            set { SetValue(() => sales_bill_dt, value); }
        }
        /// <summary>
        /// The 250-character limit is a validation attribute and is only checked when validation is
        /// run; notes has no such limit.
        /// </summary>
        [StringLength(250)]
        public string particular
        {
            get { return GetValue(() => particular); }
            set { SetValue(() => particular, value); }
        }
        public string notes
        {
            get { return GetValue(() => notes); }
            set { SetValue(() => notes, value); }
        }

        /// <summary>
        /// Unlike the other properties, these three bypass SetValue, so changing them raises no
        /// change notification.
        /// </summary>
        public decimal? service_cost { get; set; }
        public decimal? Add_other { get; set; }
        public decimal? less_other { get; set; }

        public string fld1
        {
            get { return GetValue(() => fld1); }
            set { SetValue(() => fld1, value); }
        }
        public string fld2
        {
            get { return GetValue(() => fld2); }
            set { SetValue(() => fld2, value); }
        }
        public string fld3
        {
            get { return GetValue(() => fld3); }
            set { SetValue(() => fld3, value); }
        }
        public string fld4
        {
            get { return GetValue(() => fld4); }
            set { SetValue(() => fld4, value); }
        }

        public string fld5
        {
            get { return GetValue(() => fld5); }
            set { SetValue(() => fld5, value); }
        }


        /// <summary>
        /// Audit fields are all nullable and nothing in this class fills them in.
        /// </summary>
        public long? createdBy
        {
            get { return GetValue(() => createdBy); }
            set { SetValue(() => createdBy, value); }
        }
        public DateTime? createdOn
        {
            get { return GetValue(() => createdOn); }
            set { SetValue(() => createdOn, value); }
        }
        public long? modifiedBy
        {
            get { return GetValue(() => modifiedBy); }
            set { SetValue(() => modifiedBy, value); }
        }
        public DateTime? modifiedOn
        {
            get { return GetValue(() => modifiedOn); }
            set { SetValue(() => modifiedOn, value); }
        }

        /// <summary>
        /// Carries Dapper's not-editable attribute, unlike wo_status, so it is kept apart from the
        /// columns Dapper writes.
        /// </summary>
        [Dapper.Editable(false)]
        public int old_wo_status
        {
            get { return GetValue(() => old_wo_status); }
            set { SetValue(() => old_wo_status, value); }
        }

        /// <summary>
        /// No initializer, so Source and Target start as null until assigned.
        /// </summary>
        [Editable(false)]
        public List<Stock_register> Source { get; set; }
        
        [Editable(false)]
        public List<Stock_register> Target { get; set; }

    }
}
