/*
 * Holds two independent strings in plain get/set properties, with no checks or conversion between
 * them.
 */
namespace HALT.BO
{
    public class Resistence
    {
        private string _Value, _IDN;
        public string DbValue
        {
            get { return _Value; }
            set { _Value = value; }
        }
        public string UIValue
        {
            // Backed by _IDN, not _Value, so this never reflects DbValue.
            get { return _IDN; }
            set { _IDN = value; }
        }


    }
}
