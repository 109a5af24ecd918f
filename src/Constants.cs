using System;
using System.ComponentModel;
using Common.Utilities;

namespace Business.Data
{
    /// <summary>
    /// Holds only nested enums. The private constructor means Instance is the one way to get an
    /// object, and it carries no state.
    /// </summary>
    public class Constants
    {
        static Constants _instance;
        Constants()
        { }

        public static Constants Instance
        {
            get
            {
                // Created on the first read of Instance; every later read returns that same
                // object.
                if (_instance == null)
                {
                    _instance = new Constants();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Most enums here start at 1, so default(T), which is 0, matches no named member. An unset
        /// field of such a type reads as 0, not as the first member.
        /// </summary>
        public enum BrokerageType
        {
            [LocalizedDescriptionAttribute("BrokerageType_percentage", typeof(LocalResources.LabelResources))]
            percentage = 1,
            [LocalizedDescriptionAttribute("BrokerageType_amount", typeof(LocalResources.LabelResources))]
            amount = 2,
            [LocalizedDescriptionAttribute("BrokerageType_qty", typeof(LocalResources.LabelResources))]
            qty = 3
        }

        /// <summary>
        /// Only these two numbers are named; a cast from any other int still compiles but matches
        /// neither member.
        /// </summary>
        public enum DataBaseType
        {
            Sqlite = 1,
            SQLServer = 2
        }

        /// <summary>
        /// Do NOT delete existing values.
        /// Newly added values may be added.
        /// Do NOT Insert new value in between existing value.
        /// </summary>
        public enum AccessRights
        {
            /// <summary>
            /// Full access to all transactions and master entries
            /// </summary>
            [LocalizedDescriptionAttribute("RoleAdministrator", typeof(LocalResources.LabelResources))]
            Administrator = 1,
            /// <summary>
            /// Partial Access
            /// Edit access to transactions and none master entries
            /// </summary>
            [LocalizedDescriptionAttribute("RoleContributor", typeof(LocalResources.LabelResources))]
            Contributor = 2,
            /// <summary>
            /// Read only access
            /// </summary>
            [LocalizedDescriptionAttribute("RoleViewer", typeof(LocalResources.LabelResources))]
            Viewer = 3,

            /// <summary>
            /// Partial Access
            /// Edit access to transactions and none master entries
            /// </summary>
            [LocalizedDescriptionAttribute("RolePurchaseContributor", typeof(LocalResources.LabelResources))]
            PurchaseContributor = 4,
            /// <summary>
            /// Read only access
            /// </summary>
            [LocalizedDescriptionAttribute("RolePurchaseView", typeof(LocalResources.LabelResources))]
            PurchaseView = 5,
            /// <summary>
            /// Each member pairs with a resource key of the same name plus a "Role" prefix. The
            /// label comes from that key string, so renaming the member alone leaves the label
            /// unchanged.
            /// </summary>
            [LocalizedDescriptionAttribute("RolePurchaseAddNew", typeof(LocalResources.LabelResources))]
            PurchaseAddNew = 6,


            /// <summary>
            /// Partial Access
            /// Edit access to transactions and none master entries
            /// </summary>
            [LocalizedDescriptionAttribute("RoleVoucherContributor", typeof(LocalResources.LabelResources))]
            VoucherContributor = 7,
            /// <summary>
            /// Read only access
            /// </summary>
            [LocalizedDescriptionAttribute("RoleVoucherView", typeof(LocalResources.LabelResources))]
            VoucherView = 8,
            [LocalizedDescriptionAttribute("RoleVoucherAddNew", typeof(LocalResources.LabelResources))]
            VoucherAddNew = 9,

            /// <summary>
            /// Partial Access
            /// Edit access to transactions and none master entries
            /// </summary>
            [LocalizedDescriptionAttribute("RoleSalesContributor", typeof(LocalResources.LabelResources))]
            SalesContributor = 10,
            /// <summary>
            /// Read only access
            /// </summary>
            [LocalizedDescriptionAttribute("RoleSalesView", typeof(LocalResources.LabelResources))]
            SalesView = 11,
            /// <summary>
            /// The key here ends in "User" and the member keeps that name; both stay as written,
            /// since the label is found by the key string.
            /// </summary>
            [LocalizedDescriptionAttribute("RoleSalesAddNewUser", typeof(LocalResources.LabelResources))]
            SalesAddNewUser = 12,

            /// <summary>
            /// Partial Access
            /// Edit access to transactions and none master entries
            /// </summary>
            [LocalizedDescriptionAttribute("RoleMasterEntryContributor", typeof(LocalResources.LabelResources))]
            MasterEntryContributor = 13,
            /// <summary>
            /// Read only access
            /// </summary>
            [LocalizedDescriptionAttribute("RoleMasterEntryView", typeof(LocalResources.LabelResources))]
            MasterEntryView = 14,

            [LocalizedDescriptionAttribute("RoleAccountsAddNew", typeof(LocalResources.LabelResources))]
            AccountsAddNew = 15,
            [LocalizedDescriptionAttribute("RoleCustomerContributor", typeof(LocalResources.LabelResources))]
            CustomerContributor = 16,
            [LocalizedDescriptionAttribute("RoleCustomerAddNew", typeof(LocalResources.LabelResources))]
            CustomerAddNew = 17,
            [LocalizedDescriptionAttribute("RoleSupplierContributor", typeof(LocalResources.LabelResources))]
            SupplierContributor = 18,
            [LocalizedDescriptionAttribute("RoleSupplierAddNew", typeof(LocalResources.LabelResources))]
            SupplierAddNew = 19,

            [LocalizedDescriptionAttribute("RoleReportsView", typeof(LocalResources.LabelResources))]
            ReportsView = 20,

            /// <summary>
            /// Partial Access
            /// Edit access to transactions and none master entries
            /// </summary>
            [LocalizedDescriptionAttribute("RoleEstimationContributor", typeof(LocalResources.LabelResources))]
            EstimationContributor = 21,
            [LocalizedDescriptionAttribute("RoleEstimationAddNew", typeof(LocalResources.LabelResources))]
            EstimationAddNew = 22,
            /// <summary>
            /// Read only access
            /// </summary>
            [LocalizedDescriptionAttribute("RoleEstimationView", typeof(LocalResources.LabelResources))]
            EstimationView = 23,

            /// <summary>
            /// The member is plural and its key singular ("RoleProductAddNew"); renaming either
            /// side does not rename the other.
            /// </summary>
            [LocalizedDescriptionAttribute("RoleProductAddNew", typeof(LocalResources.LabelResources))]
            ProductsAddNew = 24,
            [LocalizedDescriptionAttribute("RoleMaterialInAddNew", typeof(LocalResources.LabelResources))]
            MaterialInAddNew = 25,
            [LocalizedDescriptionAttribute("RoleMaterialInContributor", typeof(LocalResources.LabelResources))]
            MaterialInContributor = 26,
            [LocalizedDescriptionAttribute("RoleMaterialInView", typeof(LocalResources.LabelResources))]
            MaterialInView = 27,
            [LocalizedDescriptionAttribute("RoleMaterialOutAddNew", typeof(LocalResources.LabelResources))]
            MaterialOutAddNew = 28,
            [LocalizedDescriptionAttribute("RoleMaterialOutContributor", typeof(LocalResources.LabelResources))]
            MaterialOutContributor = 29,
            [LocalizedDescriptionAttribute("RoleMaterialOutView", typeof(LocalResources.LabelResources))]
            MaterialOutView = 30,
            [LocalizedDescriptionAttribute("RoleWorkOrderAddNew", typeof(LocalResources.LabelResources))]
            WorkOrderAddNew = 31,
            [LocalizedDescriptionAttribute("RoleWorkOrderContributor", typeof(LocalResources.LabelResources))]
            WorkOrderContributor = 32,
            [LocalizedDescriptionAttribute("RoleWorkOrderView", typeof(LocalResources.LabelResources))]
            WorkOrderView = 33,
            [LocalizedDescriptionAttribute("RoleShowTilesHomeScreen", typeof(LocalResources.LabelResources))]
            ShowTilesOnHome = 34,
            /// <summary>
            /// This member is a validation switch rather than a module right, yet it shares the
            /// numbering and must keep 35 like the rest.
            /// </summary>
            [LocalizedDescriptionAttribute("RoleSellingPriceValidationOnSales", typeof(LocalResources.LabelResources))]
            EnableSellingPriceValidation = 35,

            [LocalizedDescriptionAttribute("RoleStockJournalAddNew", typeof(LocalResources.LabelResources))]
            StockJournalAddNew = 36,
            [LocalizedDescriptionAttribute("RoleStockJournalContributor", typeof(LocalResources.LabelResources))]
            StockJournalContributor = 37,

            [LocalizedDescriptionAttribute("RolePhysicalStockAddNew", typeof(LocalResources.LabelResources))]
            PhysicalStockAddNew = 38,
            [LocalizedDescriptionAttribute("RolePhysicalStockContributor", typeof(LocalResources.LabelResources))]
            PhysicalStockContributor = 39,
            /// <summary>
            /// 40 is the highest value; with the rule above, a new right takes a number after it.
            /// </summary>
            [LocalizedDescriptionAttribute("RoleServiceContributor", typeof(LocalResources.LabelResources))]
            ServiceContributor = 40,
        }

        public enum FieldTypes
        {
            [LocalizedDescriptionAttribute("PurchaseImportTemplate", typeof(LocalResources.LabelResources))]
            PurchaseImportTemplate = 1,
            [LocalizedDescriptionAttribute("SalesImportTemplate", typeof(LocalResources.LabelResources))]
            SalesImportTemplate = 2,
            [LocalizedDescriptionAttribute("SalesExportTemplate", typeof(LocalResources.LabelResources))]
            SalesExportTemplate = 3
        }

        /// <summary>
        /// Starts at 0, so an unset UserTypes field reads as Trader rather than as an unnamed
        /// value.
        /// </summary>
        public enum UserTypes
        {
            Trader = 0,
            Customer = 1,
            Case_In_Hand = 2,
            CreditCard = 3,
            GiftCard = 4,
        }

        public enum ProductBatchAutoGenerateFormat
        {
            /// <summary>
            /// These two members carry no description attribute, so a description lookup finds
            /// nothing for them.
            /// </summary>
            hhmmssffff = 1,
            YYMMDDhhmmss = 2,
            [LocalizedDescriptionAttribute("Serial_No", typeof(LocalResources.LabelResources))]
            SerialNumber = 3,
            /// <summary>
            /// Plain Description, not localized: this text is the same in every language and
            /// differs from the member name.
            /// </summary>
            [Description("MMYYCodeRate")]
            MonthCodeRate = 4
        }

        /// <summary>
        /// Values 1 and 2 share names and resource keys with Coupon_Type; value 3 differs
        /// (Loyalty_Points here, Loyalty_Programs there).
        /// </summary>
        public enum Loyalty_Programs
        {
            [LocalizedDescriptionAttribute("Discount_Flat", typeof(LocalResources.LabelResources))]
            Discount_Flat = 1,
            [LocalizedDescriptionAttribute("Discount_Percentage", typeof(LocalResources.LabelResources))]
            Discount_Percentage = 2,
            [LocalizedDescriptionAttribute("Loyalty_Points", typeof(LocalResources.LabelResources))]
            Loyalty_Points = 3
        }


        /// <summary>
        /// Labels here come from TitleResources, not LabelResources; the same key in the other
        /// resource type may hold a different text.
        /// </summary>
        public enum ReportTypes
        {
            /// <summary>
            /// Sales Report
            /// </summary>
            [LocalizedDescriptionAttribute("Sales_Bill", typeof(LocalResources.TitleResources))]
            Salesbill = 1,
            /// <summary>
            /// Barcode Label
            /// </summary>
            [LocalizedDescriptionAttribute("Barcode_label", typeof(LocalResources.TitleResources))]
            BarcodeLabel = 2,

            [LocalizedDescriptionAttribute("VRA_Bill", typeof(LocalResources.TitleResources))]
            VRA_Bill = 3,

            [LocalizedDescriptionAttribute("Accounts", typeof(LocalResources.TitleResources))]
            Accounts = 4,

            [LocalizedDescriptionAttribute("Inventory", typeof(LocalResources.TitleResources))]
            Inventory = 5,
            [LocalizedDescriptionAttribute("General", typeof(LocalResources.TitleResources))]
            General = 6,
            [LocalizedDescriptionAttribute("EstimationReceipt", typeof(LocalResources.TitleResources))]
            EstimationReceipt = 7,

            [LocalizedDescriptionAttribute("WorkOrder", typeof(LocalResources.TitleResources))]
            WorkOrder = 8,

            [LocalizedDescriptionAttribute("Purchase", typeof(LocalResources.TitleResources))]
            PurchaseInvoice = 9,

            [LocalizedDescriptionAttribute("PurchaseOrder", typeof(LocalResources.TitleResources))]
            PurchaseOrderInvoice = 10,

            /// <summary>
            /// No description attribute, unlike the members above it.
            /// </summary>
            OnlineRequest = 11,
        }

        /// <summary>
        /// Values are not contiguous: they start at 8 and skip 25–27 and 29–31, so a loop from 1 to
        /// the member count would miss members and hit unnamed numbers.
        /// </summary>
        public enum ReportDetails
        {
            Voucher = 8,
            Journal = 9,
            Gledger = 10,
            GledgerBalance = 11,
            TaxReport = 12,
            Trial_Balance = 13,
            Proft_Loss = 14,
            BalanceSheet = 15,
            Inventory = 16,
            InventorySummary = 17,
            StockBook = 18,
            StockDetails = 19,
            StockMonthlyReport = 20,
            StockSummaryReport = 21,
            ExpiredItems = 22,
            BrokerageDetails = 23,
            BrokerageSummary = 24,
            DayBook = 28,
            EstimationReport = 32,
            EstimationSummary = 33,
            DueReport = 34,
            PurchaseBill = 35,
            rptWorkOrderJobCard = 36,
            rptWorkOrderReport = 37,
            rptMaterialTransferOutNote = 38,
            rptMaterialMovementReport = 39,
            rptMaterialTransferInNote = 40,
            CounterSalesSummary = 41,
            CounterSalesDetails = 42,
            rptPurchaseOrderInvoice = 43,
            rptPurchaseOrderReport = 44,
            rptA4Paper65labels = 45,
            CustomersList = 46,
            CouponsList = 47,
            rptPhysicalStockVerificationReport = 48,
            rptStockJournalReport = 49,
            Dashboard = 50,
            ServiceDetails = 51,
            DueDetailedReport = 52
        }

        public enum LayoutTypes
        {
            PurchaseGrid = 1,
            SalesGrid = 2,
            StockBookGrid = 3,
            StockBookSummaryGrid = 4,
            InvoiceReportGrid = 5,
            InvoiceReportSummaryGrid = 6,
            EstimationGrid = 7,
            SalesScreen = 8,
            PurchaseOrderGrid = 9,
            PurchaseOrderAutoGenerateGrid = 10,
            SalesScreenControlCustomization = 11
        }


        /// <summary>
        /// Numbered 1 to 53 without gaps. Member names, odd spellings included, are kept as they
        /// stand because code refers to them by name.
        /// </summary>
        public enum SystemParams
        {
            SoftwareType = 1,
            EnableMultipleBranch = 2,
            DefaultBranchCode = 3,
            EnableWorkOrder = 4,
            EnableMaterialIn = 5,
            EnableMaterialOut = 6,
            EnableWOConsumption = 7,
            EnableWOProduction = 8,
            WOEmailText = 9,
            SalesUpdateProductSellingRate = 10,
            PurchasePrint = 11,
            PurchasePrintPreview = 12,
            PurchasePrinterName = 13,
            SalesSelectRecentlySelectedProductUnit = 14,
            WOlabel = 15,
            EnableWeighingMachineBarcode = 16,
            WeighingScaleBarcodeCheckSum = 17,
            WeighingScalePLUCodeWidth = 18,
            WeighingScaleWeightWidth = 19,
            EnableQRCodeScanning = 20,
            RoundNetAmountDecimalNearestQuarter = 21,
            WOSMSText = 22,
            WOEmailSubject = 23,
            EnableMaterialMovementRegister = 24,
            EnableSchedulingJob = 25,
            SalesBillNoteTemplate = 26,
            WorkOrderNoteTemplate = 27,
            EstimationLabel = 28,
            PurchaseOrderPrint = 29,
            PurchaseOrderPrintPreview = 30,
            PurchaseOrderPrinterName = 31,
            SyncPath = 32,
            EnableSync = 33,
            Customer_default_transaction_type_IS_CashPaid = 34,
            EnableOnlineReport = 35,
            DemandReportParameters = 36,
            WaterMarkOriginal = 37,
            WaterMark2ndCopy = 38,
            WaterMark3ndCopy = 39,
            DisplayTextAsWaterMark = 40,
            CustomerNoteTemplate = 41,
            EnableAuditTrial = 42,
            EnableCompositTaxScheme = 43,
            StockValuationType = 44,
            ExpireDateFormat = 45,
            EnableSmartClient = 46,
            EnableStockHandlingInSalesOrder = 47,
            EnableTaxOnFreeQty = 48,
            EnableCentralisedTraderBalance = 49,
            ProductNoteTemplate = 50,
            WOSalesImportNoteFormat = 51,
            ReportsSchedulingArchivalDuration = 52,
            EnableServiceCalendarModule = 53,
        }

        /// <summary>
        /// Labels come from TitleResources except Locations; Vendor's label key is "Traders", so
        /// member name and label differ.
        /// </summary>
        public enum ModuleTypes
        {
            [LocalizedDescriptionAttribute("WorkOrder", typeof(LocalResources.TitleResources))]
            WorkOrder = 1,
            [LocalizedDescriptionAttribute("Sale_Details", typeof(LocalResources.TitleResources))]
            Sales = 2,
            [LocalizedDescriptionAttribute("Purchase_Details", typeof(LocalResources.TitleResources))]
            Purchase = 3,
            [LocalizedDescriptionAttribute("Customers_Detail", typeof(LocalResources.TitleResources))]
            Customer = 4,
            [LocalizedDescriptionAttribute("Traders", typeof(LocalResources.TitleResources))]
            Vendor = 5,
            [LocalizedDescriptionAttribute("Voucher", typeof(LocalResources.TitleResources))]
            Voucher = 6,
            [LocalizedDescriptionAttribute("StockJournal", typeof(LocalResources.TitleResources))]
            Stock_Journal = 7,
            [LocalizedDescriptionAttribute("PhysicalStockVerification", typeof(LocalResources.TitleResources))]
            PahySical_Stock_Verification = 8,
            [LocalizedDescriptionAttribute("Material_In_Ledger", typeof(LocalResources.TitleResources))]
            Material_in = 9,
            [LocalizedDescriptionAttribute("Material_Out_Ledger", typeof(LocalResources.TitleResources))]
            Material_Out = 10,
            [LocalizedDescriptionAttribute("Products_Detail", typeof(LocalResources.TitleResources))]
            Products = 11,
            [LocalizedDescriptionAttribute("Product_Groups", typeof(LocalResources.TitleResources))]
            Product_Groups = 12,
            [LocalizedDescriptionAttribute("Product_Units", typeof(LocalResources.TitleResources))]
            Unit_Details = 13,
            [LocalizedDescriptionAttribute("Users", typeof(LocalResources.TitleResources))]
            Users = 14,
            [LocalizedDescriptionAttribute("Company_Settings", typeof(LocalResources.TitleResources))]
            Settings = 15,
            /// <summary>
            /// The only member that reads its label from LabelResources; moving its key to
            /// TitleResources needs the type argument changed too.
            /// </summary>
            [LocalizedDescriptionAttribute("Location", typeof(LocalResources.LabelResources))]
            Locations = 16,
            [LocalizedDescriptionAttribute("Brokerage", typeof(LocalResources.TitleResources))]
            Brokerage = 17,
            [LocalizedDescriptionAttribute("Discount_Coupon", typeof(LocalResources.TitleResources))]
            DiscountCoupon = 18,
            [LocalizedDescriptionAttribute("Accounts", typeof(LocalResources.TitleResources))]
            Accounts = 19,
        }

        /// <summary>
        /// Only multiword members carry a Description; single-word members such as Account or Sales
        /// have none, so a description lookup returns no attribute for them.
        /// </summary>
        public enum SyncModule
        {
            Account = 1,
            Trader = 2,
            Users = 3,
            Locations = 4,
            [Description("Product Category")]
            ProductCategory = 5,
            [Description("Product Group")]
            ProductGroup = 6,
            [Description("Product Unit")]
            ProductUnit = 7,
            [Description("Product Bundle")]
            ProductBundle = 8,
            Products = 9,
            Brokerage = 10,
            Taxation = 11,
            [Description("Discount Coupon")]
            DiscountCoupon = 12,
            Purchase = 13,
            [Description("Purchase Return")]
            Purchase_Return = 14,
            Sales = 15,
            [Description("Sales Return")]
            Sales_Return = 16,
            Receipt = 17,
            Payment = 18,
            Journal = 19,
            [Description("Material-Out")]
            MOut = 20,
            [Description("Material-In")]
            MIn = 21,
            Estimation = 22,
            [Description("Stock Journal")]
            StockJournal = 23,
            [Description("Stock Verification")]
            StockVerification = 24,
            WorkOrder = 25,
            [Description("Payment Mode")]
            PaymentMode = 26,
            [Description("Price Scheme")]
            PriceScheme = 27,
            [Description("Purchase Order")]
            PurchaseOrder = 28,
            [Description("Cash Carry Customers")]
            CustomersCashCarry = 29,
            [Description("Services")]
            ServiceModule = 30,
        }

        /// <summary>
        /// Insert, Update and Delete have the same numbers here as in AuditOperations, so
        /// converting between the two by numeric value keeps the meaning.
        /// </summary>
        public enum SyncOperations
        {
            Insert = 1,
            Update = 2,
            Delete = 3,
        }

        /// <summary>
        /// Completed is 4 here but 2 in ScheduleStatus; a numeric cast between the two enums does
        /// not preserve the meaning.
        /// </summary>
        public enum WorkOrderStatus
        {
            [LocalizedDescriptionAttribute("Pending", typeof(LocalResources.LabelResources))]
            Pending = 1,
            [LocalizedDescriptionAttribute("Received", typeof(LocalResources.LabelResources))]
            Received = 2,
            [LocalizedDescriptionAttribute("InProgress", typeof(LocalResources.LabelResources))]
            InProgress = 3,
            [LocalizedDescriptionAttribute("Completed", typeof(LocalResources.LabelResources))]
            Completed = 4
        }

        public enum ImportLog
        {
            Exception = 1,
            Warning = 2,
            Info = 3
        }

        public enum StockRegisterType
        {
            StockJornal = 1,
            StockVerification = 2,
            SplitStock = 3,
            WorkOrder = 4,
            MaterialIn = 5,
            MaterialOut = 6
        }

        /// <summary>
        /// Same numbers as SyncOperations for the same three operations.
        /// </summary>
        public enum AuditOperations
        {
            [Description("Insert")]
            Insert = 1,
            [Description("Update")]
            Update = 2,
            [Description("Delete")]
            Delete = 3
        }

        /// <summary>
        /// The test expects the Raw_Material key to resolve to "Raw Material".
        /// </summary>
        public enum BOM_Type
        {
            [LocalizedDescriptionAttribute("Raw_Material", typeof(LocalResources.TitleResources))]
            RawMaterial = 1,
            [LocalizedDescriptionAttribute("Ready_Product", typeof(LocalResources.TitleResources))]
            ReadyProduct = 2,
        }

        /// <summary>
        /// Each member's Description is the display text; LC keeps its abbreviation as written.
        /// </summary>
        public enum StockClosingValueType
        {
            [Description("FIFO")]
            FIFO = 1,
            [Description("LIFO")]
            LIFO = 2,
            [Description("Average")]
            Average = 3,
            [Description("As per Product's LC")]
            LC = 4
        }

        /// <summary>
        /// None is 3, not 0, so an unset field (0) is not None and matches no member.
        /// </summary>
        public enum StockGroupType
        {
            [LocalizedDescriptionAttribute("Manage_Stock_by_Quantity", typeof(LocalResources.LabelResources))]
            Quantity = 1,
            [LocalizedDescriptionAttribute("Manage_Stock_by_Batch", typeof(LocalResources.LabelResources))]
            Batch = 2,
            [LocalizedDescriptionAttribute("Manage_Stock_Is_Not_Required", typeof(LocalResources.LabelResources))]
            None = 3,
            [LocalizedDescriptionAttribute("GroupType_Service", typeof(LocalResources.LabelResources))]
            Service = 4
        }

        public enum Discount_On
        {
            [LocalizedDescriptionAttribute("Discount_on_Entire_Order", typeof(LocalResources.LabelResources))]
            Discount_on_Entire_Order = 1,
            [LocalizedDescriptionAttribute("Discount_on_Order_Over", typeof(LocalResources.LabelResources))]
            Discount_on_Order_Over = 2,
            [LocalizedDescriptionAttribute("Discount_on_Specific_Group", typeof(LocalResources.LabelResources))]
            Discount_on_Specific_Group = 3,
            [LocalizedDescriptionAttribute("Discount_on_Specific_Product", typeof(LocalResources.LabelResources))]
            Discount_on_Specific_Product = 4
        }

        /// <summary>
        /// Shares values 1 and 2 and their resource keys with Loyalty_Programs; value 3 and its key
        /// differ.
        /// </summary>
        public enum Coupon_Type
        {
            [LocalizedDescriptionAttribute("Discount_Flat", typeof(LocalResources.LabelResources))]
            Discount_Flat = 1,
            [LocalizedDescriptionAttribute("Discount_Percentage", typeof(LocalResources.LabelResources))]
            Discount_Percentage = 2,
            [LocalizedDescriptionAttribute("Loyalty_Programs", typeof(LocalResources.LabelResources))]
            Loyalty_Programs = 3
        }

        /// <summary>
        /// The value and the Description text go together per member; renumbering a member moves
        /// its text with it.
        /// </summary>
        public enum software_type
        {
            [Description("General Business")]
            General = 1,
            [Description("Medical Retail & WholeSale")]
            IsMedical = 2,
            [Description("Supermarket & Departmental Store")]
            IsSupermarket = 3,
            [Description("Jewellery Business")]
            IsJewellery = 4,
            [Description("Travel Agency")]
            IsTravelAgencies = 5,
            [Description("Restaurant")]
            IsRestaurant = 6,
            [Description("Retail Business")]
            RetailBusiness = 7,
            [Description("Wholesale Business")]
            WholesaleBusiness = 8,
            [Description("Service Business")]
            ServiceBusiness = 9,
            [Description("Hotel Management")]
            HotelManagement = 10,
            [Description("Garment Retail & WholeSale")]
            GarmentManagement = 11,
            [Description("Footware Retail & WholeSale")]
            FootwareManagement = 12,
            [Description("Optical Shop")]
            OpticalShop = 13,
            [Description("Mobile Retail & WholeSale")]
            MobileSales= 14,
            [Description("Computer Retail & WholeSale")]
            ComputerSales= 15,
            [Description("BookStore Retail & WholeSale")]
            BookStore= 16
        }

        public enum ReportsSchedulingKeys
        {
            JournalReport = 1,
            DailySalesSummaryReport = 2,
            DailyPurchaseSummaryReport = 3,
            DailyCollectionReport = 4,
            DailyPaymentReport = 5
        }

        /// <summary>
        /// None is 0, so an unset MembershipType reads as None.
        /// </summary>
        public enum MembershipType
        {
            None = 0,
            Basic = 1,
            Advanced = 2,
            Premium = 3
        }

        /// <summary>
        /// InProgress is 1 and Completed 2, unlike WorkOrderStatus.
        /// </summary>
        public enum ScheduleStatus
        {
            [LocalizedDescriptionAttribute("InProgress", typeof(LocalResources.LabelResources))]
            InProgress = 1,
            [LocalizedDescriptionAttribute("Completed", typeof(LocalResources.LabelResources))]
            Completed = 2,
            [LocalizedDescriptionAttribute("Failed", typeof(LocalResources.LabelResources))]
            Failed = 3
        }

        /// <summary>
        /// The enum name and the first key spell "valuation" with different casing; both stay as
        /// written.
        /// </summary>
        public enum TaxvaluationType
        {
            [LocalizedDescriptionAttribute("BasedonValuation", typeof(LocalResources.LabelResources))]
            BasedOnValue = 1,
            [LocalizedDescriptionAttribute("BasedOnQty", typeof(LocalResources.LabelResources))]
            BasedOnQty = 2
        }

        public enum FieldMask
        {
            [Description("Simple")]
            Simple = 1,
            [Description("Numeric")]
            Numeric = 2,
            [Description("Date")]
            Date = 3,
            [Description("DateTime")]
            DateTime = 4,
            [Description("Select")]
            Select = 5
        }

        /// <summary>
        /// Default is 0, so an unset search field selects Default.
        /// </summary>
        public enum ItemSearchField
        {
            Default = 0,
            Name = 1,
            Code = 2,
            Barcode = 3,
            HsnCode = 4,
            Alias = 5
        }
    }
}
