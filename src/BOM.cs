namespace Business.Data;
using System.Collections.Generic;
using System;
using System.ComponentModel.DataAnnotations;
using Dapper;
using DevExpress.Mvvm;

/// <summary>
/// Bill of Materials Document Method
/// </summary>
public class BOM_Header : PropertyChangedNotification
{
	/// <summary>
	/// Starts with an empty list so rows can be added without a null check; Source and Target stay
	/// null until assigned.
	/// </summary>
	public BOM_Header()
	{
		BOMDetails = [];
	}
	
	/// <summary>
	/// Primary Key for Id
	/// </summary>
	[Dapper.Key]
	public long Id
	{
		// Plain auto-property, so unlike the other members a key change does not go through
		// SetValue.
		get;
		set;
	}
	
	/// <summary>
	/// For document naming
	/// </summary>
	[StringLength(100)]
	public string name
	{
		get { return GetValue<string>(); }
		set { SetValue(value); }
	}
	
	/// <summary>
	/// The quantity of the goods manufactured by the BOM
	/// </summary>
	public decimal Manufacture_Qty
	{
		get { return GetValue<decimal>(); }
		set { SetValue(value); }
	}
	
	/// <summary>
	/// BOM Last Changed By User Id
	/// </summary>
	public long? modifiedBy
	{
		get { return GetValue<long?>(); }
		set { SetValue(value); }
	}
	
	/// <summary>
	/// BOM Last Modified Date
	/// </summary>
	public DateTime? modifiedOn
	{
		get { return GetValue<DateTime?>(); }
		set { SetValue(value); }
	}
	
	/// <summary>
	/// Whether BOM Is deleted or not
	/// </summary>
	public bool is_deleted
	{
		get { return GetValue<bool>(); }
		set { SetValue(value); }
	}
	
	/// <summary>
	/// list of raw materials
	/// </summary>
	public List<BOM_Details> BOMDetails
	{
		// Adding or removing rows in place bypasses this setter; only assigning a new list goes
		// through SetValue.
		get { return GetValue<List<BOM_Details>>(); }
		set { SetValue(value); }
	}

	/// <summary>
	/// Excluded from Dapper inserts and updates, so neither this list nor Target is saved with the
	/// header.
	/// </summary>
	[Dapper.Editable(false)]
	public List<BOM_Details> Source { get; set; }
	
	[Dapper.Editable(false)]
	public List<BOM_Details> Target { get; set; }
}
/// <summary>
/// Bill of Materials
/// </summary>
public class BOM_Details : PropertyChangedNotification
{
	/// <summary>
	/// primary key
	/// </summary>
	[Column("rowid")]
	public object Id
	{
		// Mapped to the rowid column and typed as object; like the header Id it does not go
		// through SetValue.
		get;
		set;
	}
	
	/// <summary>
	/// Bill of Materials Id
	/// </summary>
	public long BOM_Id
	{
		get { return GetValue<long>(); }
		set { SetValue(value); }
	}

	
	/// <summary>
	/// Item Id
	/// </summary>
	public long Item_Id
	{
		get { return GetValue<long>(); }
		set { SetValue(value); }
	}
	
	/// <summary>
	/// Type of Item
	/// </summary>
	public int product_type
	{
		get { return GetValue<int>(); }
		set { SetValue(value); }
	}
	#region Issued From Warehouse
	
	/// <summary>
	/// Quantity of Item Issued From Warehouse
	/// </summary>
	public decimal Qty
	{
		// Qty, Loc_Id and uom together describe one issue: how much, from which warehouse and in
		// which unit.
		get { return GetValue<decimal>(); }
		set { SetValue(value); }
	}
	
	/// <summary>
	/// Warehouse where this item is going to be issued from
	/// </summary>
	public long Loc_Id
	{
		get { return GetValue<long>(); }
		set { SetValue(value); }
	}

	/// <summary>
	/// Unit of Measurement of THE ITEM Issued From Warehouse
	/// </summary>
	public long uom
	{
		get { return GetValue<long>(); }
		set { SetValue(value); }
	}
	
	#endregion 
}
