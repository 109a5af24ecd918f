/*
 * A record for an estimation header that Dapper can load and save, holding its number, date,
 * branch, location, amounts, audit fields and free-form extra text fields. Most properties store
 * their values through the base class's GetValue and SetValue, keyed by an expression that names
 * the property. The record also carries its detail lines and customer as related objects.
 * DataAnnotations attributes set the validation rules, and required-field messages come from the
 * RequiredField entry in LocalResources.ErrorResources.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Business.Data
{
    public class Estimation_header : PropertyChangedNotification
    {
        /// <summary>
        /// Id is typed as object and mapped to the rowid column, so it can hold whatever the
        /// provider returns for that column.
        /// </summary>
        [Dapper.Key]
        [Column("rowid")]
        public object Id { get; set; }
        /// <summary>
        /// RequiredAttribute fails only on null or on an empty or whitespace string, so on a
        /// non-nullable long or DateTime it always passes; a default 0 or DateTime.MinValue still
        /// validates.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessageResourceType = typeof(LocalResources.ErrorResources), ErrorMessageResourceName = "RequiredField")]
        public long Head_Id { get { return GetValue(() => Head_Id); } set { SetValue(() => Head_Id, value); } }
        [System.ComponentModel.DataAnnotations.Required(ErrorMessageResourceType = typeof(LocalResources.ErrorResources), ErrorMessageResourceName = "RequiredField")]
        public long bill_no { get { return GetValue(() => bill_no); } set { SetValue(() => bill_no, value); } }
        [System.ComponentModel.DataAnnotations.Required(ErrorMessageResourceType = typeof(LocalResources.ErrorResources), ErrorMessageResourceName = "RequiredField")]
        public DateTime bill_dt { get { return GetValue(() => bill_dt); } set { SetValue(() => bill_dt, value); } }
        public long Branch_Id { get { return GetValue(() => Branch_Id); } set { SetValue(() => Branch_Id, value); } }
        /// <summary>
        /// StringLength lets null through and fails only when the text is longer than 20
        /// characters; particular has the same rule with 150.
        /// </summary>
        [StringLength(20)]
        public string ref_no { get { return GetValue(() => ref_no); } set { SetValue(() => ref_no, value); } }
        public long? sales_bill_no { get { return GetValue(() => sales_bill_no); } set { SetValue(() => sales_bill_no, value); } }
        public DateTime? sales_bill_dt { get { return GetValue(() => sales_bill_dt); } set { SetValue(() => sales_bill_dt, value); } }
        [StringLength(150)]
        public string particular { get { return GetValue(() => particular); } set { SetValue(() => particular, value); } }
        /// <summary>
        /// Being nullable, net_amount is the one Required value here that can actually fail
        /// validation, when it is left null.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessageResourceType = typeof(LocalResources.ErrorResources), ErrorMessageResourceName = "RequiredField")]
        public decimal? net_amount { get; set; }
        /// <summary>
        /// These two amounts, like net_amount, are plain auto-properties, so setting them does not
        /// go through SetValue the way the other properties do.
        /// </summary>
        public decimal? Add_other { get; set; }
        public decimal? less_other { get; set; }
        /// <summary>
        /// The fld and splFld properties are untyped text slots whose meaning is not fixed by this
        /// class.
        /// </summary>
        public string fld1 { get { return GetValue(() => fld1); } set { SetValue(() => fld1, value); } }
        public string fld2 { get { return GetValue(() => fld2); } set { SetValue(() => fld2, value); } }
        public string fld3 { get { return GetValue(() => fld3); } set { SetValue(() => fld3, value); } }
        public string fld4 { get { return GetValue(() => fld4); } set { SetValue(() => fld4, value); } }
        public string fld5 { get { return GetValue(() => fld5); } set { SetValue(() => fld5, value); } }
        public string fld6 { get { return GetValue(() => fld6); } set { SetValue(() => fld6, value); } }
        public string fld7 { get { return GetValue(() => fld7); } set { SetValue(() => fld7, value); } }
        public string fld8 { get { return GetValue(() => fld8); } set { SetValue(() => fld8, value); } }
        public string fld9 { get { return GetValue(() => fld9); } set { SetValue(() => fld9, value); } }
        public string fld10 { get { return GetValue(() => fld10); } set { SetValue(() => fld10, value); } }
        public string splFld1 { get { return GetValue(() => splFld1); } set { SetValue(() => splFld1, value); } }
        public string splFld2 { get { return GetValue(() => splFld2); } set { SetValue(() => splFld2, value); } }
        public string splFld3 { get { return GetValue(() => splFld3); } set { SetValue(() => splFld3, value); } }
        public string splFld4 { get { return GetValue(() => splFld4); } set { SetValue(() => splFld4, value); } }
        public string splFld5 { get { return GetValue(() => splFld5); } set { SetValue(() => splFld5, value); } }
        /// <summary>
        /// The audit fields are nullable and nothing here fills them, so they stay null unless the
        /// caller sets them.
        /// </summary>
        public long? createdBy { get { return GetValue(() => createdBy); } set { SetValue(() => createdBy, value); } }
        public DateTime? createdOn { get { return GetValue(() => createdOn); } set { SetValue(() => createdOn, value); } }
        public long? modifiedBy { get { return GetValue(() => modifiedBy); } set { SetValue(() => modifiedBy, value); } }
        public DateTime? modifiedOn { get { return GetValue(() => modifiedOn); } set { SetValue(() => modifiedOn, value); } }
        public long? price_Id { get { return GetValue(() => price_Id); } set { SetValue(() => price_Id, value); } }
        public long Loc_Id { get { return GetValue(() => Loc_Id); } set { SetValue(() => Loc_Id, value); } }
        public long? brokerage_Id { get { return GetValue(() => brokerage_Id); } set { SetValue(() => brokerage_Id, value); } }
        public long? Cash_Cust_Id { get { return GetValue(() => Cash_Cust_Id); } set { SetValue(() => Cash_Cust_Id, value); } }

        /// <summary>
        /// The Editable(false) attribute keeps the related collection and the customer out of the
        /// columns Dapper writes, so callers must load and save them separately.
        /// </summary>
        [Dapper.Editable(false)]
        public List<Data.Estimation_details> EstimationDetails { get; set; }
        [Dapper.Editable(false)]
        public Data.Customer_Master Customer_Master { get; set; }
    }
}
