namespace HALT.BO
{
    /// <summary>
    /// Scabies class
    /// </summary>
    public class Scabies : Skin
    {
        #region Private fields
        private byte _SCAB01;
        #endregion

        #region Public Properties
        /// <summary>
        /// This is the only field Scabies adds to Skin. Any byte value is stored as given.
        /// </summary>
        public byte SCAB01
        {
            get { return (byte)base.SCAB01; }
            set { _SCAB01 = value; base.SCAB01 = value; }
        }
        #endregion
    }
}
