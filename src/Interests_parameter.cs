/*
 * Holds one row of a day-range table: a key mapped to the rowid column, a fromDays-to-toDays span
 * with an int_per value, modifiedBy and modifiedOn fields, and an is_deleted flag. Every member
 * except the key is read and written through the base class's GetValue and SetValue.
 */
using Dapper;
using DevExpress.Mvvm;
using System;

namespace Business.Data
{
    public class Interests_parameter : PropertyChangedNotification
    {
        /// <summary>
        /// Unlike the other members, Id is a plain auto-property typed object, so it bypasses
        /// GetValue and SetValue; the attributes mark it as the key and map it to rowid.
        /// </summary>
        [Dapper.Key]
        [Dapper.Column("rowid")]
        public object Id { get; set; }
        public long fromDays
        {
            get { return GetValue(() => fromDays); }
            set
            {
                SetValue(() => fromDays, value);
            }
        }
        public long toDays
        {
            get { return GetValue(() => toDays); }
            set { SetValue(() => toDays, value); }
        }
        public decimal int_per
        {
            get { return GetValue(() => int_per); }
            set { SetValue(() => int_per, value); }
        }
        public long? modifiedBy
        {
            get { return GetValue(() => modifiedBy); }
            set { SetValue(() => modifiedBy, value); }
        }
        public DateTime? modifiedOn
        {
            get { return GetValue(() => modifiedOn); }
            set { SetValue(() => modifiedOn, value); }
        }
        public bool is_deleted
        {
            get { return GetValue(() => is_deleted); }
            set { SetValue(() => is_deleted, value); }
        }
    }
}
