/*
 * Models one purchase-invoice row for data binding and Dapper mapping. Most properties keep their
 * values through GetValue/SetValue from the PropertyChangedNotification base, while Id,
 * tax_included, PO_Invoice_Id, item, Item_Name and packing are plain auto-properties. Members
 * marked Editable(false) are derived or carried only for display and editing. The line amount is
 * computed from quantity, rate, discount and the summed tax amounts, and setting mrp also resets
 * max_selling_rate. Validation messages come from the IDataErrorInfo indexer, which checks
 * Item_Id, qty and rate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using LocalResources;

namespace Business.Data
{
    #region Purchase_invoice

    public class Purchase_invoice : PropertyChangedNotification, IDataErrorInfo
    {
        [Dapper.Key]
        [Dapper.Required]
        public long Id { get; set; }



        [Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(ErrorResources))]
        public long Item_Id { get { return GetValue(() => Item_Id); } set { SetValue(() => Item_Id, value); } }

        /// <summary>
        /// The StringLength limits here and on type are only declared; the indexer below does not
        /// check them.
        /// </summary>
        [StringLength(20)]
        public string bill_no { get { return GetValue(() => bill_no); } set { SetValue(() => bill_no, value); } }

        public DateTime? bill_dt { get { return GetValue(() => bill_dt); } set { SetValue(() => bill_dt, value); } }

        [Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(ErrorResources))]
        public long Head_Id { get { return GetValue(() => Head_Id); } set { SetValue(() => Head_Id, value); } }

        public long Branch_Id { get { return GetValue(() => Branch_Id); } set { SetValue(() => Branch_Id, value); } }

        public long Loc_Id { get { return GetValue(() => Loc_Id); } set { SetValue(() => Loc_Id, value); } }

        /// <summary>
        /// After storing mrp, the setter derives the selling cap. For example, mrp 120 gives
        /// max_selling_rate 120, while a null or 0 mrp gives decimal.MaxValue, so an unset MRP
        /// leaves no upper limit. Assigning max_selling_rate directly afterwards overrides this
        /// value.
        /// </summary>
        public decimal? mrp { get { return GetValue(() => mrp); } set { SetValue(() => mrp, value); this.max_selling_rate = this.mrp.GetValueOrDefault() != 0 ? this.mrp.GetValueOrDefault() : decimal.MaxValue; } }

        public decimal? lc { get { return GetValue(() => lc); } set { SetValue(() => lc, value); } }

        public decimal? selling_rate { get { return GetValue(() => selling_rate); } set { SetValue(() => selling_rate, value); } }

        [Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(ErrorResources))]
        public decimal? rate { get { return GetValue(() => rate); } set { SetValue(() => rate, value); } }

        [Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(ErrorResources))]
        public decimal? qty { get { return GetValue(() => qty); } set { SetValue(() => qty, value); } }

        [StringLength(1)]
        public string type { get { return GetValue(() => type); } set { SetValue(() => type, value); } }

        public string batch_no { get { return GetValue(() => batch_no); } set { SetValue(() => batch_no, value); } }

        public DateTime? batch_dt { get { return GetValue(() => batch_dt); } set { SetValue(() => batch_dt, value); } }

        public DateTime? expire_dt { get { return GetValue(() => expire_dt); } set { SetValue(() => expire_dt, value); } }

        public decimal? vat_amt { get { return GetValue(() => vat_amt); } set { SetValue(() => vat_amt, value); } }

        public decimal? vat_per { get { return GetValue(() => vat_per); } set { SetValue(() => vat_per, value); } }

        public long uom { get { return GetValue(() => uom); } set { SetValue(() => uom, value); } }

        public int? nil_stock { get { return GetValue(() => nil_stock); } set { SetValue(() => nil_stock, value); } }
        public decimal? discount { get { return GetValue(() => discount); } set { SetValue(() => discount, value); } }

        public decimal? qty_free { get { return GetValue(() => qty_free); } set { SetValue(() => qty_free, value); } }

        public string fld1 { get { return GetValue(() => fld1); } set { SetValue(() => fld1, value); } }

        public string fld2 { get { return GetValue(() => fld2); } set { SetValue(() => fld2, value); } }

        public string fld3 { get { return GetValue(() => fld3); } set { SetValue(() => fld3, value); } }

        public string fld4 { get { return GetValue(() => fld4); } set { SetValue(() => fld4, value); } }

        public string fld5 { get { return GetValue(() => fld5); } set { SetValue(() => fld5, value); } }

        public decimal? sec_tax_per { get { return GetValue(() => sec_tax_per); } set { SetValue(() => sec_tax_per, value); } }

        public decimal? sec_tax_amt { get { return GetValue(() => sec_tax_amt); } set { SetValue(() => sec_tax_amt, value); } }

        public bool compound_tax { get { return GetValue(() => compound_tax); } set { SetValue(() => compound_tax, value); } }

        public decimal? inter_tax_per { get { return GetValue(() => inter_tax_per); } set { SetValue(() => inter_tax_per, value); } }

        public decimal? inter_tax_amt { get { return GetValue(() => inter_tax_amt); } set { SetValue(() => inter_tax_amt, value); } }

        public bool inter_compound_tax { get { return GetValue(() => inter_compound_tax); } set { SetValue(() => inter_compound_tax, value); } }

        public decimal? additional_tax_per { get { return GetValue(() => additional_tax_per); } set { SetValue(() => additional_tax_per, value); } }
        public decimal? additional_tax_amt { get { return GetValue(() => additional_tax_amt); } set { SetValue(() => additional_tax_amt, value); } }

        public decimal? additional_tax_qty_rate { get { return GetValue(() => additional_tax_qty_rate); } set { SetValue(() => additional_tax_qty_rate, value); } }
        public decimal? additional_tax_qty_amt { get { return GetValue(() => additional_tax_qty_amt); } set { SetValue(() => additional_tax_qty_amt, value); } }
        public bool compound_additional_tax { get { return GetValue(() => compound_additional_tax); } set { SetValue(() => compound_additional_tax, value); } }

        /// <summary>
        /// This auto-property decides whether row_tax_amt is added into amount. It does not go
        /// through SetValue, unlike most of the fields above.
        /// </summary>
        public bool tax_included { get; set; }

        decimal? _assignedAmount;
        public decimal? amount
        {
            // A null qty, rate or discount counts as zero. For example, qty 10, rate 5, discount 2
            // and vat_amt 4.8 give 50 − 2 + 4.8 = 52.8 when taxes are not included, or 48 when
            // tax_included is true. The getter always recomputes and does not read
            // _assignedAmount.
            get => (qty ?? 0) * (rate ?? 0) - (discount ?? 0) + (tax_included ? 0 : row_tax_amt);
            set { _assignedAmount = value; }
        }
        public string Unique_Batch_ID { get { return GetValue(() => Unique_Batch_ID); } set { SetValue(() => Unique_Batch_ID, value); } }

        public long? PO_Invoice_Id { get; set; }

       
        public decimal? weight { get { return GetValue(() => weight); } set { SetValue(() => weight, value); } }

     
        /// <summary>
        /// item and markup use the DataAnnotations Editable attribute, whereas the later members
        /// use the Dapper one.
        /// </summary>
        [Editable(false)]
        public Items item { get; set; }

        
        [Editable(false)]
        public decimal markup { get { return GetValue(() => markup); } set { SetValue(() => markup, value); } }

       

        /// <summary>
        /// This is the same base as amount but never includes tax. With the numbers above it gives
        /// 48, whatever tax_included is.
        /// </summary>
        [Dapper.Editable(false)]
        public decimal row_before_tax_amount => (qty ?? 0) * (rate ?? 0) - (discount ?? 0);

        

        /// <summary>
        /// Adds only the stored tax amounts, with each null counted as zero. The *_per and qty-rate
        /// fields are not used here, so changing a percentage alone leaves this total and amount
        /// unchanged until the matching amount field is set.
        /// </summary>
        [Dapper.Editable(false)]
        public decimal row_tax_amt => (vat_amt??0) + (sec_tax_amt??0) + (inter_tax_amt??0) + (additional_tax_amt??0) + (additional_tax_qty_amt??0);

        
        /// <summary>
        /// qty_old and qty_free_old are held on the object but are not part of the Dapper writes.
        /// </summary>
        [Dapper.Editable(false)]
        public decimal? qty_old { get { return GetValue(() => qty_old); } set { SetValue(() => qty_old, value); } }

        
        [Dapper.Editable(false)]
        public decimal? qty_free_old { get { return GetValue(() => qty_free_old); } set { SetValue(() => qty_free_old, value); } }

        
        [Dapper.Editable(false)]     
        public string Item_Name { get; set; }

        [Dapper.Editable(false)]
        public string packing { get; set; }

        [Dapper.Editable(false)]
        public string barcode { get { return GetValue(() => barcode); } set { SetValue(() => barcode, value); } }

        [Dapper.Editable(false)]
        public string unit_mask { get { return GetValue(() => unit_mask); } set { SetValue(() => unit_mask, value); } }

        /// <summary>
        /// This value is normally written by the mrp setter. A value of decimal.MaxValue means no
        /// MRP cap applies.
        /// </summary>
        [Dapper.Editable(false)]
        public decimal max_selling_rate { get { return GetValue(() => max_selling_rate); } set { SetValue(() => max_selling_rate, value); } }


        
        [Dapper.Editable(false)]
        public decimal discount_per { get { return GetValue(() => discount_per); } set { SetValue(() => discount_per, value); } }

        /// <summary>
        /// Returns the error text for one column name, and an empty string means valid. Any column
        /// not named below, such as bill_no or type, always passes here, whatever attributes it
        /// carries.
        /// </summary>
        string IDataErrorInfo.this[string columnName]
        {
            get
            {
                // Item_Id is a non-nullable long, so its Required attribute cannot fail on an
                // unset value. A value of 0 is therefore treated as missing here.
                if (columnName == "Item_Id" && this.Item_Id == 0)
                {
                    // This returns the literal "ITEM" rather than a resource message like the qty
                    // and rate checks below.
                    return "ITEM";
                }
                else if (columnName == "qty" && this.qty == null)
                {
                    return ErrorResources.RequiredField;
                }
                else if (columnName == "rate" && this.rate == null)
                {
                    return ErrorResources.RequiredField;
                    
                }
                // This is reached for valid qty, rate and Item_Id values and for every other
                // column name.
                return "";
            }
        }
    }

        #endregion
}
