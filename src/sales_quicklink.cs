/*
 * Maps one row for Dapper: a byte array and text tied to an item, plus who last modified it and
 * when. Some properties store through the base class's GetValue and SetValue.
 */
using System;

namespace Business.Data
{
    public class sales_quicklink : PropertyChangedNotification
    {
        /// <summary>
        /// Dapper treats this as the key and maps it to the rowid column.
        /// </summary>
        [Dapper.Key, Dapper.Column("rowid")]
        public object Id { get; set; }
        /// <summary>
        /// Plain auto-property, so setting it bypasses the base class's SetValue.
        /// </summary>
        public long Item_Id { get; set; }
        public byte[] src {
            get => GetValue<byte[]>();
            set => SetValue(value);
        }
        public string text {
            get => GetValue<string>();
            set => SetValue(value);
        }

        /// <summary>
        /// Editable(false) keeps Dapper from writing this in inserts or updates, so it only gets a
        /// value when a query returns it.
        /// </summary>
        [Dapper.Editable(false)]
        public string Item_Name { get; set; }

        public long? modifiedBy {
            get => GetValue<long?>();
            set => SetValue(value);
        }

        public DateTime? modifiedOn {
            get => GetValue<DateTime?>();
            set => SetValue(value);
        }
    }
}
