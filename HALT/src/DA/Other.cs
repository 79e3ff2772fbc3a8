/*
 * Holds one free-text value, OI01, for a resident in a facility at a study date. It saves and
 * loads that value through stored procedures in HALT.mdb beside the executable. Insert and Update
 * open their own connection and take their keys from PPSDate, NursingHome and Resident, which must
 * be set beforehand. Select searches by resident and facility IDs only and returns a new instance
 * with those references left null.
 */
using System;
using HALT.BO;
using System.Data.OleDb;

namespace HALT.DA
{
    public class Other : Infection
    {
        /// <summary>
        /// Used only by Insert and Update to key the row; Select leaves them null.
        /// </summary>
        private PointPrevalenceStudy _PPSDate;
        private NursingHome _NursingHome;
        private Resident _Resident;

        /// <summary>
        /// May be null in memory; Insert and Update send an empty string in that case.
        /// </summary>
        private string _OI01;        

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
        public string OI01
        {
            get { return _OI01; }
            set { _OI01 = value; }
        }

        /// <summary>
        /// Keys the row by study date without its time, facility ID and resident ID, then sends the
        /// text value.
        /// </summary>
        public void Insert()
        {
            try
            {
                string connectionString = System.Windows.Forms.Application.StartupPath + "\\HALT.mdb";

                using (OleDbConnection cnn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + connectionString + ";Jet OLEDB:Database Password=YOUR_DATABASE_PASSWORD;"))
                {
                    cnn.Open();

                    OleDbCommand cmd = new OleDbCommand("InsertResidentSignsAndSymptoms_OI", cnn);
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;

                    cmd.Parameters.Add("@pps_date", System.Data.OleDb.OleDbType.Date).Value = this.PPSDate.PPSStudyDate.Date;
                    cmd.Parameters.Add("@ltcf_id", System.Data.OleDb.OleDbType.Integer).Value = this.NursingHome.LTCFID;
                    cmd.Parameters.Add("@resident_id", System.Data.OleDb.OleDbType.Integer).Value = this.Resident.ResidentID;
                    // Both null and "" map to "", so a null never reaches the @oi01 parameter and
                    // the stored value is always a string.
                    if (string.IsNullOrEmpty(OI01))
                    {
                        cmd.Parameters.Add("@oi01", System.Data.OleDb.OleDbType.VarChar).Value = "";
                    }
                    else
                    {
                        cmd.Parameters.Add("@oi01", System.Data.OleDb.OleDbType.VarChar).Value = this.OI01;
                    }
                    

                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Applies the same null-to-empty rule as Insert, so clearing OI01 to null stores "".
        /// </summary>
        public void Update()
        {
            try
            {
                string connectionString = System.Windows.Forms.Application.StartupPath + "\\HALT.mdb";

                using (OleDbConnection cnn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + connectionString + ";Jet OLEDB:Database Password=YOUR_DATABASE_PASSWORD;"))
                {
                    cnn.Open();

                    OleDbCommand cmd = new OleDbCommand("UpdateResidentSignsAndSymptoms_OI", cnn);
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;

                    cmd.Parameters.Add("@pps_date", System.Data.OleDb.OleDbType.Date).Value = this.PPSDate.PPSStudyDate.Date;
                    cmd.Parameters.Add("@ltcf_id", System.Data.OleDb.OleDbType.Integer).Value = this.NursingHome.LTCFID;
                    cmd.Parameters.Add("@resident_id", System.Data.OleDb.OleDbType.Integer).Value = this.Resident.ResidentID;
                    if (string.IsNullOrEmpty(OI01))
                    {
                        cmd.Parameters.Add("@oi01", System.Data.OleDb.OleDbType.VarChar).Value = "";
                    }
                    else
                    {
                        cmd.Parameters.Add("@oi01", System.Data.OleDb.OleDbType.VarChar).Value = this.OI01;
                    }
                                                            
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Filters by resident and facility only, not by study date; when several rows match, the
        /// last one read sets OI01.
        /// </summary>
        public static Other Select(short residentId, short LTCFID)
        {
            Other infection = new Other();

            try
            {
                string connectionString = System.Windows.Forms.Application.StartupPath + "\\HALT.mdb";

                using (OleDbConnection cnn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + connectionString + ";Jet OLEDB:Database Password=YOUR_DATABASE_PASSWORD;"))
                {
                    OleDbCommand cmd = new OleDbCommand("SelectResidentSignsAndSymptoms_OI");
                    cmd.Connection = cnn;
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;

                    // The short IDs widen to int for the Integer parameters without loss.
                    cmd.Parameters.Add("@resident_id", System.Data.OleDb.OleDbType.Integer).Value = residentId;
                    cmd.Parameters.Add("@ltcf_id", System.Data.OleDb.OleDbType.Integer).Value = LTCFID;

                    cnn.Open();

                    OleDbDataReader res = cmd.ExecuteReader();

                    // With no rows OI01 stays null, unlike a stored empty string, which comes back
                    // as "".
                    if (res.HasRows)
                    {
                        while (res.Read())
                        {
                            // A database null in oi01 is DBNull, not a string, so this cast would
                            // throw InvalidCastException.
                            infection.OI01 = (string)res["oi01"];
                        }
                    }
                }
            }
            catch (Exception ex) { throw ex; }

            // The result carries only OI01; its key references remain unset.
            return infection;
        }        
    }
}
