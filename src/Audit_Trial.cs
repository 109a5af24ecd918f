/*
 * Holds one audit record as a bindable object: every property, including Branch_Id, reads and
 * writes through the GetValue/SetValue store inherited from PropertyChangedNotification rather
 * than its own backing field. No property here carries a key, length or required attribute, so
 * nothing in this class limits or checks the values it holds.
 */
using Business.Data;
using Common;
using Dapper;
using System;
using System.ComponentModel.DataAnnotations;
namespace Business.Data
{
    public class Audit_Trial : PropertyChangedNotification
    {
        /// <summary>
        /// Sets nothing, so each property starts from whatever the inherited store returns for a
        /// key that has never been written.
        /// </summary>
        public Audit_Trial()
        {
        }
        public int Module_type
        {
            get { return GetValue<int>(); }
            set
            {
                SetValue(value);
            }
        }
        public long Branch_Id
        {
            get { return GetValue<long>(); }
            set
            {
                SetValue(value);
            }
        }
        public string ref_no
        {
            get { return GetValue<string>(); }
            set
            {
                SetValue(value);
            }
        }
        public DateTime? ref_date
        {
            get { return GetValue<DateTime?>(); }
            set
            {
                SetValue(value);
            }
        }
        public string ref_type
        {
            get { return GetValue<string>(); }
            set
            {
                SetValue(value);
            }
        }
        /// <summary>
        /// Kept as a plain int, with no range or set of allowed values enforced in this class.
        /// </summary>
        public int Operation
        {
            get { return GetValue<int>(); }
            set
            {
                SetValue(value);
            }
        }
        public DateTime modifiedOn
        {
            get { return GetValue<DateTime>(); }
            set
            {
                SetValue(value);
            }
        }
        public long modifiedBy
        {
            get { return GetValue<long>(); }
            set
            {
                SetValue(value);
            }
        }
        public string short_note
        {
            get { return GetValue<string>(); }
            set
            {
                SetValue(value);
            }
        }
        public string auditTrail
        {
            get { return GetValue<string>(); }
            set
            {
                SetValue(value);
            }
        }
    }
}
