namespace HALT.BO
{
    /// <summary>
    /// Skin subtype with a single byte field, stored as given.
    /// </summary>
    public class HS_HZ : Skin
    {
        private byte _HERPES01;
        public byte HERPES01
        {
            get { return _HERPES01; }
            set { _HERPES01 = value; }
        }
    }
}
