/*
 * Holds one record pairing a coupon id with an item id; both ids are read and written through the
 * base class's GetValue and SetValue, each keyed by a lambda naming its own property.
 */
namespace Business.Data
{
    using LocalResources;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.CompilerServices;

    public class Discount_Items : PropertyChangedNotification
    {
        /// <summary>
        /// Plain nullable auto-property, marked as the key and mapped to the rowid column.
        /// </summary>
        [Dapper.Key, Dapper.Column("rowid")]
        public Nullable<long> Id { get; set; }

        public long coupon_Id
        {
            get => 
                this.GetValue<long>(() => this.coupon_Id);
            set => 
                this.SetValue<long>(() => this.coupon_Id, value);
        }

        [Required(ErrorMessageResourceName="RequiredField", ErrorMessageResourceType=typeof(ErrorResources))]
        public long item_Id
        {
            get => 
                this.GetValue<long>(() => this.item_Id);
            set => 
                this.SetValue<long>(() => this.item_Id, value);
        }
    }
}
