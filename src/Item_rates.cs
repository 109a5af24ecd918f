/*
 * Holds one rate row that links an item to a price list and a tax, with an optional markup, MRP
 * and discount values. Every property except Id stores its value through the GetValue and SetValue
 * helpers inherited from PropertyChangedNotification. Validation attributes mark the three link
 * ids as required and take their message from the RequiredField resource. Id is marked as the
 * Dapper key and mapped to the rowid column.
 */
using Dapper;
using System.ComponentModel.DataAnnotations;

namespace Business.Data
{
    public class Item_rates : PropertyChangedNotification
    {
        public Item_rates() { }

        /// <summary>
        /// The Required message is looked up by name in LocalResources.ErrorResources, so a
        /// RequiredField entry must exist there; price_Id and tax_Id use the same name and resource
        /// type.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(LocalResources.ErrorResources))]
        public long item_Id { get { return GetValue(() => item_Id); } set { SetValue(() => item_Id, value); } }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(LocalResources.ErrorResources))]
        public long price_Id { get { return GetValue(() => price_Id); } set { SetValue(() => price_Id, value); } }

        public decimal rate { get { return GetValue(() => rate); } set { SetValue(() => rate, value); } }
        
        public decimal? markup { get { return GetValue(() => markup); } set { SetValue(() => markup, value); } }
        
        public decimal? mrp { get { return GetValue(() => mrp); } set { SetValue(() => mrp, value); } }

        public bool is_tax_inclusive { get { return GetValue(() => is_tax_inclusive); } set { SetValue(() => is_tax_inclusive, value); } }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(LocalResources.ErrorResources))]
        public long tax_Id { get { return GetValue(() => tax_Id); } set { SetValue(() => tax_Id, value); } }

        /// <summary>
        /// discount_amt, discount_per and max_discount_amt are all nullable, so any of them can be
        /// left unset, and nothing in this class enforces how they relate.
        /// </summary>
        public decimal? discount_amt { get { return GetValue(() => discount_amt); } set { SetValue(() => discount_amt, value); } }
        
        public decimal? discount_per { get { return GetValue(() => discount_per); }  set { SetValue(() => discount_per, value); } }
        
        public decimal? max_discount_amt { get { return GetValue(() => max_discount_amt); } set { SetValue(() => max_discount_amt, value); } }
        
        public bool tax_on_mrp { get { return GetValue(() => tax_on_mrp); } set { SetValue(() => tax_on_mrp, value); } }

        /// <summary>
        /// Editable(false) marks scheme_name as not editable for any code that reads that
        /// attribute.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string scheme_name { get { return GetValue(() => scheme_name); } set { SetValue(() => scheme_name, value); } }

        /// <summary>
        /// Unlike the long Id in the other classes here, this Id is typed object and mapped to the
        /// rowid column.
        /// </summary>
        [Dapper.Key]
        [Dapper.Column("rowid")]
        public object Id { get; set; }
    }
}
