namespace HALT.BO
{
    /// <summary>
    /// RTI's PNEU01 as a short and LRTI01 as a byte, so that Insert and Update save what is set here.
    /// </summary>
    public class P_OLRTI : RTI
    {
        public short PNEU01
        {
            get { return base.PNEU01; }
            set { base.PNEU01 = value; }
        }
        public byte LRTI01
        {
            get { return (byte)base.LRTI01; }
            set { base.LRTI01 = value; }
        }
    }
}
