/*
 * Holds one address record for an estimation bill, keyed by bill number, date and branch, with a
 * contact name, postal fields, phone and email. It derives from PropertyChangedNotification, and
 * each property except Id and Head_Id reads and writes through the base-class GetValue and
 * SetValue methods, passing a lambda that names the property itself. Each string property carries
 * a StringLength cap taken from a Globals.Validations constant, so DataAnnotations validation
 * rejects longer text.
 */
using System;
using Dapper;
using System.ComponentModel.DataAnnotations;

namespace Business.Data
{
    public class Estimation_address : PropertyChangedNotification
    {
        /// <summary>
        /// Dapper key mapped to the "rowid" column; it is typed as object, so callers must cast it
        /// to use the value.
        /// </summary>
        [Dapper.Key]
        [Column("rowid")]
        public object Id { get; set; }

        /// <summary>
        /// A plain auto-property kept in its own backing field rather than going through
        /// GetValue/SetValue like the other data properties.
        /// </summary>
        public long Head_Id { get; set; }

        [Column("bill_no")]
        public long bill_no
        {
            get { return this.GetValue(() => this.bill_no); }
            set { this.SetValue(() => this.bill_no, value); }
        }


        /// <summary>
        /// Nullable, so a record can exist before any bill date is set.
        /// </summary>
        public DateTime? bill_dt
        {
            get { return this.GetValue(() => this.bill_dt); }
            set { this.SetValue(() => this.bill_dt, value); }
        }

        public long Branch_Id
        {
            get { return this.GetValue(() => this.Branch_Id); }
            set { this.SetValue(() => this.Branch_Id, value); }
        }


        [StringLength(Globals.Validations.Length_100)]
        public string Name
        {
            get { return this.GetValue(() => this.Name); }
            set { this.SetValue(() => this.Name, value); }
        }

        [StringLength(Globals.Validations.Length_50)]
        public string Address1
        {
            get { return this.GetValue(() => this.Address1); }
            set { this.SetValue(() => this.Address1, value); }
        }

        [StringLength(Globals.Validations.Length_50)]
        public string Address2
        {
            get { return this.GetValue(() => this.Address2); }
            set { this.SetValue(() => this.Address2, value); }
        }


        [StringLength(Globals.Validations.Length_100)]
        public string city
        {
            get { return this.GetValue(() => this.city); }
            set { this.SetValue(() => this.city, value); }
        }

        [StringLength(Globals.Validations.Length_100)]
        public string state
        {
            get { return this.GetValue(() => this.state); }
            set { this.SetValue(() => this.state, value); }
        }


        [StringLength(Globals.Validations.Length_80)]
        public string country
        {
            get { return this.GetValue(() => this.country); }
            set { this.SetValue(() => this.country, value); }
        }

        /// <summary>
        /// A six-character cap, so a seven-character postal code fails StringLength validation.
        /// </summary>
        [StringLength(Globals.Validations.Length_6)]
        public string zipcode
        {
            get { return this.GetValue(() => this.zipcode); }
            set { this.SetValue(() => this.zipcode, value); }
        }

        [StringLength(Globals.Validations.Length_15)]
        public string phone
        {
            get { return this.GetValue(() => this.phone); }
            set { this.SetValue(() => this.phone, value); }
        }


        [StringLength(Globals.Validations.Length_30)]
        public string Email
        {
            get { return this.GetValue(() => this.Email); }
            set { this.SetValue(() => this.Email, value); }
        }
    }
}
