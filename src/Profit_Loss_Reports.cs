/*
 * Declares two report row types. BrokerageReport is one line of a brokerage listing with its bill
 * and amounts. InvoiceSummaryReport is one invoice header with customer details, discounts and
 * charges, transport data and creation fields. Both are plain property bags with no logic.
 */
using System;

namespace Business.Data
{
    /// <summary>
    /// brokerage_Id is nullable but bill_no and bill_dt are not, so an unset row still reads as
    /// bill 0 dated DateTime.MinValue.
    /// </summary>
    public class BrokerageReport
    {
        
        public Int64? brokerage_Id { get; set; }
        public string name { get; set; }
        public string phone { get; set; }
        public string email { get; set; }
        public decimal? brokerage_amt { get; set; }
        public string TypeDetails { get; set; }
        public Int64 bill_no { get; set; }
        public DateTime bill_dt { get; set; }
        public decimal? qty { get; set; }
        public decimal? net_amount { get; set; }
        public string type { get; set; }
        public decimal? TotalAmount { get; set; }
        public decimal? paid_amount { get; set; }
        public decimal? total_sales_Count { get; set; }
    }
    /// <summary>
    /// Branch_Id, Head_Id, bill_no and Loc_Id are non-nullable and read as 0 when unset, unlike the
    /// nullable Id fields further down.
    /// </summary>
    public class InvoiceSummaryReport
    {
        public Int64 Branch_Id { get; set; }
        public Int64 Head_Id { get; set; }
        public string name { get; set; }
        public string phone { get; set; }
        public string email { get; set; }
        public Nullable<DateTime> dob { get; set; }
        public string inv_no { get; set; }
        public Int64 bill_no { get; set; }
        public Nullable<DateTime> bill_dt { get; set; }
        public string ref_no { get; set; }
        public Nullable<decimal> discount { get; set; }
        /// <summary>
        /// These charge fields are typed object, so they can hold a boxed number, null or any other
        /// value; readers must check and cast before doing arithmetic with them.
        /// </summary>
        public object additional_discount { get; set; }
        public object lessOtherCharge_1 { get; set; }
        public object add_Others { get; set; }
        public Nullable<decimal> net_amount { get; set; }
        public string type { get; set; }
        /// <summary>
        /// fld1 to fld10 are plain text slots with no fixed meaning in this class.
        /// </summary>
        public string fld1 { get; set; }
        public string fld2 { get; set; }
        public string fld3 { get; set; }
        public string fld4 { get; set; }
        public string fld5 { get; set; }
        public string fld6 { get; set; }
        public string fld7 { get; set; }
        public string fld8 { get; set; }
        public string fld9 { get; set; }
        public string fld10 { get; set; }
        public string Transportation_Mode { get; set; }
        public string Vehicle_no { get; set; }
        public Nullable<DateTime> Supply_datetime { get; set; }
        public object delivery_charge { get; set; }
        public Nullable<decimal> profit_amount { get; set; }
        public Nullable<Int64> head_Group_Id { get; set; }
        public Nullable<Int64> Cash_Cust_Id { get; set; }
        public string note { get; set; }
        public Int64 Loc_Id { get; set; }
        public Nullable<Int64> brokerage_Id { get; set; }
        public Nullable<Int64> price_Id { get; set; }
        public Nullable<Int64> createdBy { get; set; }
        public Nullable<DateTime> createdOn { get; set; }

        /// <summary>
        /// Links the invoice to a Heads object; it stays null until something assigns it.
        /// </summary>
        public Heads Account_Info { get; set; }
    }

    
}
