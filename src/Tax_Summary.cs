/*
 * One row of a tax summary: particulars, assessable value, tax amount and type, plus bold and
 * Isvat flags.
 */
namespace Business.Data
{
    public class Tax_Summary
    {
        public string Particulars { get; set; }
        public decimal? AssessableValue { get; set; }
        public decimal? Tax_Amount { get; set; }
        public string type { get; set; }
        public bool bold { get; set; }
        public bool Isvat { get; set; }
    }

    
}
