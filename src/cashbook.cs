/*
 * Holds one cashbook row as a bindable object. Most properties read and write their value through
 * the inherited GetValue and SetValue, keyed by a lambda that names the property itself, so
 * renaming a property keeps its key in step. Data annotations set the validation rules, and the
 * Column attribute sets the column mapping.
 */
using System;
using System.Linq.Expressions;
using Dapper;
using DevExpress.Mvvm;
using System.ComponentModel.DataAnnotations;
using LocalResources;

namespace Business.Data
{
    public class cashbook : PropertyChangedNotification
    {
        /// <summary>
        /// Unlike the other properties, Id is a plain auto-property typed as object. It is stored
        /// directly, not through GetValue/SetValue, and its Column attribute ties it to rowid.
        /// </summary>
        [Column("rowid")]
		public object Id { get; set; }
        public long Branch_Id
		{
			get { return GetValue<long>(() => Branch_Id); }
			set { SetValue(() => Branch_Id, value); }
		}

		public DateTime? date
		{
			get { return GetValue<DateTime?>(() => date); }
			set { SetValue(() => date, value); }
		}

        /// <summary>
        /// Head_Id is nullable, so an unset head stays null and fails the Required check. A plain
        /// long would default to 0, which is never null and would always pass. The error text comes
        /// from the RequiredField entry in ErrorResources.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessageResourceName = "RequiredField", ErrorMessageResourceType = typeof(ErrorResources))]
        public long? Head_Id
		{
			get { return GetValue<long?>(() => Head_Id); }
			set { SetValue(() => Head_Id, value); }
		}

        /// <summary>
        /// Validation rejects values of particular longer than 150 characters.
        /// </summary>
        [StringLength(150)]
		public string particular
		{
			get { return GetValue<string>(() => particular); }
			set { SetValue(() => particular, value); }
		}

		public decimal? debit
		{
			get { return GetValue<decimal?>(() => debit); }
			set { SetValue(() => debit, value); }
		}

		public string vrano
		{
			get { return GetValue<string>(() => vrano); }
			set { SetValue(() => vrano, value); }
		}

        /// <summary>
        /// vratype is limited to a single character.
        /// </summary>
        [StringLength(1)]
		public string vratype
		{
			get { return GetValue<string>(() => vratype); }
			set { SetValue(() => vratype, value); }
		}

		public decimal? credit
		{
			get { return GetValue<decimal?>(() => credit); }
			set { SetValue(() => credit, value); }
		}

		public DateTime? reconcile_date
		{
			get { return GetValue<DateTime?>(() => reconcile_date); }
			set { SetValue(() => reconcile_date, value); }
		}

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
    }
}
