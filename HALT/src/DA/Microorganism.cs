/*
 * Holds one resident's microorganism entry and writes it to the local Jet database file through
 * three stored procedures. The entry is a code with an optional full name and mandatory flag, plus
 * an antibiotic code, route and RES01 value, tied to a study, a nursing home and a resident.
 * Insert, Update and Delete each open their own Jet OLE DB connection to HALT.mdb, bind the
 * current property values as parameters, execute once and dispose the connection. PPSDate,
 * NursingHome and Resident must all be set before any of the three is called, because each reads
 * through them to get its key values.
 */
using System;

namespace HALT.DA
{
    public class Microorganism
    {
        #region

        private string _FullName;
        private bool _Mandatory;
        private PointPrevalenceStudy _PPSDate;
        private NursingHome _NursingHome;
        private Resident _Resident;
        private string _ABCode;
        private string _MO01;
        private Int32 _ABRoute;
        private Int32 _RES01;

        #endregion

        #region Constructors
        /// <summary>
        /// Sets code and display name; Mandatory keeps its default of false and the linked study,
        /// home and resident stay null until assigned.
        /// </summary>
        public Microorganism(string code, string fullname)
        {
            MO01 = code;
            FullName = fullname;
        }

        public Microorganism(string code, string fullname, bool mandatory)
        {
            MO01 = code;
            FullName = fullname;
            Mandatory = mandatory;
        }

        /// <summary>
        /// Sets only the code, leaving FullName null and Mandatory false.
        /// </summary>
        public Microorganism(string code)
        {
            MO01 = code;
        }

        public Microorganism()
        { }

        #endregion
        #region Properties

        public string FullName // Name of the Microorganism
        {
            get { return _FullName; }
            set { _FullName = value; }
        }
        public bool Mandatory
        {
            get { return _Mandatory; }
            set { _Mandatory = value; }
        }
        /// <summary>
        /// Study the entry belongs to; its PPSStudyDate supplies the date key for all three
        /// procedures.
        /// </summary>
        public PointPrevalenceStudy PPSDate
        {
            get { return _PPSDate; }
            set { _PPSDate = value; }
        }
        public NursingHome NursingHome
        {
            get { return _NursingHome; }
            set { _NursingHome = value; }
        }
        public Resident Resident
        {
            get { return _Resident; }
            set { _Resident = value; }
        }
        public string ABCode
        {
            get { return _ABCode; }
            set { _ABCode = value; }
        }
        public string MO01  // Code of the Microorganism
        {
            get { return _MO01; }
            set { _MO01 = value; }
        }
        public Int32 ABRoute
        {
            get { return _ABRoute; }
            set { _ABRoute = value; }
        }
        public Int32 RES01
        {
            get { return _RES01; }
            set { _RES01 = value; }
        }
        #endregion
        #region FunctionMethods
        /// <summary>
        /// Adds a row via InsertResidentMicroorganism with all seven key and value fields; a null
        /// PPSDate, NursingHome or Resident raises NullReferenceException after the connection
        /// opens but before the command runs, and any error reaches the caller.
        /// </summary>
        public void Insert()
        {
            try
            {
                // The database file is expected beside the executable, in the application's
                // startup folder.
                string Path = System.Windows.Forms.Application.StartupPath + @"\HALT.mdb";
                using (System.Data.OleDb.OleDbConnection cnn = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + Path + ";" + "Jet OLEDB:Database Password=DB_PASSWORD;"))
                {
                    cnn.Open();

                    System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand("InsertResidentMicroorganism", cnn);
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;

                    // OLE DB passes stored procedure parameters by position, not by name, so the
                    // order of these Add calls must match the procedure's parameter list; only the
                    // date part of the study date is sent.
                    cmd.Parameters.Add("@pps_date", System.Data.OleDb.OleDbType.Date).Value = PPSDate.PPSStudyDate.Date;
                    cmd.Parameters.Add("@ltcf_id", System.Data.OleDb.OleDbType.Integer).Value = NursingHome.LTCFID;
                    cmd.Parameters.Add("@resident_id", System.Data.OleDb.OleDbType.Integer).Value = Resident.ResidentID;
                    cmd.Parameters.Add("@ab_code", System.Data.OleDb.OleDbType.VarChar).Value = ABCode;
                    cmd.Parameters.Add("@ab_route", System.Data.OleDb.OleDbType.TinyInt).Value = ABRoute;
                    cmd.Parameters.Add("@mo01", System.Data.OleDb.OleDbType.VarChar).Value = MO01;
                    cmd.Parameters.Add("@res01", System.Data.OleDb.OleDbType.TinyInt).Value = RES01;

                    int result = cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Sends five values to UpdateResidentMicroorganism, leaving ABRoute and RES01 out, with
        /// MO01 first; because binding is positional, this order rather than Insert's is what the
        /// procedure receives.
        /// </summary>
        public void Update()
        {
            try
            {
                string Path = System.Windows.Forms.Application.StartupPath + @"\HALT.mdb";
                using (System.Data.OleDb.OleDbConnection cnn = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + Path + ";" + "Jet OLEDB:Database Password=DB_PASSWORD;"))
                {
                    cnn.Open();

                    System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand("UpdateResidentMicroorganism", cnn);
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;

                    cmd.Parameters.Add("@mo01", System.Data.OleDb.OleDbType.VarChar).Value = MO01;
                    cmd.Parameters.Add("@resident_id", System.Data.OleDb.OleDbType.Integer).Value = Resident.ResidentID;
                    cmd.Parameters.Add("@ltcf_id", System.Data.OleDb.OleDbType.Integer).Value = NursingHome.LTCFID;
                    cmd.Parameters.Add("@pps_date", System.Data.OleDb.OleDbType.Date).Value = PPSDate.PPSStudyDate.Date;
                    cmd.Parameters.Add("@ab_code", System.Data.OleDb.OleDbType.VarChar).Value = ABCode;

                    int result = cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Passes resident, facility, study date, antibiotic code, route and microorganism code to
        /// DeleteResidentMicroorganism; RES01, FullName and Mandatory are not sent.
        /// </summary>
        public void Delete()
        {
            try
            {
                string Path = System.Windows.Forms.Application.StartupPath + @"\HALT.mdb";
                using (System.Data.OleDb.OleDbConnection cnn = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + Path + ";" + "Jet OLEDB:Database Password=DB_PASSWORD;"))
                {
                    cnn.Open();

                    System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand("DeleteResidentMicroorganism", cnn);
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;

                    cmd.Parameters.Add("@resident_id", System.Data.OleDb.OleDbType.Integer).Value = Resident.ResidentID;
                    cmd.Parameters.Add("@ltcf_id", System.Data.OleDb.OleDbType.Integer).Value = NursingHome.LTCFID;
                    cmd.Parameters.Add("@pps_date", System.Data.OleDb.OleDbType.Date).Value = PPSDate.PPSStudyDate.Date;
                    cmd.Parameters.Add("@ab_code", System.Data.OleDb.OleDbType.VarChar).Value = ABCode;
                    cmd.Parameters.Add("@ab_route", System.Data.OleDb.OleDbType.TinyInt).Value = ABRoute;
                    cmd.Parameters.Add("@mo01", System.Data.OleDb.OleDbType.VarChar).Value = MO01;

                    int result = cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion
    }
}
