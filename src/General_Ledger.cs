/*
 * Extends a cashbook row, mapped to the same "cashbook" table, with extra general-ledger
 * properties: head and group names, balances, transaction types and bill-wise payments. Each added
 * property is marked Editable(false) and stores its value through the inherited GetValue and
 * SetValue pair, keyed by the property named in the lambda.
 */
using Dapper;
using DevExpress.Mvvm;

using System;
using System.Collections.ObjectModel;

namespace Business.Data
{
    /// <summary>
    /// Uses the base class's table name, so queries for this type address the cashbook table.
    /// </summary>
    [Table("cashbook")]
    public class General_Ledger : cashbook
    {
        [Editable(false)]
        public string Head
        {
            get { return GetValue(() => Head); }
            set { SetValue(() => Head, value); }
        }

        [Editable(false)]
        public Nullable<decimal> balance
        {
            get { return GetValue(() => balance); }
            set { SetValue(() => balance, value); }
        }


        [Editable(false)]
        public string transactionType
        {
            get { return GetValue(() => transactionType); }
            set { SetValue(() => transactionType, value); }
        }

        [Editable(false)]
        public string Group_Name
        {
            get { return GetValue(() => Group_Name); }
            set { SetValue(() => Group_Name, value); }
        }

        [Editable(false)]
        public Nullable<long> Group_Id
        {
            get { return GetValue(() => Group_Id); }
            set { SetValue(() => Group_Id, value); }
        }
        [Editable(false)]
        public string type
        {
            get { return GetValue(() => type); }
            set { SetValue(() => type, value); }
        }

        /// <summary>
        /// ObservableCollection raises change events when payments are added or removed after it is
        /// assigned.
        /// </summary>
        [Editable(false)]
        public ObservableCollection<Invoice_BillWise_payment> Due_Transactions
        {
            get { return GetValue(() => Due_Transactions); }
            set { SetValue(() => Due_Transactions, value); }
        }


        [Editable(false)]
        public Heads items
        {
            get { return GetValue(() => items); }
            set { SetValue(() => items, value); }
        }
        /// <summary>
        /// Set independently of balance; neither value is computed from the other here.
        /// </summary>
        [Editable(false)]
        public Nullable<decimal> account_balance
        {
            get { return GetValue(() => account_balance); }
            set { SetValue(() => account_balance, value); }
        }
        /// <summary>
        /// Nothing here ties this string to the sign of account_balance.
        /// </summary>
        [Editable(false)]
        public string account_balance_Type
        {
            get { return GetValue(() => account_balance_Type); }
            set { SetValue(() => account_balance_Type, value); }
        }
    }
}
