/*
 * Holds one field entry of a file template as a data object. The Id, template, field and sequence
 * numbers are plain auto-properties. The display name, the flags and the audit fields are stored
 * through the base class's GetValue and SetValue.
 */
using LocalResources;
using Dapper;
using System;
using System.ComponentModel.DataAnnotations;

namespace Business.Data
{
    public class FileTemplateDetails : PropertyChangedNotification
    {
        /// <summary>
        /// Id is typed Object and is mapped to a column named rowid, so the key is not tied to one
        /// numeric type.
        /// </summary>
        [Dapper.Key]
        [Column("rowid")]
        public Object Id { get; set; }

        public long FileTemplateID { get; set; }

        public long FieldID { get; set; }

        public int Seq { get; set; }

        /// <summary>
        /// DataAnnotations validation rejects a null or empty name with the RequiredField message
        /// from ErrorResources, and rejects any name over 300 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessageResourceType = typeof(ErrorResources),ErrorMessageResourceName = "RequiredField")]
        [StringLength(300)]
        public string ColumnDisplayName
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }

        public bool IsMandatory
        {
            get { return GetValue<bool>(); }
            set { SetValue(value); }
        }

        public bool IsActive
        {
            get { return GetValue<bool>(); }
            set { SetValue(value); }
        }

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
    }
}
