/*
 * Reads and writes five Int16 values for one resident in the HALT.mdb Access file in the
 * application's startup folder, and each call opens and disposes its own connection. Insert and
 * Update send the study date, nursing-home ID, resident ID and the five values to stored queries.
 * Select builds a new Skin from the rows that match a resident and nursing home. Insert and Update
 * need PPSDate, NursingHome and Resident set first, while Select fills only the five values.
 */
using System;
using HALT.BO;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace HALT.DA
{
    public class Skin : Infection
    {
        #region Properties
        /// <summary>
        /// Supplies a key value for Insert and Update. Objects returned by Select leave this and
        /// the other two key members null.
        /// </summary>
        private PointPrevalenceStudy _PPSDate;

        public PointPrevalenceStudy PPSDate
        {
            get { return _PPSDate; }
            set { _PPSDate = value; }
        }

        private NursingHome _NursingHome;

        public NursingHome NursingHome
        {
            get { return _NursingHome; }
            set { _NursingHome = value; }
        }

        private Resident _Resident;

        public Resident Resident
        {
            get { return _Resident; }
            set { _Resident = value; }
        }

        private Int16 _SKIN01;

        public Int16 SKIN01
        {
            get { return _SKIN01; }
            set { _SKIN01 = value; }
        }

        private Int16 _SKIN03;

        public Int16 SKIN03
        {
            get { return _SKIN03; }
            set { _SKIN03 = value; }
        }

        private Int16 _FUNG01;

        public Int16 FUNG01
        {
            get { return _FUNG01; }
            set { _FUNG01 = value; }
        }

        private Int16 _HERPES01;

        public Int16 HERPES01
        {
            get { return _HERPES01; }
            set { _HERPES01 = value; }
        }

        private Int16 _SCAB01;

        public Int16 SCAB01
        {
            get { return _SCAB01; }
            set { _SCAB01 = value; }
        }

        #endregion //Properties

        /// <summary>
        /// Under OLE DB, parameters bind by position, so the Add order must match the stored
        /// query's parameter order; the names are only labels. The using block disposes the
        /// connection even when the command throws.
        /// </summary>
        public void Insert()
        {
            try
            {
                string Path = Application.StartupPath + "\\HALT.mdb";
                using (OleDbConnection DbConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;"))
                {
                    DbConnection.Open();
                    OleDbCommand DbCommand = new OleDbCommand("InsertResidentSignsAndSymptoms_SI", DbConnection);
                    DbCommand.CommandType = CommandType.StoredProcedure;
                    // Taking .Date drops the time of day, so only the calendar date is sent.
                    DbCommand.Parameters.Add("@pps_date", OleDbType.Date).Value = PPSDate.PPSStudyDate.Date;
                    DbCommand.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = NursingHome.LTCFID;
                    DbCommand.Parameters.Add("@resident_id", OleDbType.Integer).Value = Resident.ResidentID;
                    DbCommand.Parameters.Add("@skin01", OleDbType.TinyInt).Value = SKIN01;
                    DbCommand.Parameters.Add("@skin03", OleDbType.TinyInt).Value = SKIN03;
                    DbCommand.Parameters.Add("@fung01", OleDbType.TinyInt).Value = FUNG01;
                    DbCommand.Parameters.Add("@herpes01", OleDbType.TinyInt).Value = HERPES01;
                    DbCommand.Parameters.Add("@scab01", OleDbType.TinyInt).Value = SCAB01;
                    DbCommand.ExecuteNonQuery();
                }
            }
            catch (Exception DbException)
            {
                throw DbException;
            }
        }

        /// <summary>
        /// Sends the same parameters in the same order as Insert. The update query decides from the
        /// three key values which row changes.
        /// </summary>
        public void Update()
        {
            try
            {
                string Path = Application.StartupPath + "\\HALT.mdb";
                using (OleDbConnection DbConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;"))
                {
                    DbConnection.Open();
                    OleDbCommand DbCommand = new OleDbCommand("UpdateResidentSignsAndSymptoms_SI", DbConnection);
                    DbCommand.CommandType = CommandType.StoredProcedure;
                    DbCommand.Parameters.Add("@pps_date", OleDbType.Date).Value = PPSDate.PPSStudyDate.Date;
                    DbCommand.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = NursingHome.LTCFID;
                    DbCommand.Parameters.Add("@resident_id", OleDbType.Integer).Value = Resident.ResidentID;
                    DbCommand.Parameters.Add("@skin01", OleDbType.TinyInt).Value = SKIN01;
                    DbCommand.Parameters.Add("@skin03", OleDbType.TinyInt).Value = SKIN03;
                    DbCommand.Parameters.Add("@fung01", OleDbType.TinyInt).Value = FUNG01;
                    DbCommand.Parameters.Add("@herpes01", OleDbType.TinyInt).Value = HERPES01;
                    DbCommand.Parameters.Add("@scab01", OleDbType.TinyInt).Value = SCAB01;
                    DbCommand.ExecuteNonQuery();
                }
            }
            catch (Exception DbException)
            {
                throw DbException;
            }
        }

        /// <summary>
        /// The key parameters go in resident-then-nursing-home order, the reverse of Insert. With
        /// no matching row, the returned Skin keeps all five values at 0; with several rows, the
        /// last one read wins.
        /// </summary>
        public static Skin Select(Int16 residentId, Int16 LTCFID)
        {
            Skin Skin = new Skin();
            try
            {
                string Path = Application.StartupPath + "\\HALT.mdb";
                using (OleDbConnection DbConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;"))
                {
                    OleDbCommand Command = new OleDbCommand("SelectResidentSignsAndSymptoms_SI");
                    Command.Connection = DbConnection;
                    Command.CommandType = CommandType.StoredProcedure;
                    Command.Parameters.Add("@resident_id", OleDbType.Integer).Value = residentId;
                    Command.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = LTCFID;
                    DbConnection.Open();
                    OleDbDataReader DbReader = Command.ExecuteReader();
                    if (DbReader.HasRows)
                    {
                        while (DbReader.Read())
                        {
                            // Unboxing with (Int16) works only if the column value is exactly
                            // Int16. A DBNull or a different numeric type throws
                            // InvalidCastException, which is rethrown.
                            Skin.SKIN01 =(Int16) DbReader["skin01"];
                            Skin.SKIN03 = (Int16)DbReader["skin03"];
                            Skin.FUNG01 = (Int16)DbReader["fung01"];
                            Skin.HERPES01 = (Int16)DbReader["herpes01"];
                            Skin.SCAB01 = (Int16)DbReader["scab01"];
                        }
                    }
                }
            }
            catch (Exception DbException)
            {
                throw DbException;
            }
            return Skin;
        }
    }
}
