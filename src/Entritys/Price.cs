/*
 * Plain data holder for one price as a currency text, a float amount, a cent value and a cent
 * factor; nothing here links amount to cent, so setting one leaves the other unchanged.
 */
namespace GetData.Entritys
{
    public class Price
    {
        private string _currency;
        private float _amount;
        private int _cent;
        private int _centFactor;

        public string currency
        {
            get { return _currency; }
            set { _currency = value; }
        }

        public float amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        public int cent
        {
            get { return _cent; }
            set { _cent = value; }
        }

        public int centFactor
        {
            get { return _centFactor; }
            set { _centFactor = value; }
        }
    }
}
