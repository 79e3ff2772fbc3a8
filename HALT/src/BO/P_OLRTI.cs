namespace HALT.BO
{
    /// <summary>
    /// Adds PNEU01 as a short and LRTI01 as a byte to RTI.
    /// </summary>
    public class P_OLRTI : RTI
    {
        private short _PNEU01;
        private byte _LRTI01;

        public short PNEU01
        {
            get { return _PNEU01; }
            set { _PNEU01 = value; }
        }
        public byte LRTI01
        {
            get { return _LRTI01; }
            set { _LRTI01 = value; }
        }
    }
}
