namespace HALT.BO
{
    /// <summary>
    /// Skin subtype that sees Skin's HERPES01 as a byte, so that Insert and Update save what is set here.
    /// </summary>
    public class HS_HZ : Skin
    {
        public byte HERPES01
        {
            get { return (byte)base.HERPES01; }
            set { base.HERPES01 = value; }
        }
    }
}
