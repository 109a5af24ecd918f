/*
 * Holds one record of outgoing email settings: the SMTP sender, login, server, port and SSL flag,
 * plus on/off switches, subject and body text for sales invoice and payment receipt emails. Every
 * property except Id reads and writes its value through the base class's GetValue and SetValue,
 * and modifiedBy and modifiedOn record who last changed it and when.
 */
using DevExpress.Mvvm;
using Dapper;

namespace Business.Data
{
    public class Email_Settings : PropertyChangedNotification
    {



    #region Base
     
       /// <summary>
       /// Unlike the other properties, Id is a plain object-typed auto-property, marked as the key
       /// and mapped to the rowid column.
       /// </summary>
       [Key]
       [Column("rowid")]
       public object Id { get; set; }
        public string mailFrom { get { return GetValue<string>(); } set { SetValue(value); } }
        public string userName { get { return GetValue<string>(); } set { SetValue(value); } }
        public string userPassword { get { return GetValue<string>(); } set { SetValue(value); } }
        public string SMTPServer { get { return GetValue<string>(); } set { SetValue(value); } }
        public int EmailPort { get { return GetValue<int>(); } set { SetValue(value); } }
        public bool EmailEnableSSL { get { return GetValue<bool>(); } set { SetValue(value); } }
        /// <summary>
        /// Each send flag comes just before the subject and details strings for the same kind of
        /// email.
        /// </summary>
        public bool send_sales_invoice_to_email { get { return GetValue<bool>(); } set { SetValue(value); } }
        public string SalesBillEmailSubject { get { return GetValue<string>(); } set { SetValue(value); } }
        public string SalesBillEmailDetails { get { return GetValue<string>(); } set { SetValue(value); } }
        public bool send_PaymentReceipt_to_email { get { return GetValue<bool>(); } set { SetValue(value); } }
        public string ReceiptEmailSubject { get { return GetValue<string>(); } set { SetValue(value); } }
        public string ReceiptEmailDetails { get { return GetValue<string>(); } set { SetValue(value); } }

        

        /// <summary>
        /// Both audit values are nullable, so a record can carry no modifier and no modification
        /// time.
        /// </summary>
        public System.Nullable<long> modifiedBy { get { return GetValue<System.Nullable<long>>(); } set { SetValue(value); } }
        public System.Nullable<System.DateTime> modifiedOn { get { return GetValue<System.Nullable<System.DateTime>>(); } set { SetValue(value); } }
        public Email_Settings()
        {
        }
        #endregion 

    }
}
