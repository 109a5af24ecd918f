/*
 * Defines the Locations record, mapped with Dapper attributes and validated with DataAnnotations,
 * where name is required and capped at 50 characters. Apart from Id and filter, each property
 * reads and writes through the GetValue/SetValue pair of PropertyChangedNotification, passing a
 * lambda that names itself.
 */
using LocalResources;
using System;
using System.ComponentModel.DataAnnotations;

namespace Business.Data
{
    public class Locations : PropertyChangedNotification
    {

        [Dapper.Key]
        [Dapper.Required]
        public long Id { get; set; }

        [StringLength(50)]
        [Required(ErrorMessageResourceType = typeof(ErrorResources), ErrorMessageResourceName = "RequiredField")]
        public string name
        {
            get { return this.GetValue(() => name); }
            set { this.SetValue(() => name, value); }
        }
        /// <summary>
        /// under is a non-nullable long, so an unset value is 0. The lambda's this. prefix still
        /// names the same property.
        /// </summary>
        public long under
        {
            get { return this.GetValue(() => this.under); }
            set { this.SetValue(() => this.under, value); }
        }

        /// <summary>
        /// splFld1 to splFld5 are five string slots with no length or Required rule, so null is
        /// accepted.
        /// </summary>
        public string splFld1
        {
            get { return this.GetValue(() => splFld1); }
            set { this.SetValue(() => splFld1, value); }
        }

        public string splFld2
        {
            get { return this.GetValue(() => splFld2); }
            set { this.SetValue(() => splFld2, value); }
        }

        public string splFld3
        {
            get { return this.GetValue(() => splFld3); }
            set { this.SetValue(() => splFld3, value); }
        }

        public string splFld4
        {
            get { return this.GetValue(() => splFld4); }
            set { this.SetValue(() => splFld4, value); }
        }

        public string splFld5
        {
            get { return this.GetValue(() => splFld5); }
            set { this.SetValue(() => splFld5, value); }
        }

        public bool is_deleted
        {
            get { return this.GetValue(() => is_deleted); }
            set { this.SetValue(() => is_deleted, value); }
        }
        public long? modifiedBy
        {
            get { return this.GetValue(() => modifiedBy); }
            set { this.SetValue(() => modifiedBy, value); }
        }
        public DateTime? modifiedOn
        {
            get { return this.GetValue(() => modifiedOn); }
            set { this.SetValue(() => modifiedOn, value); }
        }

        /// <summary>
        /// filter uses the DataAnnotations Editable attribute, not the Dapper one seen on Item_uom,
        /// and as an auto-property it skips GetValue/SetValue.
        /// </summary>
        [Editable(false)]
        public string filter { get; set; }


    }
}
