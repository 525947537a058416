/*
 * Carries the same four fields as Price with identical getters and setters, but it is a separate
 * type, so a Pricehigh value cannot be used where a Price is expected.
 */
namespace GetData.Entritys
{
    public class Pricehigh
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
