/*
 * Describes one ledger head as a data row, with annotations for validation and for Dapper
 * persistence. Most properties read and write their values through the base class's GetValue and
 * SetValue instead of backing fields. The one method builds a separate Heads from a cash customer
 * record. The result is flagged as cash-and-carry and is placed under the configured cash account
 * group.
 */
using Business.Data.Common;
using Dapper;
using LocalResources;
using System;
using System.ComponentModel.DataAnnotations;

namespace Business.Data
{
    /// <summary>
    /// Each property that calls GetValue/SetValue is keyed by its own name in the base class.
    /// Adding a property means following the same getter/setter pattern to keep that behaviour.
    /// </summary>
    public class Heads : PropertyChangedNotification
    {
        /// <summary>
        /// Head_Id is the Dapper key and a plain auto-property, so assigning it skips SetValue,
        /// unlike most members here.
        /// </summary>
        [Dapper.Key]
        [System.ComponentModel.DataAnnotations.Required]
        public long Head_Id { get; set; }
        /// <summary>
        /// A missing head reports the RequiredField message from ErrorResources. StringLength
        /// rejects values longer than 90 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(ErrorResources))]
        [StringLength(90)]
        public string head { get { return GetValue<string>(); } set { SetValue(value); } }
        [StringLength(90)]
        public string alias { get { return GetValue<string>(); } set { SetValue(value); } }
        /// <summary>
        /// Group_Id is a non-nullable long, so it always holds a number. A new instance starts at 0
        /// until assigned.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(ErrorResources))]
        public long Group_Id { get { return GetValue<long>(); } set { SetValue(value); } }
        /// <summary>
        /// cust_code has no length attribute. The cash customer conversion sets it to an empty
        /// string rather than leaving it null.
        /// </summary>
        public string cust_code { get { return GetValue<string>(); } set { SetValue(value); } }
        [StringLength(100)]
        public string name { get { return GetValue<string>(); } set { SetValue(value); } }
        [StringLength(80)]
        public string address1 { get { return GetValue<string>(); } set { SetValue(value); } }
        [StringLength(80)]
        public string address2 { get { return GetValue<string>(); } set { SetValue(value); } }
        [StringLength(100)]
        public string city { get { return GetValue<string>(); } set { SetValue(value); } }
        [StringLength(100)]
        public string state { get { return GetValue<string>(); } set { SetValue(value); } }
        [StringLength(80)]
        public string country { get { return GetValue<string>(); } set { SetValue(value); } }
        /// <summary>
        /// zipcode allows at most 6 characters. The cash customer conversion leaves it unset,
        /// though it copies ship_to_zipcode.
        /// </summary>
        [StringLength(6)]
        public string zipcode { get { return GetValue<string>(); } set { SetValue(value); } }
        public bool shipto_address_same { get { return GetValue<bool>(); } set { SetValue(value); } }
        [StringLength(100)]
        public string ship_to_name { get { return GetValue<string>(); } set { SetValue(value); } }
        [StringLength(80)]
        public string ship_to_address1 { get { return GetValue<string>(); } set { SetValue(value); } }
        [StringLength(80)]
        public string ship_to_address2 { get { return GetValue<string>(); } set { SetValue(value); } }
        [StringLength(100)]
        public string ship_to_city { get { return GetValue<string>(); } set { SetValue(value); } }
        [StringLength(100)]
        public string ship_to_state { get { return GetValue<string>(); } set { SetValue(value); } }
        [StringLength(80)]
        public string ship_to_country { get { return GetValue<string>(); } set { SetValue(value); } }
        [StringLength(6)]
        public string ship_to_zipcode { get { return GetValue<string>(); } set { SetValue(value); } }
        [StringLength(12)]
        public string ship_to_phone { get { return GetValue<string>(); } set { SetValue(value); } }
        /// <summary>
        /// interstate_party is a plain bool here. The conversion maps a null value on the customer
        /// side to false.
        /// </summary>
        public bool interstate_party { get { return GetValue<bool>(); } set { SetValue(value); } }
        [StringLength(15)]
        public string GSTin_no { get { return GetValue<string>(); } set { SetValue(value); } }
        [StringLength(15)]
        public string phone { get { return GetValue<string>(); } set { SetValue(value); } }
        [StringLength(30)]
        public string Email { get { return GetValue<string>(); } set { SetValue(value); } }
        [StringLength(15)]
        public string cst { get { return GetValue<string>(); } set { SetValue(value); } }
        /// <summary>
        /// Balance_bybill and Activate_interest are nullable, so null is a third state distinct
        /// from false.
        /// </summary>
        public bool? Balance_bybill { get { return GetValue<bool?>(); } set { SetValue(value); } }
        public short credit_period { get { return GetValue<short>(); } set { SetValue(value); } }
        public bool? Activate_interest { get { return GetValue<bool?>(); } set { SetValue(value); } }
        public string discount_coupon { get { return GetValue<string>(); } set { SetValue(value); } }
        public long? price_Id { get { return GetValue<long?>(); } set { SetValue(value); } }
        public string fld1 { get { return GetValue<string>(); } set { SetValue(value); } }
        public string fld2 { get { return GetValue<string>(); } set { SetValue(value); } }
        public string fld3 { get { return GetValue<string>(); } set { SetValue(value); } }
        public string fld4 { get { return GetValue<string>(); } set { SetValue(value); } }
        public string fld5 { get { return GetValue<string>(); } set { SetValue(value); } }
        public byte[] photo { get { return GetValue<byte[]>(); } set { SetValue(value); } }
        public DateTime? dob { get { return GetValue<DateTime?>(); } set { SetValue(value); } }
        /// <summary>
        /// loyalty_balance is non-nullable, so a new instance holds 0 until assigned. The
        /// conversion copies the customer's balance.
        /// </summary>
        public decimal loyalty_balance { get { return GetValue<decimal>(); } set { SetValue(value); } }
        public long? createdBy { get { return GetValue<long?>(); } set { SetValue(value); } }
        public DateTime? createdOn { get { return GetValue<DateTime?>(); } set { SetValue(value); } }
        public long? modifiedBy { get { return GetValue<long?>(); } set { SetValue(value); } }
        public DateTime? modifiedOn { get { return GetValue<DateTime?>(); } set { SetValue(value); } }

        public string note { get { return GetValue<string>(); } set { SetValue(value); } }
        public decimal? max_credit_limit { get { return GetValue<decimal?>(); } set { SetValue(value); } }
        public bool is_deleted { get { return GetValue<bool>(); } set { SetValue(value); } }
        public long Home_Branch_Id { get { return GetValue<long>(); } set { SetValue(value); } }
        /// <summary>
        /// ob and its two-character obtype are marked not editable through the DataAnnotations
        /// Editable attribute.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public decimal? ob { get { return GetValue<decimal?>(); } set { SetValue(value); } }
        [StringLength(2)]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string obtype { get { return GetValue<string>(); } set { SetValue(value); } }
        public long? brokerage_Id { get { return GetValue<long?>(); } set { SetValue(value); } }
        public decimal? brokerage_amt { get { return GetValue<decimal?>(); } set { SetValue(value); } }
        /// <summary>
        /// IsCashandCarry carries Dapper's Editable(false). Within this class, it is set to true
        /// only by GetLedgerfromCashAndCarryLedger.
        /// </summary>
        [Dapper.EditableAttribute(false)]
        public bool IsCashandCarry { get { return GetValue<bool>(); } set { SetValue(value); } }
        /// <summary>
        /// Cash_Cust_Id is a plain auto-property marked with Dapper's Editable(false). The
        /// conversion fills it with the cash customer's Id.
        /// </summary>
        [Dapper.EditableAttribute(false)]
        public long Cash_Cust_Id { get; set; }

        /// <summary>
        /// The method never reads the instance it is called on and returns a fresh object. Any
        /// Heads instance, even an empty one, gives the same result for the same customer.
        /// </summary>
        public Heads GetLedgerfromCashAndCarryLedger(Customer_Master cashCustomer)
        {
            // A null customer yields null rather than an exception, so callers must check the
            // result before using it.
            if (cashCustomer == null) { return null; }

            // Head_Id and Cash_Cust_Id both take the customer's Id, and Group_Id comes from
            // GlobalProperty.Instance.CashAccount. For example, customer Id 42 gives Head_Id 42
            // and Cash_Cust_Id 42. head, alias, zipcode, the credit and balance fields, the audit
            // fields and Home_Branch_Id are not assigned and keep their type defaults.
            Heads heads = new Heads()
            {
                Cash_Cust_Id = cashCustomer.Id,
                Head_Id = cashCustomer.Id,
                Group_Id = GlobalProperty.Instance.CashAccount,
                name = cashCustomer.Name,
                phone = cashCustomer.phone,
                Email = cashCustomer.Email,
                address1 = cashCustomer.Address1,
                address2 = cashCustomer.Address2,
                city = cashCustomer.city,
                state = cashCustomer.state,
                country = cashCustomer.country,
                GSTin_no = cashCustomer.GSTin_no,
                interstate_party = cashCustomer.interstate_party ?? false,
                dob = cashCustomer.dob,
                photo = cashCustomer.photo,
                cust_code = "",
                ship_to_name = cashCustomer.ship_to_name,
                ship_to_address1 = cashCustomer.ship_to_address1,
                ship_to_address2 = cashCustomer.ship_to_address2,
                ship_to_city = cashCustomer.ship_to_city,
                ship_to_state = cashCustomer.ship_to_state,
                ship_to_country = cashCustomer.ship_to_country,
                ship_to_zipcode = cashCustomer.ship_to_zipcode,
                ship_to_phone = cashCustomer.ship_to_phone,
                shipto_address_same = cashCustomer.shipto_address_same,
                fld1 = cashCustomer.fld1,
                fld2 = cashCustomer.fld2,
                fld3 = cashCustomer.fld3,
                fld4 = cashCustomer.fld4,
                fld5 = cashCustomer.fld5,
                IsCashandCarry = true,
                loyalty_balance = cashCustomer.loyalty_balance,
                discount_coupon = cashCustomer.discount_coupon
            };
            // The returned object is new, and both the calling instance and the customer record
            // are left unchanged.
            return heads;
        }
    }
}
