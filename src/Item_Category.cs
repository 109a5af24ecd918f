/*
 * Holds one item category record with a long key and a required name of up to 90 characters. The
 * nullable under value, the five splFld strings, the audit pair and is_deleted are all stored
 * through the base class's GetValue and SetValue.
 */
using LocalResources;
using Dapper;
using System;
using System.ComponentModel.DataAnnotations;

namespace Business.Data
{
    public class Item_Category:PropertyChangedNotification
    {
        /// <summary>
        /// Id carries both the Dapper key and required attributes. It is a plain auto-property, so
        /// unlike the other members it does not pass through SetValue.
        /// </summary>
        [Dapper.Key]
        [Dapper.Required]
        public long Id { get; set; }

        /// <summary>
        /// Validation fails for a null or empty name, using the RequiredField resource message, and
        /// for any name longer than 90 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessageResourceType = typeof(ErrorResources), ErrorMessageResourceName = "RequiredField")]
        [StringLength(90)]
        public string Category_name
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }

        /// <summary>
        /// under is nullable, so a category can leave it unset.
        /// </summary>
        public long? under
        {
            get { return GetValue<long?>(); }
            set { SetValue(value); }
        }

        public  string splFld1
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }

        public string splFld2
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }

        public string splFld3
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }

        public string splFld4
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }

        public string splFld5
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }

        public long? modifiedBy
        {
            get { return GetValue<long?>(); }
            set { SetValue(value); }
        }

        public DateTime? modifiedOn
        {
            get { return GetValue<DateTime?>(); }
            set { SetValue(value); }
        }

        public bool is_deleted
        {
            get { return GetValue<bool>(); }
            set { SetValue(value); }
        }
    }
}
