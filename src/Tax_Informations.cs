/*
 * Holds one tax setup record as a bindable object: a primary tax name and percentage, optional
 * secondary, inter and additional taxes each switched on by its own flag, and audit and deletion
 * fields. Apart from Id, every property reads through GetValue and writes through SetValue of the
 * PropertyChangedNotification base, passing a lambda that names the property, so this class
 * declares no backing fields. Data annotation attributes mark the few fields that validation must
 * require.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Business.Data
{
    public class Tax_Informations : PropertyChangedNotification
    {
        /// <summary>
        /// Id is a plain auto-property, so unlike the others it does not go through SetValue; the
        /// Dapper Key and Required attributes mark it as the record key.
        /// </summary>
        [Dapper.Key]
        [Dapper.Required]
        public Int64 Id { get; set; }

        /// <summary>
        /// Required on a string fails for null, empty or whitespace-only text, and the message
        /// comes from the RequiredField resource in ErrorResources; tax_name shares this rule.
        /// </summary>
        [Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(LocalResources.ErrorResources))]
        public String description
        {
            get { return GetValue(() => description); }
            set { SetValue(() => description, value); }
        }

        [Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(LocalResources.ErrorResources))]
        public String tax_name
        {
            get { return GetValue(() => tax_name); }
            set { SetValue(() => tax_name, value); }
        }

        /// <summary>
        /// Being nullable, the percentage can start empty, so Required reports it as missing rather
        /// than accepting 0.
        /// </summary>
        [Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(LocalResources.ErrorResources))]
        public Decimal? percentage
        {
            get { return GetValue(() => percentage); }
            set { SetValue(() => percentage, value); }
        }

        /// <summary>
        /// Head ids are nullable with no Required attribute, so a tax may be saved without linking
        /// any head.
        /// </summary>
        public Int64? tax_head_Id
        {
            get { return GetValue(() => tax_head_Id); }
            set { SetValue(() => tax_head_Id, value); }
        }

        /// <summary>
        /// The sec_ group repeats name, percentage and head id behind sec_tax_enable; none of its
        /// fields is required, so setting the flag does not force a name or percentage.
        /// </summary>
        public Boolean sec_tax_enable
        {
            get { return GetValue(() => sec_tax_enable); }
            set { SetValue(() => sec_tax_enable, value); }
        }

        public String sec_tax_name
        {
            get { return GetValue(() => sec_tax_name); }
            set { SetValue(() => sec_tax_name, value); }
        }

        public Decimal? sec_percentage
        {
            get { return GetValue(() => sec_percentage); }
            set { SetValue(() => sec_percentage, value); }
        }

        public Int64? sec_tax_head_Id
        {
            get { return GetValue(() => sec_tax_head_Id); }
            set { SetValue(() => sec_tax_head_Id, value); }
        }

        public Boolean compound_tax
        {
            get { return GetValue(() => compound_tax); }
            set { SetValue(() => compound_tax, value); }
        }

        /// <summary>
        /// The inter_ group follows the same pattern and has its own compound flag.
        /// </summary>
        public Boolean inter_tax_enable
        {
            get { return GetValue(() => inter_tax_enable); }
            set { SetValue(() => inter_tax_enable, value); }
        }

        public String inter_tax_name
        {
            get { return GetValue(() => inter_tax_name); }
            set { SetValue(() => inter_tax_name, value); }
        }

        public Decimal? inter_tax_percentage
        {
            get { return GetValue(() => inter_tax_percentage); }
            set { SetValue(() => inter_tax_percentage, value); }
        }

        public Int64? inter_tax_head_Id
        {
            get { return GetValue(() => inter_tax_head_Id); }
            set { SetValue(() => inter_tax_head_Id, value); }
        }

        public Boolean inter_compound_tax
        {
            get { return GetValue(() => inter_compound_tax); }
            set { SetValue(() => inter_compound_tax, value); }
        }

        /// <summary>
        /// The additional group holds both a percentage and a fixed amount, and both are nullable,
        /// so either may be left empty.
        /// </summary>
        public Boolean additional_tax_enable
        {
            get { return GetValue(() => additional_tax_enable); }
            set { SetValue(() => additional_tax_enable, value); }
        }

        public Boolean compound_additional_tax
        {
            get { return GetValue(() => compound_additional_tax); }
            set { SetValue(() => compound_additional_tax, value); }
        }

        public String additional_tax_name
        {
            get { return GetValue(() => additional_tax_name); }
            set { SetValue(() => additional_tax_name, value); }
        }

        public Decimal? additional_tax_percentage
        {
            get { return GetValue(() => additional_tax_percentage); }
            set { SetValue(() => additional_tax_percentage, value); }
        }

        public Decimal? additional_tax_amount
        {
            get { return GetValue(() => additional_tax_amount); }
            set { SetValue(() => additional_tax_amount, value); }
        }

        public Boolean additional_tax_include
        {
            get { return GetValue(() => additional_tax_include); }
            set { SetValue(() => additional_tax_include, value); }
        }

        public Int64? additional_tax_head_Id
        {
            get { return GetValue(() => additional_tax_head_Id); }
            set { SetValue(() => additional_tax_head_Id, value); }
        }

        public Boolean tax_on_profit
        {
            get { return GetValue(() => tax_on_profit); }
            set { SetValue(() => tax_on_profit, value); }
        }

        /// <summary>
        /// This class does not set modifiedBy or modifiedOn; whatever saves the record must fill
        /// them.
        /// </summary>
        public Int64? modifiedBy
        {
            get { return GetValue(() => modifiedBy); }
            set { SetValue(() => modifiedBy, value); }
        }

        public DateTime? modifiedOn
        {
            get { return GetValue(() => modifiedOn); }
            set { SetValue(() => modifiedOn, value); }
        }

        /// <summary>
        /// This class does not hide or filter records whose is_deleted is set.
        /// </summary>
        public Boolean is_deleted
        {
            get { return GetValue(() => is_deleted); }
            set { SetValue(() => is_deleted, value); }
        }
    }
}
