/*
 * Stores a user's layout as a raw byte array along with an integer layout type and a modification
 * time. Id and user_Id are plain auto-properties; the rest go through GetValue and SetValue.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Business.Data
{
  public class Layout_Info : PropertyChangedNotification
    {
        [Dapper.Key]
        public long Id { get; set; }

        public long user_Id{get;set;}

        public int layout_type
        {
            get { return GetValue<int>(); }
            set { SetValue(value); }
        }

        public byte[] file
        {
            get { return GetValue<byte[]>(); }
            set { SetValue(value); }
        }

        public DateTime? modifiedOn
        {
            get { return GetValue<DateTime?>(); }
            set { SetValue(value); }
        }
    }
}
