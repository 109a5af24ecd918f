/*
 * Describes a branch record with validation and mapping attributes. Branch_Id is a plain
 * auto-property marked as the Dapper key, while the other properties go through the inherited
 * GetValue/SetValue store. The constructor seeds the locations list, so callers can add to it
 * without a null check.
 */
using Business.Data;
using Common;
using Dapper;
using LocalResources;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
namespace Business.Data
{
    public class Branch_Info : PropertyChangedNotification
    {
        public Branch_Info()
        {
            this.locations = new List<Branch_Locations>();
        }

        [Dapper.Key]
        public long Branch_Id { get; set; }
        /// <summary>
        /// Validation fails when name is null, empty or only whitespace, reporting the
        /// RequiredField text from ErrorResources, and it also fails past 50 characters.
        /// </summary>
        [StringLength(50), System.ComponentModel.DataAnnotations.Required(ErrorMessageResourceType = typeof(ErrorResources), ErrorMessageResourceName = "RequiredField")]
        public string name
        {
            get { return GetValue<string>(); }
            set
            {
                SetValue(value);
            }
        }
        public string syncCode
        {
            get { return GetValue<string>(); }
            set
            {
                SetValue(value);
            }
        }
        public long syncDuration
        {
            get { return GetValue<long>(); }
            set
            {
                SetValue(value);
            }
        }
        public long? modifiedBy
        {
            get { return GetValue<long?>(); }
            set
            {
                SetValue(value);
            }
        }
        public DateTime? modifiedOn
        {
            get { return GetValue<DateTime?>(); }
            set
            {
                SetValue(value);
            }
        }
        /// <summary>
        /// Marked not editable for Dapper, which keeps the child list out of the columns written
        /// for a branch.
        /// </summary>
        [Dapper.Editable(false)]
        public List<Branch_Locations> locations
        {
            get { return GetValue<List<Branch_Locations>>(); }
            set
            {
                SetValue(value);
            }
        }
    }
}
