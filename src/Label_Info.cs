/*
 * Holds one label text entry keyed by its string Lable_Name, with the screen name, label value,
 * edited value and description kept beside it. Every member, the key included, is stored through
 * GetValue and SetValue.
 */
using Dapper;
using System;
using System.ComponentModel.DataAnnotations;

namespace Business.Data
{
   public class Label_Info:PropertyChangedNotification
    {
        /// <summary>
        /// The key here is a string routed through SetValue, not a numeric auto-property as in the
        /// other records.
        /// </summary>
        [Dapper.Key]
        [Dapper.Required]
        public string Lable_Name
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }

        public string Screen_Name
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }

        public string Label_Value
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }

        /// <summary>
        /// Edited_Value is a separate field from Label_Value, so both texts are held side by side.
        /// </summary>
        public string Edited_Value
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }

        public string Description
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
    }
}
