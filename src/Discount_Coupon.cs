/*
 * Holds one discount coupon record for data access and validation. Id is a plain auto-property
 * marked as the Dapper key, while every other value is read and written through the inherited
 * GetValue and SetValue helpers, keyed by a lambda that names the property. DataAnnotations
 * attributes supply the validation rules, and required-field messages come from the RequiredField
 * entry of ErrorResources.
 */
using LocalResources;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Business.Data
{
    public class Discount_Coupon : PropertyChangedNotification
    {
        /// <summary>
        /// Id is the only property with its own auto-implemented storage, so assigning it bypasses
        /// SetValue and any change handling the base class performs there.
        /// </summary>
        [Dapper.Key]
        [Dapper.Required]
        public long Id { get; set; }

        /// <summary>
        /// Validation rejects a code longer than 50 characters, and Required rejects null as well
        /// as empty or whitespace-only strings by default.
        /// </summary>
        [StringLength(50)]
        [Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(ErrorResources))]
        public string code { get { return GetValue(() => code); } set { SetValue(() => code, value); } }

        public string name { get { return GetValue(() => name); } set { SetValue(() => name, value); } }

        [Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(ErrorResources))]
        public int discount_type { get { return GetValue(() => discount_type); } set { SetValue(() => discount_type, value); } }

        [Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(ErrorResources))]
        public decimal discount { get { return GetValue(() => discount); } set { SetValue(() => discount, value); } }

        [Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(ErrorResources))]
        public int discount_type_on { get { return GetValue(() => discount_type_on); } set { SetValue(() => discount_type_on, value); } }

        /// <summary>
        /// These nullable amounts may be left unset, so code that reads them has to handle null
        /// rather than assume zero.
        /// </summary>
        public decimal? on_amount { get { return GetValue(() => on_amount); } set { SetValue(() => on_amount, value); } }

        public decimal? upto_max_discount { get { return GetValue(() => upto_max_discount); } set { SetValue(() => upto_max_discount, value); } }

        /// <summary>
        /// Either bound may be null, and nothing in this class checks that valid_from comes before
        /// valid_to.
        /// </summary>
        public DateTime? valid_from { get { return GetValue(() => valid_from); } set { SetValue(() => valid_from, value); } }

        public DateTime? valid_to { get { return GetValue(() => valid_to); } set { SetValue(() => valid_to, value); } }

        public int coupon_can_be_used { get { return GetValue(() => coupon_can_be_used); } set { SetValue(() => coupon_can_be_used, value); } }

        public int coupon_can_be_used_by_user { get { return GetValue(() => coupon_can_be_used_by_user); } set { SetValue(() => coupon_can_be_used_by_user, value); } }

        public int claim_Count { get { return GetValue(() => claim_Count); } set { SetValue(() => claim_Count, value); } }

        public decimal? Rate_per_points { get { return GetValue(() => Rate_per_points); } set { SetValue(() => Rate_per_points, value); } }

        public long? Discount_Head_Id { get { return GetValue(() => Discount_Head_Id); } set { SetValue(() => Discount_Head_Id, value); } }

        public bool allow_multiple_discount { get { return GetValue(() => allow_multiple_discount); } set { SetValue(() => allow_multiple_discount, value); } }

        /// <summary>
        /// The audit values are nullable and are not filled in by this class itself.
        /// </summary>
        public long? createdBy { get { return GetValue(() => createdBy); } set { SetValue(() => createdBy, value); } }

        public DateTime? createdOn { get { return GetValue(() => createdOn); } set { SetValue(() => createdOn, value); } }

        public long? modifiedBy { get { return GetValue(() => modifiedBy); } set { SetValue(() => modifiedBy, value); } }

        public DateTime? modifiedOn { get { return GetValue(() => modifiedOn); } set { SetValue(() => modifiedOn, value); } }

        public bool disabled { get { return GetValue(() => disabled); } set { SetValue(() => disabled, value); } }

        public bool is_deleted { get { return GetValue(() => is_deleted); } set { SetValue(() => is_deleted, value); } }

        /// <summary>
        /// Editable(false) marks the child Discount_Items list as not editable in DataAnnotations
        /// metadata.
        /// </summary>
        [Editable(false)]
        public List<Discount_Items> DiscountItems { get { return GetValue(() => DiscountItems); } set { SetValue(() => DiscountItems, value); } }
    }
}
