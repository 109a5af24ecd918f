/*
 * Holds one report-related record whose fields, apart from Id, are read and written through the
 * inherited GetValue and SetValue helpers rather than through backing fields.
 */
using System;
using Dapper;

namespace Business.Data
{
	using System.ComponentModel.DataAnnotations.Schema;
	public class Reports_Info_More : PropertyChangedNotification
	{
		/// <summary>
		/// Id is the only plain auto-property, so assigning it skips SetValue; the attribute marks
		/// it as the key.
		/// </summary>
		[Key]
		public long Id { get; set; }
		public string name {
			get { return GetValue<string>(); }
			set { SetValue(value); }
		}
		public long report_ID {
			get { return GetValue<long>(); }
			set { SetValue(value); }
		}
		public byte[] file {
			get { return GetValue<byte[]>(); }
			set { SetValue(value); }
		}
		public string permission {
			get { return GetValue<string>(); }
			set { SetValue(value); }
		}
		public string more_info {
			get { return GetValue<string>(); }
			set { SetValue(value); }
		}
		public long? modifiedBy {
			get { return GetValue<long?>(); }
			set { SetValue(value); }
		}
		public DateTime? modifiedOn {
			get { return GetValue<DateTime?>(); }
			set { SetValue(value); }
		}
    }
	
}
