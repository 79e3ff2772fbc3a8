/*
 * Stores one resident's study record in HALT.mdb in the application's startup folder and removes
 * it again, using stored queries through OleDb. A record is keyed by ResidentID, the nursing
 * home's LTCFID and the study date. Callers create the object, assign NursingHome,
 * PointPrevalenceStudy and the value fields, then call Insert or Update, which bind every field to
 * InsertResidentData or UpdateResidentData. Delete clears the resident's rows through eleven
 * related queries, and GetLast reads a resident number for a home. Each method opens its own
 * connection, and OleDb binds parameters by position, so the order of the Parameters.Add calls is
 * what counts, not their names.
 */
using System;
using HALT.BO;
using HALT.DA;
using System.Collections;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;

namespace HALT.DA
{
    public class Resident
    {
        /// <summary>
        /// Supplies LTCFID, one of the three key values sent with every write and delete. It must
        /// be set before Insert, Update or Delete; if it is null, those calls throw
        /// NullReferenceException while binding parameters.
        /// </summary>
        private NursingHome _NursingHome;
        /// <summary>
        /// The type resolves to HALT.DA.PointPrevalenceStudy, because types in the enclosing
        /// namespace take precedence over the using HALT.BO import. Its PPSStudyDate, cut to the
        /// day, is the third key value, and it must be set before any write or delete.
        /// </summary>
        private PointPrevalenceStudy _PPSDate;

        /// <summary>
        /// Resident number within a home and study; it is a short but is bound to Integer
        /// parameters in every query.
        /// </summary>
        private short _ResidentID;
        /// <summary>
        /// Held for callers only: Insert, Update and Delete neither read nor save this list.
        /// </summary>
        private ArrayList _ABTreatmentList;
        /// <summary>
        /// Free-text identifier sent as VarChar next to the numeric ResidentID; only ResidentID is
        /// used as a key in the queries.
        /// </summary>
        private string _RESIDENT_ID_FREE;
        private short _WardId;
        /// <summary>
        /// RD01 to RD15 are saved by InsertDB and UpdateDB. All of them except RD02 are bound as
        /// OleDbType.TinyInt, a signed 8-bit type, while RD02 is bound as Integer.
        /// </summary>
        private short _RD01;
        private short _RD02;
        private short _RD03;
        private short _RD04;
        private short _RD05;
        private short _RD06;
        private short _RD07;
        private short _RD08;
        private short _RD09;
        private short _RD10;
        private short _RD11;
        private short _RD12;
        private short _RD13;
        private short _RD14;
        private short _RD15;

        /// <summary>
        /// Sets only the resident number: NursingHome, PointPrevalenceStudy, the list and the
        /// free-text ID stay null, and the short fields stay 0 until assigned.
        /// </summary>
        public Resident(short ResidentId)
        {
            ResidentID = ResidentId;
        }

        public short ResidentID
        {
            get { return _ResidentID; }
            set { _ResidentID = value; }
        }

        

        public string RESIDENT_ID_FREE
        {
            get { return _RESIDENT_ID_FREE; }
            set { _RESIDENT_ID_FREE = value; }
        }

        public PointPrevalenceStudy PointPrevalenceStudy
        {
            get { return _PPSDate; }
            set { _PPSDate = value; }
        }

        public NursingHome NursingHome
        {
            get { return _NursingHome; }
            set { _NursingHome = value; }
        }

        public ArrayList ABTreatmentList
        {
            get { return _ABTreatmentList; }
            set { _ABTreatmentList = value; }
        }

        /// <summary>
        /// Runs the stored query LastResident for the given home's LTCFID and reads only the first
        /// column of the first row. It returns the parsed number when that value has text, 0 when a
        /// row exists but its value is empty, and 1 when the query returns no rows at all. For
        /// example, a first value of 12 returns 12.
        /// </summary>
        public static short GetLast(NursingHome NursingHome)
        {
            try
            {
                // Every Resident method builds this same Jet connection string to HALT.mdb beside
                // the executable rather than sharing one connection.
                string path = Application.StartupPath + @"\HALT.mdb";
                string cs = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;";

                using (OleDbConnection con = new OleDbConnection(cs))
                {
                    OleDbCommand cmd = new OleDbCommand("LastResident", con);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // The argument must be non-null; a null NursingHome throws here, before the
                    // connection is opened.
                    cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = NursingHome.LTCFID;

                    con.Open();
                    OleDbDataReader reader = cmd.ExecuteReader();
                    if (reader.HasRows)
                    {
                        reader.Read();
                        // DBNull.ToString gives an empty string, so a null first value takes the 0
                        // branch instead of reaching short.Parse.
                        if (!string.IsNullOrEmpty(reader[0].ToString()))
                        {
                            // short.Parse throws for text that is not a whole number from -32768
                            // to 32767, such as 40000 or 3.5, and the exception leaves through the
                            // catch below.
                            return short.Parse(reader[0].ToString());
                        }
                        return 0;
                    }
                    else
                    {
                        return 1;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Delegates to InsertDB, so NursingHome and PointPrevalenceStudy must be set first because
        /// their keys are read while binding.
        /// </summary>
        public void Insert()
        {
            try
            {
                InsertDB();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Delegates to UpdateDB, which binds the same fields as InsertDB but in a different order.
        /// </summary>
        public void Update()
        {
            try
            {
                UpdateDB();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes the resident's antibiotic rows for this home and study date through
        /// DeleteResidentAntibiotics, on a connection of its own.
        /// </summary>
        private void DeleteABTreatments()
        {
            try
            {
                string path = Application.StartupPath + @"\HALT.mdb";
                string cs = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;";

                using (OleDbConnection con = new OleDbConnection(cs))
                {
                    con.Open();
                    OleDbCommand cmd;

                    cmd = new OleDbCommand("DeleteResidentAntibiotics", con);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@resident_id", OleDbType.Integer).Value = this.ResidentID;
                    cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = NursingHome.LTCFID;
                    // Only the calendar day is sent, so a study date of 14:30 on a given day is
                    // passed as 00:00 on that day, the same as in every other query here.
                    cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = PointPrevalenceStudy.PPSStudyDate.Date;                                       
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes this resident's data for the current home and study date by running eleven
        /// stored delete queries in turn on one connection. These cover antibiotics,
        /// microorganisms, resident data and eight signs-and-symptoms groups. The commands share no
        /// transaction, so if one throws, the deletes before it stay applied and the ones after it
        /// do not run.
        /// </summary>
        public void Delete()
        {
            try
            {
                string path = Application.StartupPath + @"\HALT.mdb";
                string cs = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;";

                using (OleDbConnection con = new OleDbConnection(cs))
                {
                    con.Open();
                    OleDbCommand cmd;

                    // Each step builds a fresh OleDbCommand on the same open connection, so
                    // parameters never carry over from the previous query.
                    cmd = new OleDbCommand("DeleteResident_PPS_Resident_Antibiotic", con);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@resident_id", OleDbType.Integer).Value = this.ResidentID;
                    cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = NursingHome.LTCFID;
                    cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = PointPrevalenceStudy.PPSStudyDate.Date; 
                    cmd.ExecuteNonQuery();

                    cmd = new OleDbCommand("DeleteResident_PPS_Resident_Microorganism", con);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@resident_id", OleDbType.Integer).Value = this.ResidentID;
                    cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = NursingHome.LTCFID;
                    cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = PointPrevalenceStudy.PPSStudyDate.Date; 
                    cmd.ExecuteNonQuery();

                    cmd = new OleDbCommand("DeleteResident_PPS_Resident_ResidentData", con);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@resident_id", OleDbType.Integer).Value = this.ResidentID;
                    cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = NursingHome.LTCFID;
                    cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = PointPrevalenceStudy.PPSStudyDate.Date; 
                    cmd.ExecuteNonQuery();

                    // From here the parameters are bound as date, home, resident, the reverse of
                    // the three queries above. Because OleDb binds by position, each list must
                    // keep the order its own query expects.
                    cmd = new OleDbCommand("DeleteResident_PPS_Resident_SignsAndSymptoms_GTI", con);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = PointPrevalenceStudy.PPSStudyDate.Date;
                    cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = NursingHome.LTCFID;
                    cmd.Parameters.Add("@resident_id", OleDbType.Integer).Value = this.ResidentID;
                    cmd.ExecuteNonQuery();

                    cmd = new OleDbCommand("DeleteResident_PPS_Resident_SignsAndSymptoms_OI", con);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = PointPrevalenceStudy.PPSStudyDate.Date;
                    cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = NursingHome.LTCFID;
                    cmd.Parameters.Add("@resident_id", OleDbType.Integer).Value = this.ResidentID;
                    cmd.ExecuteNonQuery();

                    cmd = new OleDbCommand("DeleteResident_PPS_Resident_SignsAndSymptoms_ORL", con);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = PointPrevalenceStudy.PPSStudyDate.Date;
                    cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = NursingHome.LTCFID;
                    cmd.Parameters.Add("@resident_id", OleDbType.Integer).Value = this.ResidentID;
                    cmd.ExecuteNonQuery();

                    cmd = new OleDbCommand("DeleteResident_PPS_Resident_SignsAndSymptoms_PBI", con);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = PointPrevalenceStudy.PPSStudyDate.Date;
                    cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = NursingHome.LTCFID;
                    cmd.Parameters.Add("@resident_id", OleDbType.Integer).Value = this.ResidentID;
                    cmd.ExecuteNonQuery();

                    cmd = new OleDbCommand("DeleteResident_PPS_Resident_SignsAndSymptoms_RTI", con);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = PointPrevalenceStudy.PPSStudyDate.Date;
                    cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = NursingHome.LTCFID;
                    cmd.Parameters.Add("@resident_id", OleDbType.Integer).Value = this.ResidentID;
                    cmd.ExecuteNonQuery();

                    cmd = new OleDbCommand("DeleteResident_PPS_Resident_SignsAndSymptoms_SI", con);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = PointPrevalenceStudy.PPSStudyDate.Date;
                    cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = NursingHome.LTCFID;
                    cmd.Parameters.Add("@resident_id", OleDbType.Integer).Value = this.ResidentID;
                    cmd.ExecuteNonQuery();

                    cmd = new OleDbCommand("DeleteResident_PPS_Resident_SignsAndSymptoms_UFE", con);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = PointPrevalenceStudy.PPSStudyDate.Date;
                    cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = NursingHome.LTCFID;
                    cmd.Parameters.Add("@resident_id", OleDbType.Integer).Value = this.ResidentID;
                    cmd.ExecuteNonQuery();

                    cmd = new OleDbCommand("DeleteResident_PPS_Resident_SignsAndSymptoms_UTI", con);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = PointPrevalenceStudy.PPSStudyDate.Date;
                    cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = NursingHome.LTCFID;
                    cmd.Parameters.Add("@resident_id", OleDbType.Integer).Value = this.ResidentID;
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Writes a new resident row. The parameter order follows InsertResidentData: key fields
        /// first, then free-text ID, ward and the RD values.
        /// </summary>
        private void InsertDB()
        {
            try
            {
                string path = Application.StartupPath + @"\HALT.mdb";
                string cs = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;";

                using (OleDbConnection con = new OleDbConnection(cs))
                {
                    con.Open();
                    OleDbCommand cmd = new OleDbCommand("InsertResidentData", con);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // Keys are bound as the calendar day, the home and the resident, matching what
                    // the update and delete queries receive, so rows written here can be found by
                    // them.
                    cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = PointPrevalenceStudy.PPSStudyDate.Date;
                    cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = NursingHome.LTCFID;
                    cmd.Parameters.Add("@resident_id", OleDbType.Integer).Value = ResidentID;
                    cmd.Parameters.Add("@resident_id_free", OleDbType.VarChar).Value = this.RESIDENT_ID_FREE;
                    cmd.Parameters.Add("@ward_id", OleDbType.Integer).Value = this.WardId;
                    cmd.Parameters.Add("@rd01", OleDbType.TinyInt).Value = this.RD01;
                    // RD02 is the only RD value bound as Integer; the rest use TinyInt.
                    cmd.Parameters.Add("@rd02", OleDbType.Integer).Value = this.RD02;
                    cmd.Parameters.Add("@rd03", OleDbType.TinyInt).Value = this.RD03;
                    cmd.Parameters.Add("@rd04", OleDbType.TinyInt).Value = this.RD04;
                    cmd.Parameters.Add("@rd05", OleDbType.TinyInt).Value = this.RD05;
                    cmd.Parameters.Add("@rd06", OleDbType.TinyInt).Value = this.RD06;
                    cmd.Parameters.Add("@rd07", OleDbType.TinyInt).Value = this.RD07;
                    cmd.Parameters.Add("@rd08", OleDbType.TinyInt).Value = this.RD08;
                    cmd.Parameters.Add("@rd09", OleDbType.TinyInt).Value = this.RD09;
                    cmd.Parameters.Add("@rd10", OleDbType.TinyInt).Value = this.RD10;
                    cmd.Parameters.Add("@rd11", OleDbType.TinyInt).Value = this.RD11;
                    cmd.Parameters.Add("@rd12", OleDbType.TinyInt).Value = this.RD12;
                    cmd.Parameters.Add("@rd13", OleDbType.TinyInt).Value = this.RD13;
                    cmd.Parameters.Add("@rd14", OleDbType.TinyInt).Value = this.RD14;
                    cmd.Parameters.Add("@rd15", OleDbType.TinyInt).Value = this.RD15;
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Rewrites the stored values of the row keyed by home, resident and study date through
        /// UpdateResidentData, opening its own connection like the other methods.
        /// </summary>
        private void UpdateDB()
        {
            try
            {
                string path = Application.StartupPath + @"\HALT.mdb";
                string cs = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;";

                using (OleDbConnection con = new OleDbConnection(cs))
                {
                    con.Open();
                    OleDbCommand cmd = new OleDbCommand("UpdateResidentData", con);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // The changed values are bound first and the three keys last, in the order
                    // home, resident, date. OleDb matches by position, so reordering these Add
                    // calls would put values into the wrong fields or match the wrong row.
                    cmd.Parameters.Add("@ward_id", OleDbType.Integer).Value = this.WardId;
                    cmd.Parameters.Add("@resident_id_free", OleDbType.VarChar).Value = this.RESIDENT_ID_FREE;
                    cmd.Parameters.Add("@rd01", OleDbType.TinyInt).Value = this.RD01;
                    cmd.Parameters.Add("@rd02", OleDbType.Integer).Value = this.RD02;
                    cmd.Parameters.Add("@rd03", OleDbType.TinyInt).Value = this.RD03;
                    cmd.Parameters.Add("@rd04", OleDbType.TinyInt).Value = this.RD04;
                    cmd.Parameters.Add("@rd05", OleDbType.TinyInt).Value = this.RD05;
                    cmd.Parameters.Add("@rd06", OleDbType.TinyInt).Value = this.RD06;
                    cmd.Parameters.Add("@rd07", OleDbType.TinyInt).Value = this.RD07;
                    cmd.Parameters.Add("@rd08", OleDbType.TinyInt).Value = this.RD08;
                    cmd.Parameters.Add("@rd09", OleDbType.TinyInt).Value = this.RD09;
                    cmd.Parameters.Add("@rd10", OleDbType.TinyInt).Value = this.RD10;
                    cmd.Parameters.Add("@rd11", OleDbType.TinyInt).Value = this.RD11;
                    cmd.Parameters.Add("@rd12", OleDbType.TinyInt).Value = this.RD12;
                    cmd.Parameters.Add("@rd13", OleDbType.TinyInt).Value = this.RD13;
                    cmd.Parameters.Add("@rd14", OleDbType.TinyInt).Value = this.RD14;
                    cmd.Parameters.Add("@rd15", OleDbType.TinyInt).Value = this.RD15;
                    cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = NursingHome.LTCFID;
                    cmd.Parameters.Add("@resident_id", OleDbType.Integer).Value = ResidentID;
                    cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = PointPrevalenceStudy.PPSStudyDate.Date;

                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Ward number, bound as Integer by both InsertDB and UpdateDB.
        /// </summary>
        public short WardId
        {
            get { return _WardId; }
            set { _WardId = value; }
        }

        /// <summary>
        /// The RD properties are plain holders with no range checks; any limit applies only when
        /// InsertDB or UpdateDB binds them.
        /// </summary>
        public short RD01
        {
            get { return _RD01; }
            set { _RD01 = value; }
        }

        public short RD02
        {
            get { return _RD02; }
            set { _RD02 = value; }
        }

        public short RD03
        {
            get { return _RD03; }
            set { _RD03 = value; }
        }

        public short RD04
        {
            get { return _RD04; }
            set { _RD04 = value; }
        }

        public short RD05
        {
            get { return _RD05; }
            set { _RD05 = value; }
        }

        public short RD06
        {
            get { return _RD06; }
            set { _RD06 = value; }
        }

        public short RD07
        {
            get { return _RD07; }
            set { _RD07 = value; }
        }

        public short RD08
        {
            get { return _RD08; }
            set { _RD08 = value; }
        }

        public short RD09
        {
            get { return _RD09; }
            set { _RD09 = value; }
        }

        public short RD10
        {
            get { return _RD10; }
            set { _RD10 = value; }
        }

        public short RD11
        {
            get { return _RD11; }
            set { _RD11 = value; }
        }

        public short RD12
        {
            get { return _RD12; }
            set { _RD12 = value; }
        }

        public short RD13
        {
            get { return _RD13; }
            set { _RD13 = value; }
        }

        public short RD14
        {
            get { return _RD14; }
            set { _RD14 = value; }
        }

        public short RD15
        {
            get { return _RD15; }
            set { _RD15 = value; }
        }
    }
}
