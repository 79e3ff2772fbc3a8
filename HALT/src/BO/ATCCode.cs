/*
 * Holds an ATC code and its name, and uses the name as its display text. DeleteAll hands a
 * database path to the data layer class of the same name and rethrows anything that fails.
 */
using System;

namespace HALT.BO
{
    public class ATCCode
    {
        #region Private Members
        private String _Code;
        private String _AB_Name;
        #endregion

        #region Properties
        public String Code
        {
            get { return this._Code; }
            set { this._Code = value; }
        }

        public String AB_Name
        {
            get { return this._AB_Name; }
            set { this._AB_Name = value; }
        }
        #endregion

        #region ToString
        public override string ToString()
        {
            // Returns null when AB_Name was never set.
            return this.AB_Name;
        }
        #endregion

        #region DeleteAll
        public static void DeleteAll(string DBPath)
        {
            try
            {
                HALT.DA.ATCCode.DeleteAll(DBPath);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
