/*
 * An item record that mixes plain auto-properties with change-notifying properties, whose values
 * are stored and read through GetValue and SetValue from PropertyChangedNotification. Data
 * annotations set maximum string lengths and required rules, and the required messages come from
 * ErrorResources. Id carries the Dapper key attribute, and the properties marked Editable(false)
 * hold related lists, lookups and derived figures. selling_rate and mrp are read from the first
 * entry of itemRates, so the order of that list decides which rate is reported.
 */
using Common;
using Dapper;
using LocalResources;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ValidationAttribute = System.ComponentModel.DataAnnotations.ValidationAttribute;
using RequiredAttribute = System.ComponentModel.DataAnnotations.RequiredAttribute;
using EditableAttribute = System.ComponentModel.DataAnnotations.EditableAttribute;

namespace Business.Data;

public class Items : PropertyChangedNotification
{

    /// <summary>
    /// Id is a plain auto-property, so assigning it raises no change notification, unlike the
    /// GetValue/SetValue properties below.
    /// </summary>
    [Dapper.Key]
    [Dapper.Required]
    public long Id { get; set; }

    /// <summary>
    /// RequiredAttribute by default also rejects empty or whitespace-only strings, so a blank name
    /// fails validation, as does one longer than 90 characters.
    /// </summary>
    [StringLength(90), Required(ErrorMessageResourceName = nameof(ErrorResources.RequiredField), ErrorMessageResourceType = typeof(ErrorResources))]
    public string name
    {
        // The lambda names the property, which tells the base class which stored value to read or
        // write.
        get { return GetValue(() => name); }
        set { SetValue(() => name, value); }
    }

    [StringLength(90)]
    public string alias { get { return GetValue(() => alias); } set { SetValue(() => alias, value); } }

    [StringLength(30)]
    public string code { get { return GetValue(() => code); } set { SetValue(() => code, value); } }

    [StringLength(10)]
    public string hsn_Code { get { return GetValue(() => hsn_Code); } set { SetValue(() => hsn_Code, value); } }

    public long default_Loc_Id { get { return GetValue(() => default_Loc_Id); } set { SetValue(() => default_Loc_Id, value); } }

    /// <summary>
    /// group_Id is a non-nullable long, and Required only tests for null, so the default 0 still
    /// passes validation.
    /// </summary>
    [Required(ErrorMessageResourceName = nameof(ErrorResources.RequiredField), ErrorMessageResourceType = typeof(ErrorResources))]
    public long group_Id { get { return GetValue(() => group_Id); } set { SetValue(() => group_Id, value); } }

    public long? category_Id { get { return GetValue(() => category_Id); } set { SetValue(() => category_Id, value); } }

    /// <summary>
    /// As with group_Id, Required can never fail on this non-nullable value, including 0.
    /// </summary>
    [Required(ErrorMessageResourceName = nameof(ErrorResources.RequiredField), ErrorMessageResourceType = typeof(ErrorResources))]
    public long unit { get { return GetValue(() => unit); } set { SetValue(() => unit, value); } }

    public short? reorder_level { get { return GetValue(() => reorder_level); } set { SetValue(() => reorder_level, value); } }

    public decimal? lc { get { return GetValue(() => lc); } set { SetValue(() => lc, value); } }

    public decimal? purchase_unit { get { return GetValue(() => purchase_unit); } set { SetValue(() => purchase_unit, value); } }

    public decimal? sales_unit { get { return GetValue(() => sales_unit); } set { SetValue(() => sales_unit, value); } }

    public decimal? avg_wt { get { return GetValue(() => avg_wt); } set { SetValue(() => avg_wt, value); } }

    public decimal? stock_value { get { return GetValue(() => stock_value); } set { SetValue(() => stock_value, value); } }

    [StringLength(20)]
    public string rack_no { get { return GetValue(() => rack_no); } set { SetValue(() => rack_no, value); } }

    [StringLength(30)]
    public string barcode { get { return GetValue(() => barcode); } set { SetValue(() => barcode, value); } }

    [StringLength(30)]
    public string packing { get { return GetValue(() => packing); } set { SetValue(() => packing, value); } }

    public int? free_qty_pack { get { return GetValue(() => free_qty_pack); } set { SetValue(() => free_qty_pack, value); } }

    public int? free_qty_pack_issue { get { return GetValue(() => free_qty_pack_issue); } set { SetValue(() => free_qty_pack_issue, value); } }

    public long? createdBy { get { return GetValue(() => createdBy); } set { SetValue(() => createdBy, value); } }

    public DateTime? createdOn { get { return GetValue(() => createdOn); } set { SetValue(() => createdOn, value); } }

    public long? modifiedBy { get { return GetValue(() => modifiedBy); } set { SetValue(() => modifiedBy, value); } }

    public DateTime? modifiedOn { get { return GetValue(() => modifiedOn); } set { SetValue(() => modifiedOn, value); } }

    /// <summary>
    /// Starts as an empty list, so selling_rate and mrp report zero until rates are added. The
    /// setter can still assign null, which both getters check for.
    /// </summary>
    [Editable(false)]
    public List<Item_rates> itemRates { get; set; } = [];

    [Editable(false)]
    public List<Item_uom> itemUom { get; set; } = [];

    [Editable(false)]
    public decimal? selling_rate
    {
        get
        {
            // With no rates the result is zero rather than null. With rates whose first entry has
            // rate 120 and a later entry with rate 100, the result is 120, because only index 0 is
            // read.
            decimal? SellingRate = decimal.Zero;
            if (itemRates is not null && itemRates.Count > 0) SellingRate = itemRates[0].rate;
            return SellingRate;
        }
    }

    [Editable(false)]
    public decimal? mrp
    {
        get
        {
            decimal? mrp = decimal.Zero;
            // A missing mrp on the first rate becomes zero, so this getter returns zero both when
            // there are no rates and when the first rate has no mrp.
            if (itemRates is not null && itemRates.Count > 0) mrp = itemRates[0].mrp.GetValueOrDefault(decimal.Zero);
            return mrp;
        }
    }

    /// <summary>
    /// Editable(false) does not stop assignment here, because the setter still stores the value and
    /// notifies like any other property.
    /// </summary>
    [Editable(false)]
    public decimal? qty { get { return GetValue(() => qty); } set { SetValue(() => qty, value); } }

    [Editable(false)]
    public int stock_type { get { return GetValue(() => stock_type); } set { SetValue(() => stock_type, value); } }

    [Editable(false)]
    public string gpname { get { return GetValue(() => gpname); } set { SetValue(() => gpname, value); } }

    [Editable(false)]
    public Item_groups ItemGroup { get { return GetValue(() => ItemGroup); } set { SetValue(() => ItemGroup, value); } }

    [Editable(false)]
    public bool show_expiredt { get { return GetValue(() => show_expiredt); } set { SetValue(() => show_expiredt, value); } }

    public string fld1 { get { return GetValue(() => fld1); } set { SetValue(() => fld1, value); } }

    public string fld2 { get { return GetValue(() => fld2); } set { SetValue(() => fld2, value); } }

    public string fld3 { get { return GetValue(() => fld3); } set { SetValue(() => fld3, value); } }

    public string fld4 { get { return GetValue(() => fld4); } set { SetValue(() => fld4, value); } }

    public string fld5 { get { return GetValue(() => fld5); } set { SetValue(() => fld5, value); } }

    public Byte[] photo { get { return GetValue(() => photo); } set { SetValue(() => photo, value); } }

    public string splFld1 { get { return GetValue(() => splFld1); } set { SetValue(() => splFld1, value); } }

    public string splFld2 { get { return GetValue(() => splFld2); } set { SetValue(() => splFld2, value); } }

    public string splFld3 { get { return GetValue(() => splFld3); } set { SetValue(() => splFld3, value); } }

    public string splFld4 { get { return GetValue(() => splFld4); } set { SetValue(() => splFld4, value); } }

    public string splFld5 { get { return GetValue(() => splFld5); } set { SetValue(() => splFld5, value); } }

    public string mfgBy { get { return GetValue(() => mfgBy); } set { SetValue(() => mfgBy, value); } }

    /// <summary>
    /// Unlike reorder_level, this is non-nullable, so an unset maximum reads as 0 rather than null.
    /// </summary>
    public decimal max_level { get { return GetValue(() => max_level); } set { SetValue(() => max_level, value); } }

    /// <summary>
    /// Typed as IEnumerable, so any sequence can be assigned. It starts empty rather than null.
    /// </summary>
    [Editable(false)]
    public IEnumerable<Purchase_invoice> Opening_Stock { get; set; } = new List<Purchase_invoice>();

    public long? last_purchased_vendor_Id { get { return GetValue(() => last_purchased_vendor_Id); } set { SetValue(() => last_purchased_vendor_Id, value); } }

    /// <summary>
    /// is_deleted and is_disabled are separate flags, and both default to false.
    /// </summary>
    public bool is_deleted { get { return GetValue(() => is_deleted); } set { SetValue(() => is_deleted, value); } }

    public bool is_disabled { get { return GetValue(() => is_disabled); } set { SetValue(() => is_disabled, value); } }

    public string note { get { return GetValue(() => note); } set { SetValue(() => note, value); } }

    /// <summary>
    /// A plain auto-property, so unlike most fields, setting it raises no change notification.
    /// </summary>
    [Editable(false)]
    public string searchText { get; set; }
}
