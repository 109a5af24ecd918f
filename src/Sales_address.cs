/*
 * Holds one sales bill's address record: billing contact fields, a parallel set of ship-to fields,
 * tax flags and five spare text fields. Every property except Head_Id and type keeps its value
 * through the PropertyChangedNotification base's GetValue and SetValue, keyed by a lambda naming
 * that property, instead of through a backing field. Dapper attributes tie the record to its table
 * through bill_no. StringLength attributes declare maximum text lengths for DataAnnotations
 * validation.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Dapper;

using System.ComponentModel.DataAnnotations;

namespace Business.Data
{
    public class Sales_address : PropertyChangedNotification
    {
        /// <summary>
        /// Head_Id is a plain auto-property, so assigning it does not pass through SetValue, unlike
        /// the properties around it.
        /// </summary>
        public long Head_Id { get; set; }

        /// <summary>
        /// bill_no is the only property marked as the key. The Column attribute maps it to a column
        /// of the same name, so Head_Id, though also a long, is not the key here.
        /// </summary>
        [Dapper.Key()]
        [Dapper.Column("bill_no")]

        public long bill_no
        { get { return GetValue<long>(() => bill_no); } set { SetValue(() => bill_no, value); } }
        public DateTime? bill_dt { get { return GetValue<DateTime?>(() => bill_dt); } set { SetValue(() => bill_dt, value); } }
        public long Branch_Id { get { return GetValue<long>(() => Branch_Id); } set { SetValue(() => Branch_Id, value); } }

        /// <summary>
        /// Like Head_Id, type is held in a compiler backing field rather than through GetValue and
        /// SetValue. StringLength(1) allows at most one character.
        /// </summary>
        [StringLength(1)]
        public string type
        { get; set; }

        [StringLength(100)]
        public string Name { get { return GetValue<string>(() => Name); } set { SetValue(() => Name, value); } }

        /// <summary>
        /// Billing Address1 allows 50 characters while ship_to_address1 allows 80. A 60-character
        /// ship-to line is therefore valid there but exceeds this limit if copied here.
        /// </summary>
        [StringLength(50)]
        public string Address1 { get { return GetValue<string>(() => Address1); } set { SetValue(() => Address1, value); } }

        [StringLength(50)]
        public string Address2 { get { return GetValue<string>(() => Address2); } set { SetValue(() => Address2, value); } }

        [StringLength(100)]
        public string city { get { return GetValue<string>(() => city); } set { SetValue(() => city, value); } }

        [StringLength(100)]
        public string state { get { return GetValue<string>(() => state); } set { SetValue(() => state, value); } }

        [StringLength(80)]
        public string country { get { return GetValue<string>(() => country); } set { SetValue(() => country, value); } }

        [StringLength(6)]
        public string zipcode { get { return GetValue<string>(() => zipcode); } set { SetValue(() => zipcode, value); } }

        /// <summary>
        /// Billing phone allows 15 characters but ship_to_phone allows only 12, so a 13-character
        /// billing number does not fit the ship-to field.
        /// </summary>
        [StringLength(15)]
        public string phone { get { return GetValue<string>(() => phone); } set { SetValue(() => phone, value); } }

        [StringLength(30)]
        public string Email { get { return GetValue<string>(() => Email); } set { SetValue(() => Email, value); } }
        public DateTime? dob { get { return GetValue<DateTime?>(() => dob); } set { SetValue(() => dob, value); } }

        [StringLength(100)]
        public string ship_to_name { get { return GetValue<string>(() => ship_to_name); } set { SetValue(() => ship_to_name, value); } }

        [StringLength(80)]
        public string ship_to_address1 { get { return GetValue<string>(() => ship_to_address1); } set { SetValue(() => ship_to_address1, value); } }

        [StringLength(80)]
        public string ship_to_address2 { get { return GetValue<string>(() => ship_to_address2); } set { SetValue(() => ship_to_address2, value); } }

        [StringLength(100)]
        public string ship_to_city { get { return GetValue<string>(() => ship_to_city); } set { SetValue(() => ship_to_city, value); } }

        [StringLength(100)]
        public string ship_to_state { get { return GetValue<string>(() => ship_to_state); } set { SetValue(() => ship_to_state, value); } }

        [StringLength(80)]
        public string ship_to_country { get { return GetValue<string>(() => ship_to_country); } set { SetValue(() => ship_to_country, value); } }

        [StringLength(6)]
        public string ship_to_zipcode { get { return GetValue<string>(() => ship_to_zipcode); } set { SetValue(() => ship_to_zipcode, value); } }

        [StringLength(12)]
        public string ship_to_phone { get { return GetValue<string>(() => ship_to_phone); } set { SetValue(() => ship_to_phone, value); } }

        /// <summary>
        /// Nullable, so null is kept distinct from an explicit false.
        /// </summary>
        public bool? interstate_party { get { return GetValue<bool?>(() => interstate_party); } set { SetValue(() => interstate_party, value); } }


        [StringLength(15)]
        public string GSTin_no { get { return GetValue<string>(() => GSTin_no); } set { SetValue(() => GSTin_no, value); } }

        /// <summary>
        /// Unlike interstate_party, this flag cannot hold null.
        /// </summary>
        public bool shipto_address_same { get { return GetValue<bool>(() => shipto_address_same); } set { SetValue(() => shipto_address_same, value); } }

        /// <summary>
        /// fld1 through fld5 carry no StringLength attribute, so no maximum length is declared for
        /// them.
        /// </summary>
        public string fld1 { get { return GetValue<string>(() => fld1); } set { SetValue(() => fld1, value); } }
        public string fld2 { get { return GetValue<string>(() => fld2); } set { SetValue(() => fld2, value); } }
        public string fld3 { get { return GetValue<string>(() => fld3); } set { SetValue(() => fld3, value); } }
        public string fld4 { get { return GetValue<string>(() => fld4); } set { SetValue(() => fld4, value); } }
        public string fld5 { get { return GetValue<string>(() => fld5); } set { SetValue(() => fld5, value); } }
    }
}
