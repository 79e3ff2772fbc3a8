/*
 * Holds the date of a point prevalence study and loads the current one from HALT.mdb. GetInstance
 * runs the CurrentPointPrevalenceStudy procedure and builds an instance from the first column of
 * the first row. It throws PointPrevalenceStudyException when the procedure returns no rows.
 */
using System;
using System.Data.OleDb;

namespace HALT.DA
{
    /// <summary>
    /// Raised without a message by GetInstance when no current study row exists.
    /// </summary>
    public class PointPrevalenceStudyException : Exception
    {
        public PointPrevalenceStudyException()
        {
        }

        public PointPrevalenceStudyException(string message) : base(message)
        {
        }
    }

    public class PointPrevalenceStudy
    {
        private DateTime ppsStudyDate;  

        public PointPrevalenceStudy()
        {
        }

        public PointPrevalenceStudy(DateTime PPSStudyDate)
        {
            this.PPSStudyDate = PPSStudyDate;
        }

        public DateTime PPSStudyDate
        {
            get { return ppsStudyDate; }
            set { ppsStudyDate = value; }
        }

        /// <summary>
        /// Only the first row is read and later rows are ignored. Column 0 must hold a date, and
        /// GetDateTime throws on any other type or on a database null. The catch rethrows, so
        /// callers still receive PointPrevalenceStudyException by type.
        /// </summary>
        public static PointPrevalenceStudy GetInstance()
        {
            try
            {
                string connectionString = System.Windows.Forms.Application.StartupPath + "\\HALT.mdb";

                using (OleDbConnection cnn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + connectionString + ";Jet OLEDB:Database Password=YOUR_DATABASE_PASSWORD;"))
                {
                    OleDbCommand insertCommand = new OleDbCommand("CurrentPointPrevalenceStudy");
                    insertCommand.Connection = cnn;
                    insertCommand.CommandType = System.Data.CommandType.StoredProcedure;

                    cnn.Open();
                    OleDbDataReader res = insertCommand.ExecuteReader();

                    if (res.HasRows)
                    {
                        res.Read();

                        return new PointPrevalenceStudy(res.GetDateTime(0));                       
                    }
                    else
                    {
                        throw new PointPrevalenceStudyException();
                    }
                }
            }
            catch (Exception ex) { throw ex; }
        }
    }
}
