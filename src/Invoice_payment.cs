/*
 * Defines two row classes, Sales_payment and Invoice_payment, whose properties are mapped by
 * Dapper attributes. In each, the key is read from a column named rowid into an untyped object.
 * Most properties keep their values through the base class's GetValue and SetValue, keyed by a
 * lambda that names the property. A few are plain auto-properties that bypass that store. Nullable
 * decimals and ints let a row hold a missing amount or period, and StringLength attributes cap
 * short codes when the object is validated.
 */
using Dapper;
using System;
using DevExpress.Mvvm;
using System.ComponentModel.DataAnnotations;

namespace Business.Data
{
   /// <summary>
   /// One payment line on a bill, holding the amount received, the amount returned, the payment
   /// mode, the currency and the ledger.
   /// </summary>
   public  class Sales_payment: PropertyChangedNotification
    {
        /// <summary>
        /// Id is typed object, so the rowid value is kept in whatever type the query returns, and
        /// callers must cast it before use.
        /// </summary>
        [Dapper.ColumnAttribute("rowid")]
        public object Id { get; set; }
        public long bill_no
        {
            get { return GetValue(() => bill_no); }
            set { SetValue(() => bill_no, value); }
        }

        public DateTime bill_dt
        {
            get { return GetValue(() => bill_dt); }
            set { SetValue(() => bill_dt, value); }
        }

        public long Branch_Id
        {
            get { return GetValue(() => Branch_Id); }
            set { SetValue(() => Branch_Id, value); }
        }

        /// <summary>
        /// Head_Id is a plain auto-property, so unlike its neighbours it does not go through
        /// GetValue and SetValue.
        /// </summary>
        public long Head_Id { get; set; }
        /// <summary>
        /// StringLength(1) lets validation reject a type longer than one character; it does not
        /// shorten the string.
        /// </summary>
        [StringLength(1)]
        public string type
        {
            get { return GetValue(() => type); }
            set { SetValue(() => type, value); }
        }

        public long payment_mode_id
        {
            get { return GetValue(() => payment_mode_id); }
            set { SetValue(() => payment_mode_id, value); }
        }

        /// <summary>
        /// Both amounts are nullable, so null can mark an absent value apart from zero.
        /// </summary>
        public decimal? amount_received
        {
            get { return GetValue(() => amount_received); }
            set { SetValue(() => amount_received, value); }
        }

        public decimal? amount_returned
        {
            get { return GetValue(() => amount_returned); }
            set { SetValue(() => amount_returned, value); }
        }

        public string currency
        {
            get { return GetValue(() => currency); }
            set { SetValue(() => currency, value); }
        }

        public long ledger_Id
        {
            get { return GetValue(() => ledger_Id); }
            set { SetValue(() => ledger_Id, value); }
        }

        public string description
        {
            get { return GetValue(() => description); }
            set { SetValue(() => description, value); }
        }

        /// <summary>
        /// Editable(false) marks name as not editable in Dapper's attribute mapping.
        /// </summary>
        [Dapper.Editable(false)]
        public string name
        {
            get { return GetValue(() => name); }
            set { SetValue(() => name, value); }
        }
    }

   /// <summary>
   /// A payment set against a bill, with a party, a purchase bill number, vra reference fields,
   /// interest and credit period.
   /// </summary>
   public class Invoice_payment: PropertyChangedNotification
    {
        [Dapper.ColumnAttribute("rowid")]
        public object Id { get; set; }
        /// <summary>
        /// party_id, like bill_type below, is a plain auto-property outside the GetValue and
        /// SetValue store.
        /// </summary>
        public long party_id { get; set; }

        public long bill_no
        {
            get { return GetValue(() => bill_no); }
            set { SetValue(() => bill_no, value); }
        }

        public long Branch_Id
        {
            get { return GetValue(() => Branch_Id); }
            set { SetValue(() => Branch_Id, value); }
        }

        public string Purchase_bill_no
        {
            get { return GetValue(() => Purchase_bill_no); }
            set { SetValue(() => Purchase_bill_no, value); }
        }

        public DateTime bill_dt
        {
            get { return GetValue(() => bill_dt); }
            set { SetValue(() => bill_dt, value); }
        }
        [StringLength(1)]
        public string bill_type { get; set; }

        /// <summary>
        /// vra_no is capped at five characters for validation.
        /// </summary>
        [StringLength(5)]
        public string vra_no
        {
            get { return GetValue(() => vra_no); }
            set { SetValue(() => vra_no, value); }
        }

        public DateTime vra_date
        {
            get { return GetValue(() => vra_date); }
            set { SetValue(() => vra_date, value); }
        }

        [StringLength(1)]
        public string vra_type
        {
            get { return GetValue(() => vra_type); }
            set { SetValue(() => vra_type, value); }
        }

        public decimal? amount
        {
            get { return GetValue(() => amount); }
            set { SetValue(() => amount, value); }
        }

        public decimal? interest_paid
        {
            get { return GetValue(() => interest_paid); }
            set { SetValue(() => interest_paid, value); }
        }

        public int? credit_period
        {
            get { return GetValue(() => credit_period); }
            set { SetValue(() => credit_period, value); }
        }

        /// <summary>
        /// nil_balance is a nullable int rather than a bool.
        /// </summary>
        public int? nil_balance
        {
            get { return GetValue(() => nil_balance); }
            set { SetValue(() => nil_balance, value); }
        }

        /// <summary>
        /// modifiedBy and modifiedOn are both nullable, so a row with no recorded change can leave
        /// both null.
        /// </summary>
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

    }
}
