/*
 * Describes one price segment as a begin and end bound, a Price object and a unit text; nothing
 * here checks that begin is not greater than end or that price is set.
 */
namespace GetData.Entritys
{
    public class Pricesegment1
    {
        private int _end;
        private Price _price;
        private string _priceUnit;
        private int _begin;

        public int end
        {
            get { return _end; }
            set { _end = value; }
        }

        public Price price
        {
            get { return _price; }
            set { _price = value; }
        }

        public string priceUnit
        {
            get { return _priceUnit; }
            set { _priceUnit = value; }
        }

        public int begin
        {
            get { return _begin; }
            set { _begin = value; }
        }
    }
}
