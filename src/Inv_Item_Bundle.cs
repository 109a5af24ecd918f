/*
 * Models an item bundle tagged with a branch id, together with the lines that make it up.
 * Item_Bundle holds the bundle's name, code, disabled and deleted flags and audit fields, and
 * carries its lines in ItemBundleDetails, which is marked as not editable. Each
 * Item_Bundle_Details line records a Bundle_Id, an item, a price id, a quantity, an optional free
 * quantity and a discount given as both a percentage and an amount. Nothing here fills the list or
 * checks that the lines' Bundle_Id values match the header.
 */
using Dapper;
using DevExpress.Mvvm;
using System;
using System.Collections.Generic;
using System.Dynamic;

namespace Business.Data
{
    public class Item_Bundle : PropertyChangedNotification
    {
        [Key]
        [Required]
        public Int64 Id
        {
            get { return GetValue<Int64>(); }
            set { SetValue(value); }
        }

        public Int64 Branch_Id
        {
            get { return GetValue<Int64>(); }
            set { SetValue(value); }
        }


        [System.ComponentModel.DataAnnotations.Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(LocalResources.ErrorResources))]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string name
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }

        /// <summary>
        /// Unlike name, code has no required rule and no length rule.
        /// </summary>
        public string code
        {
            get { return GetValue<string>(); }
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
        public bool is_disabled
        {
            get { return GetValue<bool>(); }
            set { SetValue(value); }
        }
        public bool is_deleted
        {
            get { return GetValue<bool>(); }
            set { SetValue(value); }
        }

        /// <summary>
        /// Starting with an empty list lets callers add lines without a null check, although the
        /// public setter can still replace the list, even with null.
        /// </summary>
        public Item_Bundle()
        {
            ItemBundleDetails = new List<Item_Bundle_Details>(); // Ensure `ItemBundleDetails` list is instantiated when `Item_Bundle` is instantiated
        }

        /// <summary>
        /// Editable(false) marks the list as not being an editable column, so the Dapper write
        /// helpers leave it out.
        /// </summary>
        [Editable(false)]
        public List<Item_Bundle_Details> ItemBundleDetails { get; set; }
    }

    public class Item_Bundle_Details : PropertyChangedNotification
    {
        [Key]
        [Column("rowid")] // Ensures Dapper uses `rowid` instead of `Id`
        public object Id { get; set; }

        public Int64 Bundle_Id
        {
            get { return GetValue<Int64>(); }
            set { SetValue(value); }
        }

        public Int64 Item_Id
        {
            get { return GetValue<Int64>(); }
            set { SetValue(value); }
        }

        public Int64 price_Id
        {
            get { return GetValue<Int64>(); }
            set { SetValue(value); }
        }
        public decimal qty
        {
            get { return GetValue<decimal>(); }
            set { SetValue(value); }
        }
        /// <summary>
        /// Nullable, unlike qty, so a missing free quantity stays distinct from zero.
        /// </summary>
        public decimal? qty_free
        {
            get { return GetValue<decimal?>(); }
            set { SetValue(value); }
        }
        /// <summary>
        /// Both discount values are non-nullable and start at 0. Neither is computed from the other
        /// here, so callers must keep them consistent.
        /// </summary>
        public decimal discount_per
        {
            get { return GetValue<decimal>(); }
            set { SetValue(value); }
        }
        public decimal discount_amt
        {
            get { return GetValue<decimal>(); }
            set { SetValue(value); }
        }

    }
}
