/*
 * Holds one resident's BLOODST01 value for a study, nursing home and resident, and moves it to and
 * from the local Jet database file through stored procedures. Insert and Update bind the same four
 * parameters in the same order and differ only in procedure name. The static Select reads the
 * value back by resident and facility id into a new PBI. Each method opens and disposes its own
 * Jet OLE DB connection to HALT.mdb in the startup folder, and errors propagate to the caller.
 */
using System;
using HALT.BO;

namespace HALT.DA
{
    public class PBI : Infection
    {
        #region Attributes
        PointPrevalenceStudy _PPSDate;
        NursingHome _NursingHome;
        Resident _Resident;
        short _BLOODST01;
        #endregion Attributes

        #region Getters&Setters
        public PointPrevalenceStudy PPSDate
        {
            get
            {
                return _PPSDate;
            }
            set
            {
                _PPSDate = value;
            }
        }
        public NursingHome NursingHome
        {
            get
            {
                return _NursingHome;
            }
            set
            {
                _NursingHome = value;
            }
        }
        public Resident Resident
        {
            get
            {
                return _Resident;
            }
            set
            {
                _Resident = value;
            }
        }
        public short BLOODST01
        {
            get
            {
                return _BLOODST01;
            }
            set
            {
                _BLOODST01 = value;
            }
        }

        #endregion Getters&Setters

        #region ADO.NET
        /// <summary>
        /// PPSDate, NursingHome and Resident must be set first; parameters bind by position, so
        /// their order must match InsertResidentSignsAndSymptoms_PBI.
        /// </summary>
        public void Insert()
        {
            try
            {
                string Path = System.Windows.Forms.Application.StartupPath + @"\HALT.mdb";
                using (System.Data.OleDb.OleDbConnection cnn = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + Path + ";" + "Jet OLEDB:Database Password=DB_PASSWORD;"))
                {
                    cnn.Open();

                    System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand("InsertResidentSignsAndSymptoms_PBI", cnn);
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;

                    cmd.Parameters.Add("@pps_date", System.Data.OleDb.OleDbType.Date).Value = PPSDate.PPSStudyDate.Date;
                    cmd.Parameters.Add("@ltcf_id", System.Data.OleDb.OleDbType.Integer).Value = NursingHome.LTCFID;
                    cmd.Parameters.Add("@resident_id", System.Data.OleDb.OleDbType.Integer).Value = Resident.ResidentID;
                    cmd.Parameters.Add("@bloodst01", System.Data.OleDb.OleDbType.TinyInt).Value = BLOODST01;

                    int result = cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Which existing row changes is left to the procedure, which gets the same date, facility
        /// and resident keys as Insert.
        /// </summary>
        public void Update()
        {
            try
            {
                string Path = System.Windows.Forms.Application.StartupPath + @"\HALT.mdb";
                using (System.Data.OleDb.OleDbConnection cnn = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + Path + ";" + "Jet OLEDB:Database Password=DB_PASSWORD;"))
                {
                    cnn.Open();

                    System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand("UpdateResidentSignsAndSymptoms_PBI", cnn);
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;

                    cmd.Parameters.Add("@pps_date", System.Data.OleDb.OleDbType.Date).Value = PPSDate.PPSStudyDate.Date;
                    cmd.Parameters.Add("@ltcf_id", System.Data.OleDb.OleDbType.Integer).Value = NursingHome.LTCFID;
                    cmd.Parameters.Add("@resident_id", System.Data.OleDb.OleDbType.Integer).Value = Resident.ResidentID;
                    cmd.Parameters.Add("@bloodst01", System.Data.OleDb.OleDbType.TinyInt).Value = BLOODST01;

                    int result = cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Function for selecting the bloodstream infection data of a resident registered in the db...
        /// </summary>
        public static PBI Select(short residentId, short LTCFID)
        {
            // Starts from an empty PBI, so when no row matches the caller still gets an object,
            // with BLOODST01 at 0 and all links null.
            PBI NHpending = new PBI();
            try
            {
                string Path = System.Windows.Forms.Application.StartupPath + @"\HALT.mdb";
                using (System.Data.OleDb.OleDbConnection Connect = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + Path + ";" + "Jet OLEDB:Database Password=DB_PASSWORD;"))
                {
                    // No study date is passed, so the lookup is by resident and facility only.
                    System.Data.OleDb.OleDbCommand myCommand = new System.Data.OleDb.OleDbCommand("SelectResidentSignsAndSymptoms_PBI");

                    myCommand.Connection = Connect;
                    myCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    // The short arguments widen into Integer parameters, so ids above 32767 cannot
                    // be looked up through this method.
                    myCommand.Parameters.Add("@resident_id", System.Data.OleDb.OleDbType.Integer).Value = residentId;
                    myCommand.Parameters.Add("@ltcf_id", System.Data.OleDb.OleDbType.Integer).Value = LTCFID;

                    Connect.Open();
                    System.Data.OleDb.OleDbDataReader result = myCommand.ExecuteReader();
                    if (result.HasRows)
                    {
                        // Every returned row overwrites BLOODST01, so the last row read wins; rows
                        // holding 1 then 2 leave 2.
                        while(result.Read())
                        {
                            // Unboxing with (short) needs the column to arrive as Int16 exactly;
                            // another numeric type or DBNull throws InvalidCastException, which is
                            // rethrown.
                            NHpending.BLOODST01 = (short)result["bloodst01"];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Only BLOODST01 is filled in; set PPSDate, NursingHome and Resident before passing
            // the result to Insert or Update.
            return NHpending;
        }
        #endregion ADO.NET
    }
}
