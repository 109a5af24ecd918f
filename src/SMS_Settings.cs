/*
 * Holds one row of SMS configuration as a data object. The key is a plain auto-property, while
 * every other value is read and written through the base class's GetValue and SetValue, each call
 * keyed by a lambda naming its own property. Dapper attributes on the key tie the object to a
 * database row. The other properties carry no mapping attributes, so their column names follow the
 * property names as written.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Dapper;

namespace Business.Data
{
    public class SMS_Settings : PropertyChangedNotification
    {
        /// <summary>
        /// The key is typed object and mapped to the column named rowid, so code comparing or
        /// converting keys must not assume a numeric type.
        /// </summary>
        [Dapper.Key, Dapper.Column("rowid")]
        public object Id { get; set; }
        /// <summary>
        /// Each lambda must name the property it sits in, since the lambda is what identifies the
        /// value to GetValue and SetValue; a copied line left with the old name would read and
        /// write another property's value.
        /// </summary>
        public string serverURL { get { return GetValue(() => serverURL); } set { SetValue(() => serverURL, value); } }
        public string authkey { get { return GetValue(() => authkey); } set { SetValue(() => authkey, value); } }
        public string senderId { get { return GetValue(() => senderId); } set { SetValue(() => senderId, value); } }
        public string smsContentType { get { return GetValue(() => smsContentType); } set { SetValue(() => smsContentType, value); } }

        /// <summary>
        /// Each message template is paired with the bool before it, and the two are independent
        /// properties, so a template can be set while its flag stays false.
        /// </summary>
        public bool send_sales_invoice { get { return GetValue(() => send_sales_invoice); } set { SetValue(() => send_sales_invoice, value); } }
        public string salesBillMessage { get { return GetValue(() => salesBillMessage); } set { SetValue(() => salesBillMessage, value); } }

        public bool send_Payment_Receipt { get { return GetValue(() => send_Payment_Receipt); } set { SetValue(() => send_Payment_Receipt, value); } }
        public string receiptMessage { get { return GetValue(() => receiptMessage); } set { SetValue(() => receiptMessage, value); } }

        public string userName { get { return GetValue(() => userName); } set { SetValue(() => userName, value); } }
        public string password { get { return GetValue(() => password); } set { SetValue(() => password, value); } }
        public string fld1 { get { return GetValue(() => fld1); } set { SetValue(() => fld1, value); } }
        public string fld2 { get { return GetValue(() => fld2); } set { SetValue(() => fld2, value); } }
        /// <summary>
        /// Both are nullable, so a row with no recorded modifier or time reads back as null rather
        /// than zero or DateTime.MinValue.
        /// </summary>
        public long? modifiedBy { get { return GetValue(() => modifiedBy); } set { SetValue(() => modifiedBy, value); } }
        public DateTime? modifiedOn { get { return GetValue(() => modifiedOn); } set { SetValue(() => modifiedOn, value); } }
        
    }
   

}
