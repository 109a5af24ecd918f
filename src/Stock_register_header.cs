/*
 * Describes one stock register header, identified by four Key properties (Branch_Id, ref_no,
 * ref_dt, ledger_type) taken together, with optional transfer references, free-text fields and
 * audit stamps. Every scalar property stores its value through the inherited GetValue/SetValue
 * pair rather than a field. The three list properties are plain auto-properties that hold related
 * rows.
 */
using LocalResources;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Business.Data
{
    /// <summary>
    /// Registers Stock_Register_Ledger, the element type of StockRegisters, as a known type for
    /// data contract serialization.
    /// </summary>
    [KnownType(typeof(Stock_Register_Ledger))]
    public class Stock_register_header : PropertyChangedNotification
    {
        /// <summary>
        /// First of four Key properties, so two headers may share a ref_no when their branch, date
        /// or ledger type differ.
        /// </summary>
        [Key]
        [Required]
        public long Branch_Id
        {
            // The lambda passes this property to the inherited GetValue and SetValue, and every
            // scalar property follows the same pattern, so the getter and setter lambdas must name
            // the same property.
            get { return GetValue(() => Branch_Id); }
            set { SetValue(() => Branch_Id, value); }
        }
        /// <summary>
        /// Unlike Branch_Id and ledger_type, its Required message comes from the RequiredField
        /// entry of ErrorResources.
        /// </summary>
        [Key]
        [Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(ErrorResources))]
        public long ref_no
        {
            get { return GetValue(() => ref_no); }
            set { SetValue(() => ref_no, value); }
        }
        [Key]
        [Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(ErrorResources))]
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
        /// <summary>
        /// Validation rejects text longer than 150 characters, while a null value passes
        /// StringLength.
        /// </summary>
        [StringLength(150)]
        public string particular
        {
            get { return GetValue(() => particular); }
            set { SetValue(() => particular, value); }
        }
        public long? head_id
        {
            get { return GetValue(() => head_id); }
            set { SetValue(() => head_id, value); }
        }
        /// <summary>
        /// Together with transfer_ref_no and transfer_ref_dt, this matches the types of the first
        /// three key parts, and all three are nullable so a header can exist without a transfer
        /// counterpart.
        /// </summary>
        public long? transfer_Branch_Id
        {
            get { return GetValue(() => transfer_Branch_Id); }
            set { SetValue(() => transfer_Branch_Id, value); }
        }
        public long? transfer_ref_no
        {
            get { return GetValue(() => transfer_ref_no); }
            set { SetValue(() => transfer_ref_no, value); }
        }
        public DateTime? transfer_ref_dt
        {
            get { return GetValue(() => transfer_ref_dt); }
            set { SetValue(() => transfer_ref_dt, value); }
        }
        public string material_movement_type
        {
            get { return GetValue(() => material_movement_type); }
            set { SetValue(() => material_movement_type, value); }
        }
        /// <summary>
        /// fld1 to fld5 carry no length limit, unlike particular.
        /// </summary>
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
        /// Audit stamps are nullable, so a record can exist before they are filled.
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
        /// The lists are plain auto-properties, so assigning them does not pass through SetValue,
        /// and Editable(false) marks them as not user-editable.
        /// </summary>
        [Editable(false)]
        public List<Stock_Register_Ledger> StockRegisters { get; set; }
        [Editable(false)]
        public List<Stock_register> Source { get; set; }
        [Editable(false)]
        public List<Stock_register> Target { get; set; }
    }
}
