/*
 * Holds one item group record as a set of validated text fields, numbers and flags. Every member
 * except Id is read and written through the GetValue and SetValue pair inherited from
 * PropertyChangedNotification, and each call passes a lambda naming the property. Attributes from
 * System.ComponentModel.DataAnnotations cap string lengths and mark required fields, with the
 * required-field error text taken from ErrorResources.RequiredField. The Dapper attributes mark Id
 * as the key.
 */
using System.ComponentModel.DataAnnotations;
using System;
using LocalResources;

namespace Business.Data {
	public class Item_groups : PropertyChangedNotification {
		/// <summary>
		/// Id is a plain auto-property, so unlike every other member its value lives in a
		/// compiler-generated field and assigning it does not go through SetValue.
		/// </summary>
		[Dapper.Key]
		[Dapper.Required]
		public long Id { get; set; }
		/// <summary>
		/// Required rejects null, empty and, by default, whitespace-only strings. StringLength(90)
		/// only fails validation above 90 characters; the setter itself accepts any length.
		/// </summary>
		[StringLength(90)]
		[Required(ErrorMessageResourceName = nameof(ErrorResources.RequiredField), ErrorMessageResourceType = typeof(ErrorResources))]
		public string group_name {
			get { return GetValue<string>(() => group_name); }
			set { SetValue(() => group_name, value); }
		}
		[StringLength(50)]
		public string classification {
			get { return GetValue<string>(() => classification); }
			set { SetValue(() => classification, value); }
		}
		[StringLength(50)]
		public string packing_label {
			get { return GetValue<string>(() => packing_label); }
			set { SetValue(() => packing_label, value); }
		}
		public long under {
			get { return GetValue<long>(() => under); }
			set { SetValue(() => under, value); }
		}
		/// <summary>
		/// RequiredAttribute only fails on null, so on a non-nullable int it can never fail; a
		/// stock_type of 0 passes validation.
		/// </summary>
		[Required(ErrorMessageResourceName = nameof(ErrorResources.RequiredField), ErrorMessageResourceType = typeof(ErrorResources))]
		public int stock_type {
			get { return GetValue<int>(() => stock_type); }
			set { SetValue(() => stock_type, value); }
		}
		/// <summary>
		/// Unlike the other flags this one is bool?, so null is a third state kept apart from
		/// false.
		/// </summary>
		public bool? show_expiredt {
			get { return GetValue<bool?>(() => show_expiredt); }
			set { SetValue(() => show_expiredt, value); }
		}
		public bool show_batchno {
			get { return GetValue<bool>(() => show_batchno); }
			set { SetValue(() => show_batchno, value); }
		}
		public bool hide_batch_dt {
			get { return GetValue<bool>(() => hide_batch_dt); }
			set { SetValue(() => hide_batch_dt, value); }
		}
		public bool auto_generate_batch_no {
			get { return GetValue<bool>(() => auto_generate_batch_no); }
			set { SetValue(() => auto_generate_batch_no, value); }
		}
		/// <summary>
		/// No StringLength is applied here, so validation puts no length limit on the batch number
		/// format.
		/// </summary>
		public string auto_generate_batch_no_format {
			get { return GetValue<string>(() => auto_generate_batch_no_format); }
			set { SetValue(() => auto_generate_batch_no_format, value); }
		}
		public long batch_SerialNo {
			get { return GetValue<long>(() => batch_SerialNo); }
			set { SetValue(() => batch_SerialNo, value); }
		}
		/// <summary>
		/// The prefix likewise has no length limit under validation.
		/// </summary>
		public string auto_generate_batch_no_prefix {
			get { return GetValue<string>(() => auto_generate_batch_no_prefix); }
			set { SetValue(() => auto_generate_batch_no_prefix, value); }
		}
		public bool default_stock_qty_in_sale {
			get { return GetValue<bool>(() => default_stock_qty_in_sale); }
			set { SetValue(() => default_stock_qty_in_sale, value); }
		}
		public bool purchase_rate_in_split_sales {
			get { return GetValue<bool>(() => purchase_rate_in_split_sales); }
			set { SetValue(() => purchase_rate_in_split_sales, value); }
		}
		public bool enable_weight_in_stock_input {
			get { return GetValue<bool>(() => enable_weight_in_stock_input); }
			set { SetValue(() => enable_weight_in_stock_input, value); }
		}
		/// <summary>
		/// Nullable, so a missing price stays null rather than reading as 0.
		/// </summary>
		public decimal? last_updated_price {
			get { return GetValue<decimal?>(() => last_updated_price); }
			set { SetValue(() => last_updated_price, value); }
		}
		public bool enable_attribute_generation {
			get { return GetValue<bool>(() => enable_attribute_generation); }
			set { SetValue(() => enable_attribute_generation, value); }
		}
		/// <summary>
		/// Attribute1 through Attribute5 each fail validation above 200 characters.
		/// </summary>
		[StringLength(200)]
		public string Attribute1 {
			get { return GetValue<string>(() => Attribute1); }
			set { SetValue(() => Attribute1, value); }
		}
		[StringLength(200)]
		public string Attribute2 {
			get { return GetValue<string>(() => Attribute2); }
			set { SetValue(() => Attribute2, value); }
		}
		[StringLength(200)]
		public string Attribute3 {
			get { return GetValue<string>(() => Attribute3); }
			set { SetValue(() => Attribute3, value); }
		}
		[StringLength(200)]
		public string Attribute4 {
			get { return GetValue<string>(() => Attribute4); }
			set { SetValue(() => Attribute4, value); }
		}
		[StringLength(200)]
		public string Attribute5 {
			get { return GetValue<string>(() => Attribute5); }
			set { SetValue(() => Attribute5, value); }
		}
		public long Attribute_serial_no {
			get { return GetValue<long>(() => Attribute_serial_no); }
			set { SetValue(() => Attribute_serial_no, value); }
		}
		[StringLength(100)]
		public string attribute_template {
			get { return GetValue<string>(() => attribute_template); }
			set { SetValue(() => attribute_template, value); }
		}
		/// <summary>
		/// Setting is_deleted only changes the stored value; nothing in this class reads it or acts
		/// on it.
		/// </summary>
		public bool is_deleted {
			get { return GetValue<bool>(() => is_deleted); }
			set { SetValue(() => is_deleted, value); }
		}
		/// <summary>
		/// This class never assigns modifiedBy or modifiedOn itself, so both stay null until a
		/// caller sets them.
		/// </summary>
		public long? modifiedBy {
			get { return GetValue<long?>(() => modifiedBy); }
			set { SetValue(() => modifiedBy, value); }
		}
		public DateTime? modifiedOn {
			get { return GetValue<DateTime?>(() => modifiedOn); }
			set { SetValue(() => modifiedOn, value); }
		}
	}
}
