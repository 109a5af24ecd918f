/*
 * Holds one customer record: contact and billing address, tax number, a separate ship-to address,
 * five generic text fields, loyalty and coupon data, and a photo. Every property except Id reads
 * and writes its value through the inherited GetValue and SetValue, passing a lambda that names
 * the property. The StringLength attributes give upper bounds on text lengths for code that checks
 * DataAnnotations. GetCashCarryCustomerFromAccount builds a new record by copying values one by
 * one from a Heads object.
 */
using System;
using Dapper;
using System.ComponentModel.DataAnnotations;

namespace Business.Data
{
    public class Customer_Master : PropertyChangedNotification
    {
        /// <summary>
        /// Id is the only plain auto-property, so setting it makes no SetValue call; Dapper.Key
        /// marks it as the record's key for Dapper mapping.
        /// </summary>
        [Dapper.Key]
        public long Id { get; set; }

        [StringLength(100)]
        public string Name
        {
            // The lambda refers back to this same property, so it only identifies which stored
            // value to read; invoking it here would re-enter this getter.
            get { return GetValue(() => Name); }
            set { SetValue(() => Name, value); }
        }

        /// <summary>
        /// Address1 and Address2 allow 50 characters, while ship_to_address1 and ship_to_address2
        /// allow 80.
        /// </summary>
        [StringLength(50)]
        public string Address1
        {
            get { return GetValue(() => Address1); }
            set { SetValue(() => Address1, value); }
        }

        [StringLength(50)]
        public string Address2
        {
            get { return GetValue(() => Address2); }
            set { SetValue(() => Address2, value); }
        }

        [StringLength(100)]
        public string city
        {
            get { return GetValue(() => city); }
            set { SetValue(() => city, value); }
        }

        [StringLength(100)]
        public string state
        {
            get { return GetValue(() => state); }
            set { SetValue(() => state, value); }
        }

        [StringLength(80)]
        public string country
        {
            get { return GetValue(() => country); }
            set { SetValue(() => country, value); }
        }

        /// <summary>
        /// Six characters at most, so a seven-character postal code would exceed the bound wherever
        /// StringLength is checked.
        /// </summary>
        [StringLength(6)]
        public string zipcode
        {
            get { return GetValue(() => zipcode); }
            set { SetValue(() => zipcode, value); }
        }

        /// <summary>
        /// phone allows 15 characters but ship_to_phone allows only 12, so a 13-character phone
        /// value copied across would exceed the ship-to limit.
        /// </summary>
        [StringLength(15)]
        public string phone
        {
            get { return GetValue(() => phone); }
            set { SetValue(() => phone, value); }
        }

        [StringLength(30)]
        public string Email
        {
            get { return GetValue(() => Email); }
            set { SetValue(() => Email, value); }
        }

        /// <summary>
        /// Nullable, so a customer can have no date of birth; null is distinct from any date.
        /// </summary>
        public DateTime? dob
        {
            get { return GetValue(() => dob); }
            set { SetValue(() => dob, value); }
        }

        [StringLength(15)]
        public string GSTin_no
        {
            get { return GetValue(() => GSTin_no); }
            set { SetValue(() => GSTin_no, value); }
        }

        /// <summary>
        /// Nullable bool gives three states: true, false, or unset (null).
        /// </summary>
        public bool? interstate_party
        {
            get { return GetValue(() => interstate_party); }
            set { SetValue(() => interstate_party, value); }
        }

        [StringLength(100)]
        public string ship_to_name
        {
            get { return GetValue(() => ship_to_name); }
            set { SetValue(() => ship_to_name, value); }
        }

        [StringLength(80)]
        public string ship_to_address1
        {
            get { return GetValue(() => ship_to_address1); }
            set { SetValue(() => ship_to_address1, value); }
        }

        [StringLength(80)]
        public string ship_to_address2
        {
            get { return GetValue(() => ship_to_address2); }
            set { SetValue(() => ship_to_address2, value); }
        }

        [StringLength(100)]
        public string ship_to_city
        {
            get { return GetValue(() => ship_to_city); }
            set { SetValue(() => ship_to_city, value); }
        }

        [StringLength(100)]
        public string ship_to_state
        {
            get { return GetValue(() => ship_to_state); }
            set { SetValue(() => ship_to_state, value); }
        }

        [StringLength(80)]
        public string ship_to_country
        {
            get { return GetValue(() => ship_to_country); }
            set { SetValue(() => ship_to_country, value); }
        }

        [StringLength(6)]
        public string ship_to_zipcode
        {
            get { return GetValue(() => ship_to_zipcode); }
            set { SetValue(() => ship_to_zipcode, value); }
        }

        [StringLength(12)]
        public string ship_to_phone
        {
            get { return GetValue(() => ship_to_phone); }
            set { SetValue(() => ship_to_phone, value); }
        }

        /// <summary>
        /// Unlike interstate_party this is a non-nullable bool, so a new object starts at false.
        /// </summary>
        public bool shipto_address_same
        {
            get { return GetValue(() => shipto_address_same); }
            set { SetValue(() => shipto_address_same, value); }
        }

        /// <summary>
        /// fld1 to fld5 carry no StringLength attribute, so no length bound is declared for them.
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

        public string discount_coupon
        {
            get { return GetValue(() => discount_coupon); }
            set { SetValue(() => discount_coupon, value); }
        }

        /// <summary>
        /// Non-nullable decimal, so a new object starts with a balance of 0.
        /// </summary>
        public decimal loyalty_balance
        {
            get { return GetValue(() => loyalty_balance); }
            set { SetValue(() => loyalty_balance, value); }
        }

        public byte[] photo
        {
            get { return GetValue(() => photo); }
            set { SetValue(() => photo, value); }
        }

        /// <summary>
        /// Instance method that never reads this object's own values; its result is always a newly
        /// created object, or null when customer is null.
        /// </summary>
        public Customer_Master GetCashCarryCustomerFromAccount(Heads customer)
        {
            if (customer == null)
                return null;
            // The braced block below is an ordinary statement block, not an object initializer, so
            // each assignment runs through the property setter in turn.
            Customer_Master obj = new Customer_Master();
            {
                // Id is taken from customer.Cash_Cust_Id; the other assignments copy values of the
                // same name.
                obj.Id = customer.Cash_Cust_Id;
                obj.Name = customer.name;
                obj.Address1 = customer.address1;
                obj.Address2 = customer.address2;
                obj.city = customer.city;
                obj.state = customer.state;
                obj.country = customer.country;
                obj.phone = customer.phone;
                obj.Email = customer.Email;
                obj.zipcode = customer.zipcode;
                obj.interstate_party = customer.interstate_party;
                obj.dob = customer.dob;
                obj.photo = customer.photo;
                obj.GSTin_no = customer.GSTin_no;
                obj.ship_to_name = customer.ship_to_name;
                obj.ship_to_address1 = customer.ship_to_address1;
                obj.ship_to_address2 = customer.ship_to_address2;
                obj.ship_to_city = customer.ship_to_city;
                obj.ship_to_state = customer.ship_to_state;
                obj.ship_to_country = customer.ship_to_country;
                obj.ship_to_zipcode = customer.ship_to_zipcode;
                obj.ship_to_phone = customer.ship_to_phone;
                obj.shipto_address_same = customer.shipto_address_same;
                obj.fld1 = customer.fld1;
                obj.fld2 = customer.fld2;
                obj.fld3 = customer.fld3;
                obj.fld4 = customer.fld4;
                obj.fld5 = customer.fld5;
                obj.loyalty_balance = customer.loyalty_balance;
                obj.discount_coupon = customer.discount_coupon;
            }
            // Every property of this class is set, so the result does not depend on the instance
            // the method was called on.
            return obj;
        }
    }
}
