namespace HALT.BO
{
    /// <summary>
    /// Scabies class
    /// </summary>
    public class Scabies : Skin
    {
        #region Public Properties
        /// <summary>
        /// Skin's SCAB01 seen as a byte, so that Insert and Update save what is set here.
        /// </summary>
        public byte SCAB01
        {
            get { return (byte)base.SCAB01; }
            set { base.SCAB01 = value; }
        }
        #endregion
    }
}
