namespace HALT.BO
{
    /// <summary>
    /// M_PI class
    /// </summary>
    public class M_PI : ORL
    {
        #region Public Properties
        /// <summary>
        /// ORL's MOUTH01 seen as a byte, so that Insert and Update save what is set here.
        /// </summary>
        public byte MOUTH01
        {
            get { return (byte)base.MOUTH01; }
            set { base.MOUTH01 = value; }
        }
        #endregion
    }
}
