/*
 * Holds session-wide settings in one lazily created instance: login and financial-year dates, user
 * location and branch, theme and printer, loaded lookup lists, system parameters and fixed account
 * ids. Callers read and write these through Instance, so every reader sees the last value any
 * writer set. Most properties are plain storage with no checks. BranchId replaces zero with 1, and
 * the account ids and the ledger-extraction list are computed on each read rather than stored.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Business.Data;
using Common;

namespace Business.Data.Common
{
    public class GlobalProperty
    {
        /// <summary>
        /// Created on the first read of Instance and kept for the life of the process.
        /// </summary>
        private static GlobalProperty _instance;
        
        private long _branchId;
        
        /// <summary>
        /// Private, so Instance is the only way to get an object.
        /// </summary>
        private GlobalProperty() { }
        
        public static GlobalProperty Instance
        {
            get
            {
                if (_instance == null) 
                    _instance = new GlobalProperty();
                return  _instance;
            }
        }
        
        public DateTime LoginDate { get; set; }
        
        public DateTime FyearStart { get; set; }
        
        public DateTime FyearEnd { get; set; }
        
        public long UserLocationId { get; set; }
        
        public long BranchId {
            get { return _branchId; }
            set {
                // Zero is stored as 1 and any other value as given, so setting 0 reads back 1,
                // setting 5 reads back 5, and a negative value is kept.
                _branchId = value != 0 ? value : 1;
            }
        }

        public string MyTheme { get; set; }
        
        public string DefaultPrinter { get; set; }
        
        public defaults DefaultSettings { get; set; }
        
        public company CompanySettings { get; set; }
        
        public List<Branch_Info> BranchInfo { get; set; }
        
        public ObservableCollection<Item_groups> ItemsGroups { get; set; }
        
        public List<Unit_type> UnitType { get; set; }
        
        public ObservableCollection<ChoiceList> StockType { get; set; }
        
        public ObservableCollection<ChoiceList> StockValueCalculationType { get; set; }

        public List<SystemParameter> SystemParameter { get; set; }
        
        /// <summary>
        /// This and the account id properties below are read-only and return the same fixed number
        /// on every read.
        /// </summary>
        public long TradeCreditor {
            get { return 4; }
        }
        
        public long TradeDebtor {
            get { return 5; }
        }
        
        public long SundryCreditor {
            get { return 6; }
        }
        
        public long SundryDebtor {
            get { return 7; }
        }
        
        public long CashAccount {
            get { return 8; }
        }
        
        public long AccountPurchase {
            get { return 9; }
        }
        
        public long AccountSales {
            get { return 10; }
        }
        
        public long BankAccount {
            get { return 11; }
        }
        
        public long TaxAccount {
            get { return 12; }
        }
        
        public long ExpenseAccount {
            get { return 13; }
        }
        
        public long IncomeAccount {
            get { return 14; }
        }
        
        public long BankODAccount {
            get { return 15; }
        }
        
        public long BrokerageAccount {
            get { return 16; }
        }

        public string[] LedgerExtractonFromTransactions {
            get {
                // Fetched from the resource store on every read and split at commas (character
                // 44), so a stored "a,b" yields two entries.
                string text = GlobalResource.GetValue(566);
                char delimiter = (char)44;
                return text.Split(delimiter);
            }
        }

        public List<ChoiceList> DateSelectionOptions { get; set; }
    }
}
