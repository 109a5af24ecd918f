/*
 * Describes a named price list with its currency, a sort position, a counter-sales flag, and the
 * same modification and soft-delete fields as Payment_mode. Description and currency carry
 * Required attributes that use the RequiredField resource message, and only Id is a plain
 * auto-property.
 */
using Dapper;
using System;
using System.ComponentModel.DataAnnotations;

namespace Business.Data
{
    public class Price_Informations : PropertyChangedNotification
    {
        public Price_Informations() { }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(LocalResources.ErrorResources))]
        public string description { get { return GetValue(() => description); } set { SetValue(() => description, value); } }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(LocalResources.ErrorResources))]
        public string currency { get { return GetValue(() => currency); } set { SetValue(() => currency, value); } }

        /// <summary>
        /// sort_order is a plain int with no range check in this class.
        /// </summary>
        public int sort_order { get { return GetValue(() => sort_order); } set { SetValue(() => sort_order, value); } }

        public bool counter_sales_price { get { return GetValue(() => counter_sales_price); } set { SetValue(() => counter_sales_price, value); } }

        public long? modifiedBy { get { return GetValue(() => modifiedBy); } set { SetValue(() => modifiedBy, value); } }

        public DateTime? modifiedOn { get { return GetValue(() => modifiedOn); } set { SetValue(() => modifiedOn, value); } }

        public bool is_deleted { get { return GetValue(() => is_deleted); } set { SetValue(() => is_deleted, value); } }

        /// <summary>
        /// Id is marked as the Dapper key but has no Column attribute, unlike the rowid mapping in
        /// Item_rates.
        /// </summary>
        [Dapper.Key]
        public long Id { get; set; }
    }
}
