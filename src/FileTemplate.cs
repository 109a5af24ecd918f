/*
 * Describes a file template record. FileTemplateID is an auto-property marked as the Dapper key,
 * and every other property reads and writes through the inherited GetValue/SetValue store. Only
 * FileTemplateName carries validation; the other fields accept any value, and the class declares
 * no constructor to set defaults.
 */
using Business.Data;
using Common;
using Dapper;
using LocalResources;
using System;
using System.ComponentModel.DataAnnotations;
namespace Business.Data
{
    public class FileTemplate : PropertyChangedNotification
    {
        [Dapper.Key]
        public long FileTemplateID { get; set; }
        /// <summary>
        /// A name that is null, empty or only whitespace fails with the RequiredField message from
        /// ErrorResources, and a 301-character name fails the 300 limit.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessageResourceType = typeof(ErrorResources), ErrorMessageResourceName ="RequiredField"), StringLength(300)]
        public string FileTemplateName
        {
            get { return GetValue<String>(); }
            set { SetValue(value); }
        }
        public string FileType
        {
            get { return GetValue<String>(); }
            set { SetValue(value); }
        }
        public int FieldTypeID
        {
            get { return GetValue<int>(); }
            set { SetValue(value); }
        }
        public string Delimiter
        {
            get { return GetValue<String>(); }
            set { SetValue(value); }
        }
        public bool IsActive
        {
            get { return GetValue<bool>(); }
            set { SetValue(value); }
        }
       
        /// <summary>
        /// The created and modified pairs are nullable, so a record can hold no creator or
        /// timestamp, unlike is_deleted and IsActive, which are plain bools.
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
