/*
 * Describes one configurable field: its type id, name, source table, display label, description
 * and a one-character data type code, plus an active flag and audit columns. The string properties
 * carry length limits and required-field rules whose messages come from the RequiredField
 * resource. Every property except the two ids is read and written through the base class's
 * GetValue and SetValue rather than through its own backing field.
 */
using DevExpress.Mvvm;
using LocalResources;
using System;
using System.ComponentModel.DataAnnotations;
using System.Dynamic;

namespace Business.Data
{
    public class FieldList : PropertyChangedNotification
    {
        /// <summary>
        /// FieldID is the key for the Dapper mapping; as a plain auto-property it, like
        /// FieldTypeID, does not go through SetValue.
        /// </summary>
        [Dapper.Key]
        public Int64 FieldID { get; set; }

        public Int64 FieldTypeID { get; set; }

        [StringLength(50)]
        [Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(LocalResources.ErrorResources))]
        public string FieldName
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }

        [StringLength(50)]
        [Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(LocalResources.ErrorResources))]
        public string SourceTable
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }

        [StringLength(100)]
        [Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(LocalResources.ErrorResources))]
        public string DisplayFieldName
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }

        [StringLength(500)]
        [Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(LocalResources.ErrorResources))]
        public string Description
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }

        /// <summary>
        /// A length of 1 limits the data type to a single-character code.
        /// </summary>
        [StringLength(1)]
        [Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(LocalResources.ErrorResources))]
        public string FieldDataType
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }

        /// <summary>
        /// Non-nullable, so a new instance starts inactive (false) until it is set.
        /// </summary>
        public bool IsActive
        {
            get { return GetValue<bool>(); }
            set { SetValue(value); }
        }

        /// <summary>
        /// The audit values are nullable, so they can stay null instead of defaulting to zero or
        /// DateTime.MinValue.
        /// </summary>
        public long? createdBy
        {
            get { return GetValue<long?>(); }
            set { SetValue(value); }
        }
        public DateTime? createdOn
        {
            get { return GetValue<DateTime?>(); }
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
