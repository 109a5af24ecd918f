/*
 * Describes one purchase-order header row for Dapper-based data access, with attributes that mark
 * its key columns, required fields and text length limits. Almost every property reads and writes
 * through the GetValue and SetValue helpers of the PropertyChangedNotification base class, passing
 * a lambda that names the property. The header also holds a list of PO_invoice objects, which is
 * kept out of database writes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Dapper;
using LocalResources;

namespace Business.Data
{
	#region Header
	public class PO_header : PropertyChangedNotification
	{
		/// <summary>
		/// Branch_Id, Head_Id, bill_no and bill_dt all carry Dapper.Key, so together they form a
		/// composite key, and a row is only matched when all four agree. Branch_Id has only the
		/// Dapper Required attribute, without the DataAnnotations message used on the other three
		/// keys.
		/// </summary>
		[Dapper.Key, Dapper.Required]
		public long Branch_Id
		{
			get { return GetValue<long>(() => Branch_Id); }
			set { SetValue(() => Branch_Id, value); }
		}

		/// <summary>
		/// The DataAnnotations Required message comes from the RequiredField entry in
		/// ErrorResources.
		/// </summary>
		[Dapper.Key, Dapper.Required, System.ComponentModel.DataAnnotations.Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(ErrorResources))]
		public long Head_Id
		{
			get { return GetValue<long>(() => Head_Id); }
			set { SetValue(() => Head_Id, value); }
		}
		[Dapper.Key, Dapper.Required, System.ComponentModel.DataAnnotations.Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(ErrorResources))]
		public long bill_no
		{
			get { return GetValue<long>(() => bill_no); }
			set { SetValue(() => bill_no, value); }
		}
		/// <summary>
		/// Because the date is part of the key, the same bill_no on two different dates gives two
		/// different keys.
		/// </summary>
		[Dapper.Key, Dapper.Required, System.ComponentModel.DataAnnotations.Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(ErrorResources))]
		public DateTime bill_dt
		{
			get { return GetValue<DateTime>(() => bill_dt); }
			set { SetValue(() => bill_dt, value); }
		}
		/// <summary>
		/// StringLength caps are checked by DataAnnotations validation: ref_no allows up to 20
		/// characters and particular up to 150.
		/// </summary>
		[StringLength(20)]
		public string ref_no
		{
			get { return GetValue<string>(() => ref_no); }
			set { SetValue(() => ref_no, value); }
		}
		[StringLength(150)]
		public string particular
		{
			get { return GetValue<string>(() => particular); }
			set { SetValue(() => particular, value); }
		}
		/// <summary>
		/// Required rejects a null amount here because the type is nullable. This is a plain
		/// auto-property, so setting it does not go through SetValue like the other properties.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(ErrorResources))]
		public decimal? net_amount { get; set; }
		/// <summary>
		/// Add_other and less_other are nullable, so an unset value stays null rather than zero.
		/// </summary>
		public decimal? Add_other
		{
			get { return GetValue<decimal?>(() => Add_other); }
			set { SetValue(() => Add_other, value); }
		}
		public decimal? less_other
		{
			get { return GetValue<decimal?>(() => less_other); }
			set { SetValue(() => less_other, value); }
		}
		public long? price_Id
		{
			get { return GetValue<long?>(() => price_Id); }
			set { SetValue(() => price_Id, value); }
		}
		/// <summary>
		/// fld1 to fld5 have no StringLength attribute, so validation puts no length cap on them.
		/// </summary>
		public string fld1
		{
			get { return GetValue<string>(() => fld1); }
			set { SetValue(() => fld1, value); }
		}
		public string fld2
		{
			get { return GetValue<string>(() => fld2); }
			set { SetValue(() => fld2, value); }
		}
		public string fld3
		{
			get { return GetValue<string>(() => fld3); }
			set { SetValue(() => fld3, value); }
		}
		public string fld4
		{
			get { return GetValue<string>(() => fld4); }
			set { SetValue(() => fld4, value); }
		}
		public string fld5
		{
			get { return GetValue<string>(() => fld5); }
			set { SetValue(() => fld5, value); }
		}
		/// <summary>
		/// The created and modified user and time fields are all nullable.
		/// </summary>
		public long? createdBy
		{
			get { return GetValue<long?>(() => createdBy); }
			set { SetValue(() => createdBy, value); }
		}
		public DateTime? createdOn
		{
			get { return GetValue<DateTime?>(() => createdOn); }
			set { SetValue(() => createdOn, value); }
		}
		public long? modifiedBy
		{
			get { return GetValue<long?>(() => modifiedBy); }
			set { SetValue(() => modifiedBy, value); }
		}
		public DateTime? modifiedOn
		{
			get { return GetValue<DateTime?>(() => modifiedOn); }
			set { SetValue(() => modifiedOn, value); }
		}
		[StringLength(100)]
		public string ship_to_name
		{
			get { return GetValue<string>(() => ship_to_name); }
			set { SetValue(() => ship_to_name, value); }
		}
		[StringLength(80)]
		public string ship_to_address1
		{
			get { return GetValue<string>(() => ship_to_address1); }
			set { SetValue(() => ship_to_address1, value); }
		}
		[StringLength(80)]
		public string ship_to_address2
		{
			get { return GetValue<string>(() => ship_to_address2); }
			set { SetValue(() => ship_to_address2, value); }
		}
		[StringLength(100)]
		public string ship_to_city
		{
			get { return GetValue<string>(() => ship_to_city); }
			set { SetValue(() => ship_to_city, value); }
		}
		[StringLength(100)]
		public string ship_to_state
		{
			get { return GetValue<string>(() => ship_to_state); }
			set { SetValue(() => ship_to_state, value); }
		}
		[StringLength(80)]
		public string ship_to_country
		{
			get { return GetValue<string>(() => ship_to_country); }
			set { SetValue(() => ship_to_country, value); }
		}
		/// <summary>
		/// The zip code allows at most 6 characters and the phone number at most 12.
		/// </summary>
		[StringLength(6)]
		public string ship_to_zipcode
		{
			get { return GetValue<string>(() => ship_to_zipcode); }
			set { SetValue(() => ship_to_zipcode, value); }
		}
		[StringLength(12)]
		public string ship_to_phone
		{
			get { return GetValue<string>(() => ship_to_phone); }
			set { SetValue(() => ship_to_phone, value); }
		}
        /// <summary>
        /// Dapper.Editable(false) leaves this list out of inserts and updates.
        /// </summary>
        [Dapper.Editable(false)]
        public List<PO_invoice> POInvoice { get; set; }

    }
	#endregion
}
