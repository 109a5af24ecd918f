/*
 * Extends Sales_payment with a name string property whose value goes through GetValue and
 * SetValue, each given a lambda that selects the property itself.
 */
namespace Business.Data
{
    public class Sales_payment_Ledger : Sales_payment
    {
        public string name {
            get
            {
                return GetValue(() => this.name);
            }
            set
            {
                SetValue(() => this.name, value);
            }
        }
    }






}
