/*
 * Declares plain data-holding types with no logic of their own: print headers and tax summaries,
 * voucher prints, profit and loss rows, report rows, backup entries, upload cells, financial
 * years, client entries and messages. The types are linked by composition: SalesMaster holds a
 * list of SalesTaxSummary and is itself the Header of Purchase_Print, and both SalesMaster and
 * VRA_Print hold a company_Info. Three aggregate sets at the end gather lists of related records
 * and derive from BindableBase. Every member is an auto-property, so lists stay null and numbers
 * stay zero until a caller assigns them.
 */
using System;
using System.Collections.Generic;
using DevExpress.Mvvm;

namespace Business.Data
{
    /// <summary>
    /// Serves as the Header of Purchase_Print. The labels, totals and summary strings are set
    /// independently, and nothing here derives the totals from salesTaxSummary, so callers must
    /// keep them consistent.
    /// </summary>
    public class SalesMaster
    {


        public bool IsEdit { get; set; }

        public company_Info companyInfo { get; set; }

        /// <summary>
        /// Null until assigned, so code that reads it must allow for a missing list.
        /// </summary>
        public List<SalesTaxSummary> salesTaxSummary { get; set; }

        public string PrimaryTaxLabel { get; set; }

        public string SecTaxLabel { get; set; }

        public string InterTaxLabel { get; set; }

        public string AdditionalTaxLabel { get; set; }

        public decimal PrimaryTaxTotalAmount { get; set; }

        public decimal SecTaxTotalAmount { get; set; }

        public decimal InterTaxTotalAmount { get; set; }

        public decimal AdditionalTaxTotalAmount { get; set; }

        public decimal AdditionalTaxOnQtyTotalAmount { get; set; }

        public string TaxSummaryLabel { get; set; }

        /// <summary>
        /// The HTML-named strings are stored exactly as given; this class neither builds nor
        /// encodes them.
        /// </summary>
        public string TaxSummaryLabelHTML { get; set; }

        public string TaxSummaryWithTaxableLabelHTML { get; set; }

        public string TaxSummaryHSNLabelHTML { get; set; }

        public string TaxSummaryLabelHTMLNoBorder { get; set; }

        public string TaxSummaryLabelHTMLNoBorderWithOutTotal { get; set; }
        
        public string CashierName { get; set; }

        public decimal LoyaltiesPointEarned { get; set; }

        public decimal LoyaltiesPointBalance { get; set; }

        public string WaterMarkLabel { get; set; }

        /// <summary>
        /// Defaults to 0 when never set, so an amount of 100 multiplied by an unset rate gives 0.
        /// </summary>
        public decimal CurrencyConvertionRate { get; set; }

        public string QRCode { get; set; }


    }

    /// <summary>
    /// Each tax kind pairs a non-nullable amount before tax, which defaults to 0, with a nullable
    /// tax amount. This lets a row tell an unset tax amount (null) apart from a zero one.
    /// </summary>
    public class SalesTaxSummary
    {
        /// <summary>
        /// Stored as text rather than a number, so ordering rows by it compares strings: "18" sorts
        /// before "5".
        /// </summary>
        public string Percentage { get; set; }

        public string Primary_Name { get; set; }

        public string Sec_Name { get; set; }

        public string Inter_Name { get; set; }

        public decimal primary_amount_before_tax { get; set; }

        public decimal? primary_tax_amt { get; set; }

        public decimal sec_amount_before_tax { get; set; }

        public decimal? sec_tax_amt { get; set; }

        public decimal intra_amount_before_tax { get; set; }

        public decimal? intra_tax_amt { get; set; }


        public decimal additional_amount_before_tax { get; set; }

        public decimal? additional_tax_amt { get; set; }

        public decimal? additional_tax_qty_amt { get; set; }



        /// <summary>
        /// Like the tax amounts, these are nullable; LINQ Sum over decimal? skips null entries
        /// instead of treating them as zero.
        /// </summary>
        public decimal? amount { get; set; }

        public decimal? quantity { get; set; }

    }

    /// <summary>
    /// Combines a company_Info, a list of ledger lines, a list of bill-wise payments and one
    /// cashbook record with two strings into a single printable object.
    /// </summary>
    public class VRA_Print
    {
        public company_Info companyInfo { get; set; }

        public List<General_Ledger> voucher { get; set; }

        public List<Invoice_BillWise_payment> Due_Transactions { get; set; }

        public cashbook fields { get; set; }

        public string AmountInWord { get; set; }

        public string Party { get; set; }

    }

    /// <summary>
    /// A single row can carry an expense side and an income side at once. Every member is nullable,
    /// so a row may fill one side and leave the other null.
    /// </summary>
    public class Profit_Loss
    {
        public long? expence_head_id { get; set; }

        public string expence_head_name { get; set; }

        public long? expence_group_id { get; set; }

        public string expence_group_name { get; set; }     

        public decimal? eamount { get; set; }


        public long? income_head_id { get; set; }

        public string income_head_name { get; set; }

        public long? income_group_id { get; set; }

        public string income_group_name { get; set; }

        public decimal? iamount { get; set; }

    }

    /// <summary>
    /// Inherits every member of Sales_header and adds a nullable cash amount and a payment mode
    /// description.
    /// </summary>
    public class Sales_Header_Ledger: Sales_header
    {
        public decimal? cash_amt { get; set; }

        public string payment_mode_description { get; set; }


    }

    public class BackupRestoreDetails
    {
        
        public string CompanyName { get; set; }

       
        public string Path { get; set; }

       
        /// <summary>
        /// Non-nullable, so an unset date reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime BackupDate { get; set; }

        
        public string Type { get; set; }
    }

    public class AnalyseCustomerReport
    {
        public string ProductName { get; set; }

        public string CustomerName { get; set; }

        public DateTime? OrderDate { get; set; }

        public decimal ProductAmount { get; set; }
    }

    public class AnalyseProductReport
    {
        public string CategoryName { get; set; }

        public string ProductName { get; set; }

        public decimal ProductSales { get; set; }
        
        public DateTime? ShippedDate { get; set; }
    }

    /// <summary>
    /// Header fields, the tax summary list included, come from the same SalesMaster type that
    /// carries sales data.
    /// </summary>
    public class Purchase_Print
    {
        public List<PrintSales_Bill> Details { get; set; }

        public SalesMaster Header { get; set; }

        public string AmountInWord { get; set; }

        public string Party { get; set; }

        public string TypeofPurchase { get; set; }

    }

    /// <summary>
    /// Each instance holds one column value tagged with a row number and a sequence. The value is a
    /// string whatever type the column holds.
    /// </summary>
    public class UploadDataContract
    {
        public long FieldId { get; set; }

        public long RowNo { get; set; }

        public string DisplayName { get; set; }

        public string ColumnName { get; set; }

        public string ColumnValue { get; set; }

        public int Sequence { get; set; }

        public bool IsMandatory { get; set; }

    }


    /// <summary>
    /// IsCurrentFY is a plain flag; nothing here stops several entries in a collection from all
    /// being marked current.
    /// </summary>
    public class FinancialYearCollection
    {       
        public string Fyear { get; set; }
      
        public string FyearFull { get; set; }
       
        public string DBName { get; set; }

        public bool IsCurrentFY { get; set; }
    }

    public class InvPlusClientsInfo
    {
        public string ID { get; set; }
        public string IPAddress { get; set; }
        public int Port { get; set; }
        public bool IsOnline { get; set; }
    }

    /// <summary>
    /// Module and OP are plain integers rather than enums, so their meaning is fixed only by the
    /// code that sends and reads them.
    /// </summary>
    [Serializable ]
    public class TCPMessage
    {
        public int Module { get; set; }

        public int OP { get; set; }

        public string Msg { get; set; }

    }


    #region MASTER DATA SET

    /// <summary>
    /// Derives from BindableBase, but these auto-properties never call its notification methods, so
    /// assigning a new collection raises no PropertyChanged event.
    /// </summary>
    [Serializable]
    public class MasterDataSet:BindableBase
    {
        public company CompanySettings { get; set; }

        public List<SystemParameter> SystemParameter { get; set; }

        public defaults DefaultSettings { get; set; }

        public List<Payment_mode> PaymentModeColl { get; set; }

        public List<Branch_Info> BranchInfo { get; set; }

        public List<Sync_Module> SyncModuleInfo { get; set; }

        public List<Locations> LocationsColl { get; set; }

        public SMS_Settings SMSSettings { get; set; }

        public Email_Settings EmailSettings { get; set; }

        public List<Label_Info> LabelInfo { get; set; }

        public List<Price_Informations> PriceInformationsColl { get; set; }

        public List<Layout_Info> LayoutInfoColl { get; set; }

        public List<Custom_field_master> CustomFieldMasterColl { get; set; }

        public List<Tax_Informations> TaxInformationsColl { get; set; }

        public Backup_details BackupDetails { get; set; }

        public List<Reports_Info> ReportsInfoColl { get; set; }
    }

    #endregion

    #region ACCOUNT DATA SET

    /// <summary>
    /// All five lists share the element type Heads and are assigned independently of one another.
    /// </summary>
    [Serializable]
    public class AccountDataSet : BindableBase
    {
        public List<Heads> HeadsColl { get; set; }

        public List<Heads> CustomerColl { get; set; }

        public List<Heads> TraderColl { get; set; }

        public List<Heads> CashLedgerColl { get; set; }

        public List<Heads> BankLedgerColl { get; set; }
    }


    #endregion

    #region BUSINESS DATA SET

    /// <summary>
    /// Follows the same pattern as the other sets: independent lists that stay null until assigned
    /// and raise no change notification from their setters.
    /// </summary>
    [Serializable]
    public class BusinessDataSet: BindableBase
    {
        public List<Brokerage> BrokerColl { get; set; }

        public List<Discount_Coupon> DiscountColl { get; set; }

        public List<Customer_Master> CustomerMasterColl { get; set; }

        public List<Item_Bundle> ItemBundleCollection { get; set; }

        public List<sales_quicklink> SalesQuicklink { get; set; }

    }


    #endregion

}
