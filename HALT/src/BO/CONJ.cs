namespace HALT.BO
{
    /// <summary>
    /// Conjunctivitis signs on top of the ORL fields; each value is a byte, so 0 to 255.
    /// EYE01 and EYE03 are ORL's own, so that Insert and Update save what is set here.
    /// </summary>
    public class CONJ : ORL
    {
        #region Private Members
        private byte _ORL03;
        private byte _ORL08;
        #endregion

        #region Properties
        public byte EYE01
        {
            get { return (byte)base.EYE01; }
            set { base.EYE01 = value; }
        }

        public byte EYE03
        {
            get { return (byte)base.EYE03; }
            set { base.EYE03 = value; }
        }

        public byte ORL03
        {
            get { return this._ORL03; }
            set { this._ORL03 = value; }
        }

        public byte ORL08
        {
            get { return this._ORL08; }
            set { this._ORL08 = value; }
        }
        #endregion
    }
}
