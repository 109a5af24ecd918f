/*
 * Defines two database records, mapped with Dapper attributes and validated with DataAnnotations.
 * Item_uom holds an item id, base and alt unit ids with a quantity for each, a barcode and
 * optional prices. Unit_type holds a unit name, a symbol and audit fields. Most properties read
 * and write through the GetValue/SetValue pair inherited from PropertyChangedNotification, each
 * passing a lambda that names the property itself. Any Required failure takes its message from the
 * RequiredField entry of ErrorResources.
 */
using System;
using System.Data;
using System.ComponentModel.DataAnnotations;
using LocalResources;
namespace Business.Data
{
    public class Item_uom : PropertyChangedNotification
    {
        /// <summary>
        /// Id is typed object and mapped to the rowid column instead of one named Id. As an
        /// auto-property it bypasses GetValue/SetValue.
        /// </summary>
        [Dapper.Key]
        [Dapper.Column("rowid")]
        public object Id { get; set; }


        [Required(ErrorMessageResourceType = typeof(ErrorResources), ErrorMessageResourceName = "RequiredField")]
        public long item_Id
        {
            get { return this.GetValue(() => item_Id); }
            set { this.SetValue(() => item_Id, value); }
        }

        /// <summary>
        /// Required fails only on null or empty strings, so a non-nullable long left at 0 still
        /// passes, as do item_Id, alt_Unit and alt_qty.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(ErrorResources), ErrorMessageResourceName = "RequiredField")]
        public long base_Unit
        {
            get { return this.GetValue(() => base_Unit); }
            set { this.SetValue(() => base_Unit, value); }
        }
        [Required(ErrorMessageResourceType = typeof(ErrorResources), ErrorMessageResourceName = "RequiredField")]
        public long alt_Unit
        {
            get { return this.GetValue(() => alt_Unit); }
            set { this.SetValue(() => alt_Unit, value); }
        }

        public decimal base_qty
        {
            get { return this.GetValue(() => base_qty); }
            set { this.SetValue(() => base_qty, value); }
        }

        [Required(ErrorMessageResourceType = typeof(ErrorResources), ErrorMessageResourceName = "RequiredField")]
        public decimal alt_qty
        {
            get { return this.GetValue(() => alt_qty); }
            set { this.SetValue(() => alt_qty, value); }
        }

        /// <summary>
        /// Validation caps the barcode at 30 characters, and null passes because it is not
        /// Required.
        /// </summary>
        [StringLength(30)]
        public string barcode
        {
            get { return this.GetValue(() => barcode); }
            set { this.SetValue(() => barcode, value); }
        }
        public decimal? landing_cost
        {
            get { return this.GetValue(() => landing_cost); }
            set { this.SetValue(() => landing_cost, value); }
        }
        public decimal? selling_rate
        {
            get { return this.GetValue(() => selling_rate); }
            set { this.SetValue(() => selling_rate, value); }
        }

        /// <summary>
        /// Dapper.Editable(false) marks Sign and name as read-only for the mapper, so they are
        /// filled when read rather than written back.
        /// </summary>
        [Dapper.Editable(false)]
        public string Sign
        {
            get { return this.GetValue(() => Sign); }
            set { this.SetValue(() => Sign, value); }
        }
        [Dapper.Editable(false)]
        public string name
        {
            get { return this.GetValue(() => name); }
            set { this.SetValue(() => name, value); }
        }
    }
    public class Unit_type : PropertyChangedNotification
    {

        /// <summary>
        /// Unlike Item_uom, the key here is a long under the default Id column name.
        /// </summary>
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

        [StringLength(10)]
        [Required(ErrorMessageResourceType = typeof(ErrorResources), ErrorMessageResourceName = "RequiredField")]
        public string symbol
        {
            get { return this.GetValue(() => symbol); }
            set { this.SetValue(() => symbol, value); }
        }
        /// <summary>
        /// decimal_part is a plain auto-property, so unlike its neighbours it skips
        /// GetValue/SetValue.
        /// </summary>
        public float? decimal_part { get; set; }

        public bool is_deleted
        {
            get { return this.GetValue(() => is_deleted); }
            set { this.SetValue(() => is_deleted, value); }
        }
        /// <summary>
        /// The four audit fields are nullable, so null means no value was recorded.
        /// </summary>
        public long? createdBy
        {
            get { return this.GetValue(() => createdBy); }
            set { this.SetValue(() => createdBy, value); }
        }
        public DateTime? createdOn
        {
            get { return this.GetValue(() => createdOn); }
            set { this.SetValue(() => createdOn, value); }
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
    }
}
