/*
 * Holds one purchase bill header: its branch, bill number, date and type, reference and order
 * numbers, cash, bank charge, net and extra amounts, audit stamps, five spare text fields, a price
 * id, and lists of invoice lines and payments. Most properties read and write through the base
 * class's GetValue and SetValue, keyed by a property expression. The exceptions are type,
 * net_amount and the two lists, which are plain auto-properties stored outside that mechanism.
 * Validation attributes supply required-field messages from a resource and cap string lengths.
 */
using System;
using System.Collections.Generic;
using Dapper;
using System.ComponentModel.DataAnnotations;
using KeyAttribute = Dapper.KeyAttribute;
using RequiredAttribute = System.ComponentModel.DataAnnotations.RequiredAttribute;
using EditableAttribute = System.ComponentModel.DataAnnotations.EditableAttribute;
namespace Business.Data
{
    public class Purchase_header : PropertyChangedNotification
    {
        public Int64 Branch_Id
        {
            get { return GetValue(() => Branch_Id); }
            set { SetValue(() => Branch_Id, value); }
        }
        /// <summary>
        /// Head_Id, bill_no, bill_dt and type all carry Key, so Dapper sees these four together as
        /// the record's key.
        /// </summary>
        [Key()]
        [Required(ErrorMessageResourceType = typeof(LocalResources.ErrorResources), ErrorMessageResourceName = "RequiredField")]
        public Int64 Head_Id
        {
            get { return GetValue(() => Head_Id); }
            set { SetValue(() => Head_Id, value); }
        }
        /// <summary>
        /// Required fails on a null, empty or blank bill_no, and StringLength flags values longer
        /// than 20 characters.
        /// </summary>
        [Key()]
        [Required(ErrorMessageResourceType = typeof(LocalResources.ErrorResources), ErrorMessageResourceName = "RequiredField")]
        [StringLength(20)]
        public string bill_no
        {
            get { return GetValue(() => bill_no); }
            set { SetValue(() => bill_no, value); }
        }
        /// <summary>
        /// bill_dt is a non-nullable DateTime, so it is never null and Required always passes for
        /// it.
        /// </summary>
        [Key()]
        [Required(ErrorMessageResourceType = typeof(LocalResources.ErrorResources), ErrorMessageResourceName = "RequiredField")]
        public DateTime bill_dt
        {
            get { return GetValue(() => bill_dt); }
            set
            { SetValue(() => bill_dt, value); }
        }
        /// <summary>
        /// type is limited to one character, and as an auto-property its setter never calls
        /// SetValue.
        /// </summary>
        [Key()]
        [Required(ErrorMessageResourceType = typeof(LocalResources.ErrorResources), ErrorMessageResourceName = "RequiredField")]
        [StringLength(1)]
        public string type { get; set; }
        [StringLength(20)]
        public string ref_no
        {
            get { return GetValue(() => ref_no); }
            set { SetValue(() => ref_no, value); }
        }
        public string po_no
        {
            get { return GetValue(() => po_no); }
            set
            { SetValue(() => po_no, value); }
        }
        [StringLength(150)]
        public string particular
        {
            get { return GetValue(() => particular); }
            set
            { SetValue(() => particular, value); }
        }
        /// <summary>
        /// These amounts are nullable, so null (no value given) stays distinct from zero.
        /// </summary>
        public decimal? cash
        {
            get { return GetValue(() => cash); }
            set { SetValue(() => cash, value); }
        }
        public decimal? bank_charge
        {
            get { return GetValue(() => bank_charge); }
            set { SetValue(() => bank_charge, value); }
        }
        /// <summary>
        /// net_amount is a decimal? auto-property, so Required fails only when it is null, and
        /// setting it skips SetValue.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(LocalResources.ErrorResources), ErrorMessageResourceName = "RequiredField")]
        public decimal? net_amount { get; set; }
        public decimal? Add_other
        {
            get { return GetValue(() => Add_other); }
            set { SetValue(() => Add_other, value); }
        }
        public decimal? less_other
        {
            get { return GetValue(() => less_other); }
            set
            { SetValue(() => less_other, value); }
        }
        /// <summary>
        /// The audit fields are nullable and carry no validation, so any of them may be left unset.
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
            set
            { SetValue(() => modifiedBy, value); }
        }
        public DateTime? modifiedOn
        {
            get { return GetValue(() => modifiedOn); }
            set
            { SetValue(() => modifiedOn, value); }
        }
        /// <summary>
        /// The spare fields fld1 to fld5 have no length limit or required rule.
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
            set
            { SetValue(() => fld3, value); }
        }
        public string fld4
        {
            get { return GetValue(() => fld4); }
            set
            { SetValue(() => fld4, value); }
        }
        public string fld5
        {
            get { return GetValue(() => fld5); }
            set
            { SetValue(() => fld5, value); }
        }
        public long? price_Id
        {
            get { return GetValue(() => price_Id); }
            set { SetValue(() => price_Id, value); }
        }
        /// <summary>
        /// Both lists are marked Editable(false) and start null until something assigns them.
        /// </summary>
        [Editable(false)]
        public List<Purchase_invoice> PurchaseInvoice { get; set; }
        [Editable(false)]
        public List<Invoice_payment> InvoicePayment { get; set; }
    }


}
