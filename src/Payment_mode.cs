/*
 * Describes a payment mode for a branch: its label, whether it is included in cash transactions
 * and shown on screen, its ledger, an optional image, and modification and soft-delete fields.
 */
using Dapper;
using System;
using System.ComponentModel.DataAnnotations;

namespace Business.Data
{
    public class Payment_mode : PropertyChangedNotification
    {
        public Payment_mode() { }
        
        /// <summary>
        /// Id and Branch_Id are plain auto-properties, so unlike the other members they bypass
        /// GetValue and SetValue, and no key attribute is set on them.
        /// </summary>
        public long Id { get; set; }
        public long Branch_Id { get; set; }
        public string description { get { return GetValue(() => description); } set { SetValue(() => description, value); } }

        public bool includeIn_cash_transaction { get { return GetValue(() => includeIn_cash_transaction); } set { SetValue(() => includeIn_cash_transaction, value); } }
        
        public bool show_in_screen { get { return GetValue(() => show_in_screen); } set { SetValue(() => show_in_screen, value); } }

        public long ledger_Id { get { return GetValue(() => ledger_Id); } set { SetValue(() => ledger_Id, value); } }

        /// <summary>
        /// The image is kept as a raw byte array.
        /// </summary>
        public byte[] image_src { get { return GetValue(() => image_src); } set { SetValue(() => image_src, value); } }

        public long? modifiedBy { get { return GetValue(() => modifiedBy); } set { SetValue(() => modifiedBy, value); } }

        public DateTime? modifiedOn { get { return GetValue(() => modifiedOn); } set { SetValue(() => modifiedOn, value); } }

        public bool is_deleted { get { return GetValue(() => is_deleted); } set { SetValue(() => is_deleted, value); } }
    }
}
