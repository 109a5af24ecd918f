/*
 * Holds an entity's fields, all but Id kept in the base class's store keyed by property name. Each
 * getter and setter passes a lambda naming its own property. Reading a field that was never set
 * gives the type's default. Every assignment raises PropertyChanged, even when the value does not
 * change. The StringLength limits are checked only when the base class's IDataErrorInfo indexer is
 * asked about that property; for example, a name of 101 characters then returns that attribute's
 * error message.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Dapper;

namespace Business.Data
{
    public class Brokerage : PropertyChangedNotification
    {
        public long Branch_Id
        {
            get { return GetValue(() => Branch_Id); }
            set { SetValue(() => Branch_Id, value); }
        }


        /// <summary>
        /// Id is a plain auto-property and is not kept in the base store, so assigning it raises no
        /// PropertyChanged. Validation reads it through TypeDescriptor instead.
        /// </summary>
        [Dapper.Required]
        [Dapper.Key]
        public long Id { get; set; }

        public long? Head_Id
        {
            get { return GetValue(() => Head_Id); }
            set { SetValue(() => Head_Id, value); }
        }

        public long? Head_Id_Tag_Customer
        {
            get { return GetValue(() => Head_Id_Tag_Customer); }
            set { SetValue(() => Head_Id_Tag_Customer, value); }
        }

        [StringLength(100)]
        public string name
        {
            get { return GetValue(() => name); }
            set { SetValue(() => name, value); }
        }

        [StringLength(15)]
        public string phone
        {
            get { return GetValue(() => phone); }
            set { SetValue(() => phone, value); }
        }

        [StringLength(30)]
        public string email
        {
            get { return GetValue(() => email); }
            set { SetValue(() => email, value); }
        }

        public int? Type_Id
        {
            get { return GetValue(() => Type_Id); }
            set { SetValue(() => Type_Id, value); }
        }

        public decimal? value
        {
            get { return GetValue(() => value); }
            set { SetValue(() => value, value); }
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

        public bool is_default
        {
            get { return GetValue(() => is_default); }
            set { SetValue(() => is_default, value); }
        }

        public bool is_deleted
        {
            get { return GetValue(() => is_deleted); }
            set { SetValue(() => is_deleted, value); }
        }
    }
}
