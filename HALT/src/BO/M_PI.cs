namespace HALT.BO
{
    /// <summary>
    /// M_PI class
    /// </summary>
    public class M_PI : ORL
    {
        #region Private fields
        private byte _MOUTH01;
        #endregion

        #region Public Properties
        /// <summary>
        /// This is the only field M_PI adds to ORL. Any byte value is stored as given.
        /// </summary>
        public byte MOUTH01
        {
            get { return _MOUTH01; }
            set { _MOUTH01 = value; }
        }
        #endregion
    }
}
