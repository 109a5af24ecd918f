/*
 * Holds one configurable field definition: its label, show and print flags, mask type and edit
 * mask, the stored field value, and who last changed it and when. Every property except Id is read
 * and written through the inherited GetValue and SetValue helpers.
 */
using Dapper;
using System;


namespace Business.Data
{
    public  class Custom_field_master : PropertyChangedNotification
    {

        /// <summary>
        /// Marks Id as the key for Dapper. Unlike the other properties, Id is a plain
        /// auto-property, so assigning it does not go through SetValue.
        /// </summary>
        [Key]
        public long Id { get; set; }
        public string label
        {
            get { return GetValue<String>(); }
            set
            {
                SetValue(value);
            }
        }
        public bool show
        {
            get { return GetValue<bool>(); }
            set
            {
                SetValue(value);
            }
        }

        public bool print
        {
            get { return GetValue<bool>(); }
            set
            {
                SetValue(value);
            }
        }

        public String MaskType
        {
            get { return GetValue<String>(); }
            set
            {
                SetValue(value);
            }
        }

        public String EditMask
        {
            get { return GetValue<String>(); }
            set
            {
                SetValue(value);
            }
        }

        public string fldVal
        {
            get { return GetValue<String>(); }
            set
            {
                SetValue(value);
            }
        }

        /// <summary>
        /// Both audit values are nullable, so a row that has never been modified can hold null here
        /// and in modifiedOn.
        /// </summary>
        public Nullable<long> modifiedBy
        {
            get { return GetValue<Nullable<long>>(); }
            set
            {
                SetValue(value);
            }
        }

        public Nullable<System.DateTime> modifiedOn
        {
            get { return GetValue<Nullable<System.DateTime>>(); }
            set
            {
                SetValue(value);
            }
        }
    }
}
