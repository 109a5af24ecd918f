/*
 * Holds one product line of an order for reporting and derives Profit from its type, stored
 * amount, quantity and lc.
 */
namespace Business.Data;
using System;

public class	AnalyseOrderReport
{
	public long OrderID { get; set; }
	public DateTime OrderDate { get; set; }
	public long ProductID { get; set; }
	public string ProductName { get; set; }
	public decimal UnitPrice { get; set; }
	public decimal Quantity { get; set; }
	public decimal Discount { get; set; }
	public string type { get; set; }
	public decimal totalAmount { get; set; }
	public decimal qty { get; set; }
	public decimal lc { get; set; }
	public decimal totalTax { get; set; }
	public bool tax_included { get; set; }
    public decimal? Profit
    {
        get
        {
			// For totalAmount 100, qty 2 and lc 30, a Sales Invoice gives 100 - 2*30 = 40 and a
			// Purchase Return gives -40; any other type gives 0, so the value is never null.
			if (type == "Sales Invoice")
			{
				return totalAmount - (qty * lc);
			}
			if (type == "Purchase Return")
			{
				return -1 * (totalAmount - (qty * lc));
			}
			return 0;
        }
    }
}
