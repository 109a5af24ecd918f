/*
 * Defines a sales bill header that carries the bill's number, date, branch, amounts, ten generic
 * text slots and audit fields, together with its invoice lines, customer and payments. Most scalar
 * properties store their values through the inherited GetValue and SetValue helpers, each passing
 * a lambda that names the property. Head_Id, type, the related objects and the two estimation
 * fields are plain auto-properties and bypass those helpers. Dapper attributes mark the key column
 * and the estimation fields that are not editable, and DataAnnotations attributes cap string
 * lengths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Dapper;

namespace Business.Data
{
    /// <summary>
    /// Lets DataContractSerializer accept a Sales_Header_Ledger instance wherever a Sales_header is
    /// declared, so a derived ledger header can cross a serialization boundary in its place.
    /// </summary>
    [KnownType(typeof(Sales_Header_Ledger))]
    public class Sales_header : PropertyChangedNotification
    {
        /// <summary>
        /// Creates the invoice and payment lists and a blank customer up front, so code can add
        /// lines, read customer fields or enumerate payments on a new header without null checks.
        /// CreatedUser and ModifiedUser are not created here and stay null until assigned.
        /// </summary>
        public Sales_header()
        {
            Sales_invoice = new List<Sales_invoice>();
            Customer_Master = new Customer_Master();
            PaymentModeColl = new List<Sales_payment>();
        }

        /// <summary>
        /// Marks bill_no as the key column for the Dapper mapping, which uses it to identify the
        /// row.
        /// </summary>
        [Dapper.Key]
        public Int64 bill_no
        {
            get { return GetValue(() => bill_no); }
            set { SetValue(() => bill_no, value); }
        }
        public DateTime bill_dt
        {
            get { return GetValue(() => bill_dt); }
            set { SetValue(() => bill_dt, value); }
        }
        public Int64 Branch_Id
        {
            get { return GetValue(() => Branch_Id); }
            set { SetValue(() => Branch_Id, value); }
        }
        /// <summary>
        /// StringLength only takes effect when DataAnnotations validation runs; the setter itself
        /// accepts and stores a longer string.
        /// </summary>
        [StringLength(50)]
        public string ref_no
        {
            get { return GetValue(() => ref_no); }
            set { SetValue(() => ref_no, value); }
        }
        /// <summary>
        /// An auto-property, so unlike its neighbours it does not pass through SetValue.
        /// </summary>
        public Int64 Head_Id { get; set; }
        public Int64? brokerage_Id
        {
            get { return GetValue(() => brokerage_Id); }
            set { SetValue(() => brokerage_Id, value); }
        }
        /// <summary>
        /// The amount properties are nullable, so null and zero are distinct states; code that
        /// totals them must treat null explicitly, for example with GetValueOrDefault, or a single
        /// null operand makes the whole lifted sum null.
        /// </summary>
        public decimal? brokerage_amt
        {
            get { return GetValue(() => brokerage_amt); }
            set { SetValue(() => brokerage_amt, value); }
        }
        public decimal? bank_other_amt
        {
            get { return GetValue(() => bank_other_amt); }
            set { SetValue(() => bank_other_amt, value); }
        }
        public decimal? rounded_amt
        {
            get { return GetValue(() => rounded_amt); }
            set { SetValue(() => rounded_amt, value); }
        }
        public decimal? net_amount
        {
            get { return GetValue(() => net_amount); }
            set { SetValue(() => net_amount, value); }
        }
        public decimal? alt_net_amount
        {
            get { return GetValue(() => alt_net_amount); }
            set { SetValue(() => alt_net_amount, value); }
        }
        public decimal? addOtherCharge_1
        {
            get { return GetValue(() => addOtherCharge_1); }
            set { SetValue(() => addOtherCharge_1, value); }
        }
        public decimal? addOtherCharge_2
        {
            get { return GetValue(() => addOtherCharge_2); }
            set { SetValue(() => addOtherCharge_2, value); }
        }
        public decimal? additional_discount
        {
            get { return GetValue(() => additional_discount); }
            set { SetValue(() => additional_discount, value); }
        }
        public decimal? lessOtherCharge_1
        {
            get { return GetValue(() => lessOtherCharge_1); }
            set { SetValue(() => lessOtherCharge_1, value); }
        }
        /// <summary>
        /// Limited to a single character when validated; it is a plain auto-property outside the
        /// GetValue/SetValue store.
        /// </summary>
        [StringLength(1)]
        public string type { get; set; }
        /// <summary>
        /// fld1 through fld10 are untyped free-text slots that all share the same storage pattern
        /// and carry no length limit.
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
        public string fld6
        {
            get { return GetValue(() => fld6); }
            set { SetValue(() => fld6, value); }
        }
        public string fld7
        {
            get { return GetValue(() => fld7); }
            set { SetValue(() => fld7, value); }
        }
        public string fld8
        {
            get { return GetValue(() => fld8); }
            set { SetValue(() => fld8, value); }
        }
        public string fld9
        {
            get { return GetValue(() => fld9); }
            set { SetValue(() => fld9, value); }
        }
        public string fld10
        {
            get { return GetValue(() => fld10); }
            set { SetValue(() => fld10, value); }
        }
        /// <summary>
        /// Audit fields are nullable, so a header that has never been saved or edited can leave
        /// them empty.
        /// </summary>
        public Int64? createdBy
        {
            get { return GetValue(() => createdBy); }
            set { SetValue(() => createdBy, value); }
        }
        public DateTime? createdOn
        {
            get { return GetValue(() => createdOn); }
            set { SetValue(() => createdOn, value); }
        }
        public Int64? modifiedBy
        {
            get { return GetValue(() => modifiedBy); }
            set { SetValue(() => modifiedBy, value); }
        }
        public DateTime? modifiedOn
        {
            get { return GetValue(() => modifiedOn); }
            set { SetValue(() => modifiedOn, value); }
        }
        public string note
        {
            get { return GetValue(() => note); }
            set { SetValue(() => note, value); }
        }
        public string discount_coupon
        {
            get { return GetValue(() => discount_coupon); }
            set { SetValue(() => discount_coupon, value); }
        }
        /// <summary>
        /// A nullable int, so a count that was never set reads as null rather than 0.
        /// </summary>
        public int? modifiedCount
        {
            get { return GetValue(() => modifiedCount); }
            set { SetValue(() => modifiedCount, value); }
        }

        /// <summary>
        /// The related objects are plain auto-properties outside the GetValue/SetValue store;
        /// assigning null here undoes the constructor's non-null defaults.
        /// </summary>
        public List<Sales_invoice> Sales_invoice { get; set; }
        public Customer_Master Customer_Master { get; set; }
        public List<Sales_payment> PaymentModeColl { get; set; }
        /// <summary>
        /// Not set by the constructor, so these are null until code assigns them.
        /// </summary>
        public Users CreatedUser { get; set; }
        public Users ModifiedUser { get; set; }
        public Int64? price_Id
        {
            get { return GetValue(() => price_Id); }
            set { SetValue(() => price_Id, value); }
        }
        public decimal? Redeem_Amount
        {
            get { return GetValue(() => Redeem_Amount); }
            set { SetValue(() => Redeem_Amount, value); }
        }
        public int? Redeem_Points
        {
            get { return GetValue(() => Redeem_Points); }
            set { SetValue(() => Redeem_Points, value); }
        }
        public string Transportation_Mode
        {
            get { return GetValue(() => Transportation_Mode); }
            set { SetValue(() => Transportation_Mode, value); }
        }
        public string Vehicle_no
        {
            get { return GetValue(() => Vehicle_no); }
            set { SetValue(() => Vehicle_no, value); }
        }
        public DateTime? Supply_datetime
        {
            get { return GetValue(() => Supply_datetime); }
            set { SetValue(() => Supply_datetime, value); }
        }
        public decimal? delivery_charge
        {
            get { return GetValue(() => delivery_charge); }
            set { SetValue(() => delivery_charge, value); }
        }
        public decimal? old_ob
        {
            get { return GetValue(() => old_ob); }
            set { SetValue(() => old_ob, value); }
        }
        /// <summary>
        /// Allows at most two characters when validated.
        /// </summary>
        [StringLength(2)]
        public string old_obtype
        {
            get { return GetValue(() => old_obtype); }
            set { SetValue(() => old_obtype, value); }
        }
        
        /// <summary>
        /// Nullable, so code that converts amounts with it must decide what a missing rate means.
        /// </summary>
        public decimal? CurrencyConvertionRate
        {
            get { return GetValue(() => CurrencyConvertionRate); }
            set { SetValue(() => CurrencyConvertionRate, value); }
        }
        public Int64? Cash_Cust_Id
        {
            get { return GetValue(() => Cash_Cust_Id); }
            set { SetValue(() => Cash_Cust_Id , value); }
        }
        /// <summary>
        /// Marked non-editable for the Dapper mapping, so it is intended to be read into the object
        /// rather than written back.
        /// </summary>
        [Dapper.Editable(false)]
        public string Estimation_no { get; set; }

        /// <summary>
        /// Non-nullable, so a header without an estimation holds default(DateTime), which is
        /// DateTime.MinValue, rather than null.
        /// </summary>
        [Dapper.Editable(false)]
        public DateTime Estimation_dt { get; set; }
    }
}
