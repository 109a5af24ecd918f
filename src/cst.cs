namespace Business.Data
{
    /// <summary>
    /// One-character transaction-type codes stored in Sales_invoice.type.
    /// </summary>
    public static class cst
    {
        public const string Converted_Sales = "C";
        public const string Sales_Order_Cnv_Sales = "O";
        public const string Received_from_Branch = "R";
    }
}
