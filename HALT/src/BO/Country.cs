/*
 * Pairs a country name with its ISO code; ToString joins them with " - ", so Name France and
 * IsoCode FR give "France - FR".
 */
namespace HALT.BO
{
    public class Country
    {
        private string _name;
        private string _isoCode;

        public Country(string name, string isoCode)
        {
            this.Name = name;
            this.IsoCode = isoCode;
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string IsoCode
        {
            get { return _isoCode; }
            set { _isoCode = value; }
        }
        public override string ToString()
        {
            return Name + " - " + IsoCode;
        }
    }
}
