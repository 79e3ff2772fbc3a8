/*
 * Stores one nursing home's institutional questionnaire answers (106 short values) in the HALT.mdb
 * Access file beside the executable, and reads them back. GetInstance asks the InstitutionalExist
 * query whether anything is stored for the nursing home's LTCFID; if so, it fills a new object
 * through Select, which copies each non-null column by name. Update opens a transaction and keeps
 * it in _Transaction, then calls Delete and UpdateDB. While that field is set, both run their
 * commands on the transaction's connection, so the removal and the new row commit or roll back
 * together. Insert calls UpdateDB alone, and the insert binds its 108 parameters by position
 * rather than by name.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;

namespace HALT.DA
{
    /// <summary>
    /// Holds one nursing home's answers to the institutional questionnaire, one short per question
    /// code, together with the nursing home and the study it belongs to. GetInstance loads an
    /// existing record, Insert adds one, Update replaces one, and Delete removes it.
    /// </summary>
    public class Institutional
    {
        #region fields
        /// <summary>
        /// Delete and UpdateDB read LTCFID from this field. GetInstance and Select use the nursing
        /// home passed to them as an argument, which in GetInstance is the same object that ends up
        /// stored here.
        /// </summary>
        private NursingHome _NursingHome;
        /// <summary>
        /// Backing store for PointPrevalenceStudy. Only that property's setter assigns it, and only
        /// UpdateDB reads it, so it has no effect on loading or deleting.
        /// </summary>
        private PointPrevalenceStudy _PPSDate;
        /// <summary>
        /// Answer fields start here. As value-type shorts they begin at 0 in every new object, and
        /// nothing in the class can mark one as unanswered. Select and UpdateDB both treat 0 as an
        /// ordinary value, so a question never set is saved as 0.
        /// </summary>
        private short _GI01;
        private short _GI06;
        private short _GI07;
        private short _GI08;
        /// <summary>
        /// The sixteen DD answers are declared, read in Select and sent by UpdateDB in one and the
        /// same order. Unlike the ICP16 to ICP18 and ABP0411 answers further down, this group lines
        /// up in all three places.
        /// </summary>
        private short _DD01;
        private short _DD02;
        private short _DD03;
        private short _DD04;
        private short _DD05;
        private short _DD06;
        private short _DD07;
        private short _DD08;
        private short _DD09;
        private short _DD10;
        private short _DD11;
        private short _DD12;
        private short _DD13;
        private short _DD14;
        private short _DD15;
        private short _DD16;
        /// <summary>
        /// MC01 and MC03 open the MC answers. Through MC07 and MC08 they keep one order across the
        /// declarations, Select and the insert.
        /// </summary>
        private short _MC01;
        private short _MC03;
        /// <summary>
        /// The twelve MC06 subanswers run from MC0601 to MC0612 without a break, in the same order
        /// in Select and in the insert.
        /// </summary>
        private short _MC0601;
        private short _MC0602;
        private short _MC0603;
        private short _MC0604;
        private short _MC0605;
        private short _MC0606;
        private short _MC0607;
        private short _MC0608;
        private short _MC0609;
        private short _MC0610;
        private short _MC0611;
        private short _MC0612;
        private short _MC07;
        private short _MC08;
        private short _ICP01;
        private short _ICP0201;
        private short _ICP0202;
        /// <summary>
        /// The twelve ICP07 subanswers also keep this declared order in both Select and the insert,
        /// so adding or removing one shifts every later insert slot by one.
        /// </summary>
        private short _ICP0701;
        private short _ICP0702;
        private short _ICP0703;
        private short _ICP0704;
        private short _ICP0705;
        private short _ICP0706;
        private short _ICP0707;
        private short _ICP0708;
        private short _ICP0709;
        private short _ICP0710;
        private short _ICP0711;
        private short _ICP0712;
        private short _ICP08;
        private short _ICP09;
        private short _ICP10;
        private short _ICP1101;
        private short _ICP1102;
        private short _ICP1103;
        private short _ICP1104;
        private short _ICP1105;
        private short _ICP12;
        private short _ICP1501;
        private short _ICP1502;
        private short _ICP1503;
        private short _ICP1504;
        /// <summary>
        /// ICP13 and ICP14 follow ICP1504 here and in Select. In the insert, however, ICP16 sits
        /// between ICP1504 and ICP13, so these two are not next to the ICP15 group there.
        /// </summary>
        private short _ICP13;
        private short _ICP14;
        /// <summary>
        /// In the insert the ABP group comes after the ICP17 and ICP18 answers, which are declared
        /// much further down. The declaration order here is therefore not a guide to the parameter
        /// order.
        /// </summary>
        private short _ABP02;
        private short _ABP0301;
        private short _ABP0302;
        private short _ABP0303;
        private short _ABP0304;
        private short _ABP0305;
        private short _ABP0306;
        private short _ABP0307;
        private short _ABP0308;
        /// <summary>
        /// ABP0401 to ABP0410 are followed in the insert by ABP0411, which is declared at the very
        /// end of the field list rather than here.
        /// </summary>
        private short _ABP0401;
        private short _ABP0402;
        private short _ABP0403;
        private short _ABP0404;
        private short _ABP0405;
        private short _ABP0406;
        private short _ABP0407;
        private short _ABP0408;
        private short _ABP0409;
        private short _ABP0410;
        private short _ABP0501;
        private short _ABP0502;
        private short _ABP0503;
        private short _ABP06;
        private short _ABP07;
        private short _ABP08;
        /// <summary>
        /// The DC answers close the insert's parameter list, with DC07 as the final value sent. In
        /// Select, though, more columns are read after them.
        /// </summary>
        private short _DC0601;
        private short _DC0602;
        private short _DC0603;
        private short _DC07;
        /// <summary>
        /// ICP16, ICP1701 to ICP1704 and ICP1801 to ICP1805 are declared after DC07 and read after
        /// dc07 in Select. The insert, however, sends them in the middle of the ICP answers, ahead
        /// of every ABP value.
        /// </summary>
        private short _ICP16;
        private short _ICP1701;
        private short _ICP1702;
        private short _ICP1703;
        private short _ICP1704;
        private short _ICP1801;
        private short _ICP1802;
        private short _ICP1803;
        private short _ICP1804;
        private short _ICP1805;
        /// <summary>
        /// ABP0411 is the last answer field and the last column Select reads, yet in the insert it
        /// directly follows ABP0410.
        /// </summary>
        private short _ABP0411;
        /// <summary>
        /// Set only inside Update, between BeginTransaction and its finally block. While it is
        /// non-null, Delete and UpdateDB build their commands on its connection, so any Delete or
        /// Insert call on this object in that window also joins the transaction.
        /// </summary>
        private OleDbTransaction _Transaction;
#endregion

        #region Constructor
        /// <summary>
        /// Only the nursing home is set here. The study must be assigned separately before saving,
        /// and all answers start at 0 until they are set or loaded.
        /// </summary>
        public Institutional(NursingHome NursingHome)
        {
            // Goes through the property setter, which only stores the value. A null nursing home
            // is accepted here and fails later, in whichever method first reads LTCFID from it.
            this.NursingHome = NursingHome;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Plain get and set with no null check. Select does not read pps_date, so this setter is
        /// the only way an object, loaded or new, learns which study it is saved under.
        /// </summary>
        public PointPrevalenceStudy PointPrevalenceStudy
        {
            // The backing field is named for the study date but holds the whole study object;
            // UpdateDB uses only its PPSStudyDate.
            get{return _PPSDate;}
            set{_PPSDate = value;}
        }

        /// <summary>
        /// Plain get and set. Replacing the nursing home after construction moves the next Delete,
        /// Insert or Update to the new LTCFID while keeping the current answers. For example,
        /// Update would then remove the new nursing home's rows and store these answers for it.
        /// </summary>
        public NursingHome NursingHome
        {
            get { return _NursingHome; }
            set { _NursingHome = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Loads the stored answers for one nursing home. InstitutionalExist is asked first, and
        /// only a nonzero first column of its first row leads to a loaded object. A zero value
        /// raises InstitutionalException, so callers use that exception to mean "nothing stored
        /// yet" and start a new questionnaire instead.
        /// </summary>
        public static Institutional GetInstance( NursingHome NursingHome)
        {
            // The database file is looked up next to the running executable, so moving the program
            // without HALT.mdb, or starting it from a shortcut with another working folder, does
            // not change where the file is expected. Application.StartupPath is used rather than
            // the current directory for that reason.
            string db_location = Application.StartupPath + "\\HALT.mdb";
            // The Jet 4.0 provider exists only as a 32-bit component, so the process must run as
            // 32-bit for this connection to open.
            using (OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + db_location + ";" + "Jet OLEDB:Database Password=<DB_PASSWORD>;"))
            {
                // The command is created without a connection, which is attached on the next line;
                // that has to happen before ExecuteReader runs.
                OleDbCommand cmd = new OleDbCommand("InstitutionalExist");
                cmd.Connection = conn;
                // LTCFID is the only key used to find the record; the study date plays no part in
                // the existence check.
                cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = NursingHome.LTCFID;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                // The parameter is already in place when the connection opens. GetInstance has no
                // catch of its own, so a file that cannot be opened surfaces here as an
                // OleDbException straight to the caller, not as InstitutionalException.
                conn.Open();
                // The reader's first row must exist. Read is called without checking its result,
                // so a query that returns no rows makes rdr[0] throw rather than reach the zero
                // branch.
                OleDbDataReader rdr = cmd.ExecuteReader();
                rdr.Read();
                // The first column is unboxed straight to int, so InstitutionalExist must return a
                // 32-bit integer (for example a Count). A 16-bit or floating value would throw
                // InvalidCastException here. Any nonzero count, including more than one row,
                // counts as existing.
                if (((int)rdr[0]).CompareTo(0)!=0)
                {
                    // Built from the same NursingHome that was just queried, so the loaded
                    // object's later Delete and Update target the rows whose existence was
                    // confirmed.
                    Institutional inst = new Institutional( NursingHome);
                    // Select opens its own second connection while this one is still open inside
                    // the using block, so the database file must allow two connections from the
                    // same process at once.
                    inst.Select(NursingHome);
                    // Only the answers come back; the stored pps_date is not read into the object.
                    // The connection is closed as the using block exits, after Select has already
                    // finished with its own.
                    return inst;
                }
                else
                    throw new InstitutionalException();
            }

        }

        /// <summary>
        /// Copies the saved answers of one nursing home into this object's fields. When
        /// SelectInstitutional returns no rows, nothing is assigned and every answer keeps the
        /// value it already had, which is 0 for a freshly built object. When several rows come
        /// back, only the first is read.
        /// </summary>
        void Select(NursingHome NursingHome)
        {
            // Any failure reaches the caller with its type unchanged: InvalidCastException from a
            // column of the wrong type, IndexOutOfRangeException from a misnamed column, or
            // OleDbException from the query. GetInstance passes it on as is rather than turning it
            // into InstitutionalException.
            try
            {
                // Each of the five methods that reach the database builds this same path and
                // connection string on its own. A change to the file name, provider or connection
                // options has to be made in every copy, or the methods will reach different files.
                string db_location = Application.StartupPath + "\\HALT.mdb";
                using (OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + db_location + ";" + "Jet OLEDB:Database Password=<DB_PASSWORD>;"))
                {
                    // SelectInstitutional receives only the LTCFID. If rows for several studies
                    // exist, the query decides which comes first, and only that one is loaded.
                    OleDbCommand cmd = new OleDbCommand("SelectInstitutional", conn);
                    conn.Open();
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    // Parameters are added after the connection is opened. Only their order
                    // relative to each other matters to OleDb, not when they are added.
                    cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = NursingHome.LTCFID;
                    // ExecuteReader runs SelectInstitutional once. The reader stays open while all
                    // properties are filled and is closed together with the connection when the
                    // using block ends.
                    OleDbDataReader rdr = cmd.ExecuteReader();
                    // HasRows is checked so an empty result leaves the object with default answers
                    // instead of failing on the first column access.
                    if (rdr.HasRows)
                    {
                        // Because HasRows was true, this Read moves onto the first row before any
                        // column is touched.
                        rdr.Read();
                        // Every answer column is unboxed directly to short, so each must be a
                        // 16-bit integer column in the database. A column of any other numeric
                        // type throws InvalidCastException even when the value would fit. A DBNull
                        // column is skipped and the field keeps its previous value, so after
                        // loading, 0 stands both for a stored 0 and for an empty column.
                        if (!rdr["gi01"].Equals(System.DBNull.Value)) this.GI01 = (short)rdr["gi01"];
                        if (!rdr["gi06"].Equals(System.DBNull.Value)) this.GI06 = (short)rdr["gi06"];
                        if (!rdr["gi07"].Equals(System.DBNull.Value)) this.GI07 = (short)rdr["gi07"];
                        if (!rdr["gi08"].Equals(System.DBNull.Value)) this.GI08 = (short)rdr["gi08"];
                        if (!rdr["dd01"].Equals(System.DBNull.Value)) this.DD01 = (short)rdr["dd01"];
                        if (!rdr["dd02"].Equals(System.DBNull.Value)) this.DD02 = (short)rdr["dd02"];
                        if (!rdr["dd03"].Equals(System.DBNull.Value)) this.DD03 = (short)rdr["dd03"];
                        if (!rdr["dd04"].Equals(System.DBNull.Value)) this.DD04 = (short)rdr["dd04"];
                        if (!rdr["dd05"].Equals(System.DBNull.Value)) this.DD05 = (short)rdr["dd05"];
                        if (!rdr["dd06"].Equals(System.DBNull.Value)) this.DD06 = (short)rdr["dd06"];
                        if (!rdr["dd07"].Equals(System.DBNull.Value)) this.DD07 = (short)rdr["dd07"];
                        if (!rdr["dd08"].Equals(System.DBNull.Value)) this.DD08 = (short)rdr["dd08"];
                        if (!rdr["dd09"].Equals(System.DBNull.Value)) this.DD09 = (short)rdr["dd09"];
                        if (!rdr["dd10"].Equals(System.DBNull.Value)) this.DD10 = (short)rdr["dd10"];
                        if (!rdr["dd11"].Equals(System.DBNull.Value)) this.DD11 = (short)rdr["dd11"];
                        if (!rdr["dd12"].Equals(System.DBNull.Value)) this.DD12 = (short)rdr["dd12"];
                        if (!rdr["dd13"].Equals(System.DBNull.Value)) this.DD13 = (short)rdr["dd13"];
                        if (!rdr["dd14"].Equals(System.DBNull.Value)) this.DD14 = (short)rdr["dd14"];
                        if (!rdr["dd15"].Equals(System.DBNull.Value)) this.DD15 = (short)rdr["dd15"];
                        if (!rdr["dd16"].Equals(System.DBNull.Value)) this.DD16 = (short)rdr["dd16"];
                        // Column names are written in lower case while the properties are upper
                        // case. The reader's name lookup falls back to a case-insensitive match,
                        // but a name that matches no column at all throws IndexOutOfRangeException
                        // and stops loading partway.
                        if (!rdr["mc01"].Equals(System.DBNull.Value)) this.MC01 = (short)rdr["mc01"];
                        if (!rdr["mc03"].Equals(System.DBNull.Value)) this.MC03 = (short)rdr["mc03"];
                        if (!rdr["mc0601"].Equals(System.DBNull.Value)) this.MC0601 = (short)rdr["mc0601"];
                        if (!rdr["mc0602"].Equals(System.DBNull.Value)) this.MC0602 = (short)rdr["mc0602"];
                        if (!rdr["mc0603"].Equals(System.DBNull.Value)) this.MC0603 = (short)rdr["mc0603"];
                        if (!rdr["mc0604"].Equals(System.DBNull.Value)) this.MC0604 = (short)rdr["mc0604"];
                        if (!rdr["mc0605"].Equals(System.DBNull.Value)) this.MC0605 = (short)rdr["mc0605"];
                        if (!rdr["mc0606"].Equals(System.DBNull.Value)) this.MC0606 = (short)rdr["mc0606"];
                        if (!rdr["mc0607"].Equals(System.DBNull.Value)) this.MC0607 = (short)rdr["mc0607"];
                        if (!rdr["mc0608"].Equals(System.DBNull.Value)) this.MC0608 = (short)rdr["mc0608"];
                        if (!rdr["mc0609"].Equals(System.DBNull.Value)) this.MC0609 = (short)rdr["mc0609"];
                        if (!rdr["mc0610"].Equals(System.DBNull.Value)) this.MC0610 = (short)rdr["mc0610"];
                        if (!rdr["mc0611"].Equals(System.DBNull.Value)) this.MC0611 = (short)rdr["mc0611"];
                        if (!rdr["mc0612"].Equals(System.DBNull.Value)) this.MC0612 = (short)rdr["mc0612"];
                        if (!rdr["mc07"].Equals(System.DBNull.Value)) this.MC07 = (short)rdr["mc07"];
                        if (!rdr["mc08"].Equals(System.DBNull.Value)) this.MC08 = (short)rdr["mc08"];
                        if (!rdr["icp01"].Equals(System.DBNull.Value)) this.ICP01 = (short)rdr["icp01"];
                        if (!rdr["icp0201"].Equals(System.DBNull.Value)) this.ICP0201 = (short)rdr["icp0201"];
                        if (!rdr["icp0202"].Equals(System.DBNull.Value)) this.ICP0202 = (short)rdr["icp0202"];
                        if (!rdr["icp0701"].Equals(System.DBNull.Value)) this.ICP0701 = (short)rdr["icp0701"];
                        if (!rdr["icp0702"].Equals(System.DBNull.Value)) this.ICP0702 = (short)rdr["icp0702"];
                        if (!rdr["icp0703"].Equals(System.DBNull.Value)) this.ICP0703 = (short)rdr["icp0703"];
                        if (!rdr["icp0704"].Equals(System.DBNull.Value)) this.ICP0704 = (short)rdr["icp0704"];
                        if (!rdr["icp0705"].Equals(System.DBNull.Value)) this.ICP0705 = (short)rdr["icp0705"];
                        if (!rdr["icp0706"].Equals(System.DBNull.Value)) this.ICP0706 = (short)rdr["icp0706"];
                        if (!rdr["icp0707"].Equals(System.DBNull.Value)) this.ICP0707 = (short)rdr["icp0707"];
                        if (!rdr["icp0708"].Equals(System.DBNull.Value)) this.ICP0708 = (short)rdr["icp0708"];
                        if (!rdr["icp0709"].Equals(System.DBNull.Value)) this.ICP0709 = (short)rdr["icp0709"];
                        if (!rdr["icp0710"].Equals(System.DBNull.Value)) this.ICP0710 = (short)rdr["icp0710"];
                        if (!rdr["icp0711"].Equals(System.DBNull.Value)) this.ICP0711 = (short)rdr["icp0711"];
                        if (!rdr["icp0712"].Equals(System.DBNull.Value)) this.ICP0712 = (short)rdr["icp0712"];
                        if (!rdr["icp08"].Equals(System.DBNull.Value)) this.ICP08 = (short)rdr["icp08"];
                        if (!rdr["icp09"].Equals(System.DBNull.Value)) this.ICP09 = (short)rdr["icp09"];
                        if (!rdr["icp10"].Equals(System.DBNull.Value)) this.ICP10 = (short)rdr["icp10"];
                        if (!rdr["icp1101"].Equals(System.DBNull.Value)) this.ICP1101 = (short)rdr["icp1101"];
                        if (!rdr["icp1102"].Equals(System.DBNull.Value)) this.ICP1102 = (short)rdr["icp1102"];
                        if (!rdr["icp1103"].Equals(System.DBNull.Value)) this.ICP1103 = (short)rdr["icp1103"];
                        if (!rdr["icp1104"].Equals(System.DBNull.Value)) this.ICP1104 = (short)rdr["icp1104"];
                        if (!rdr["icp1105"].Equals(System.DBNull.Value)) this.ICP1105 = (short)rdr["icp1105"];
                        if (!rdr["icp12"].Equals(System.DBNull.Value)) this.ICP12 = (short)rdr["icp12"];
                        if (!rdr["icp1501"].Equals(System.DBNull.Value)) this.ICP1501 = (short)rdr["icp1501"];
                        if (!rdr["icp1502"].Equals(System.DBNull.Value)) this.ICP1502 = (short)rdr["icp1502"];
                        if (!rdr["icp1503"].Equals(System.DBNull.Value)) this.ICP1503 = (short)rdr["icp1503"];
                        if (!rdr["icp1504"].Equals(System.DBNull.Value)) this.ICP1504 = (short)rdr["icp1504"];
                        if (!rdr["icp13"].Equals(System.DBNull.Value)) this.ICP13 = (short)rdr["icp13"];
                        if (!rdr["icp14"].Equals(System.DBNull.Value)) this.ICP14 = (short)rdr["icp14"];
                        // Each column is handled on its own line. A DBNull in one answer leaves
                        // only that property unchanged and does not stop the later ones from
                        // loading.
                        if (!rdr["abp02"].Equals(System.DBNull.Value)) this.ABP02 = (short)rdr["abp02"];
                        if (!rdr["abp0301"].Equals(System.DBNull.Value)) this.ABP0301 = (short)rdr["abp0301"];
                        if (!rdr["abp0302"].Equals(System.DBNull.Value)) this.ABP0302 = (short)rdr["abp0302"];
                        if (!rdr["abp0303"].Equals(System.DBNull.Value)) this.ABP0303 = (short)rdr["abp0303"];
                        if (!rdr["abp0304"].Equals(System.DBNull.Value)) this.ABP0304 = (short)rdr["abp0304"];
                        if (!rdr["abp0305"].Equals(System.DBNull.Value)) this.ABP0305 = (short)rdr["abp0305"];
                        if (!rdr["abp0306"].Equals(System.DBNull.Value)) this.ABP0306 = (short)rdr["abp0306"];
                        if (!rdr["abp0307"].Equals(System.DBNull.Value)) this.ABP0307 = (short)rdr["abp0307"];
                        if (!rdr["abp0308"].Equals(System.DBNull.Value)) this.ABP0308 = (short)rdr["abp0308"];
                        if (!rdr["abp0401"].Equals(System.DBNull.Value)) this.ABP0401 = (short)rdr["abp0401"];
                        if (!rdr["abp0402"].Equals(System.DBNull.Value)) this.ABP0402 = (short)rdr["abp0402"];
                        if (!rdr["abp0403"].Equals(System.DBNull.Value)) this.ABP0403 = (short)rdr["abp0403"];
                        if (!rdr["abp0404"].Equals(System.DBNull.Value)) this.ABP0404 = (short)rdr["abp0404"];
                        if (!rdr["abp0405"].Equals(System.DBNull.Value)) this.ABP0405 = (short)rdr["abp0405"];
                        if (!rdr["abp0406"].Equals(System.DBNull.Value)) this.ABP0406 = (short)rdr["abp0406"];
                        if (!rdr["abp0407"].Equals(System.DBNull.Value)) this.ABP0407 = (short)rdr["abp0407"];
                        if (!rdr["abp0408"].Equals(System.DBNull.Value)) this.ABP0408 = (short)rdr["abp0408"];
                        if (!rdr["abp0409"].Equals(System.DBNull.Value)) this.ABP0409 = (short)rdr["abp0409"];
                        if (!rdr["abp0410"].Equals(System.DBNull.Value)) this.ABP0410 = (short)rdr["abp0410"];
                        if (!rdr["abp0501"].Equals(System.DBNull.Value)) this.ABP0501 = (short)rdr["abp0501"];
                        if (!rdr["abp0502"].Equals(System.DBNull.Value)) this.ABP0502 = (short)rdr["abp0502"];
                        if (!rdr["abp0503"].Equals(System.DBNull.Value)) this.ABP0503 = (short)rdr["abp0503"];
                        if (!rdr["abp06"].Equals(System.DBNull.Value)) this.ABP06 = (short)rdr["abp06"];
                        if (!rdr["abp07"].Equals(System.DBNull.Value)) this.ABP07 = (short)rdr["abp07"];
                        if (!rdr["abp08"].Equals(System.DBNull.Value)) this.ABP08 = (short)rdr["abp08"];
                        if (!rdr["dc0601"].Equals(System.DBNull.Value)) this.DC0601 = (short)rdr["dc0601"];
                        if (!rdr["dc0602"].Equals(System.DBNull.Value)) this.DC0602 = (short)rdr["dc0602"];
                        if (!rdr["dc0603"].Equals(System.DBNull.Value)) this.DC0603 = (short)rdr["dc0603"];
                        if (!rdr["dc07"].Equals(System.DBNull.Value)) this.DC07 = (short)rdr["dc07"];
                        // icp16 and the icp17 and icp18 columns are read here, after the DC
                        // answers, following the field declarations. The insert sends them much
                        // earlier, which makes no difference here because every value is fetched
                        // by name.
                        if (!rdr["icp16"].Equals(System.DBNull.Value)) this.ICP16 = (short)rdr["icp16"];
                        if (!rdr["icp1701"].Equals(System.DBNull.Value)) this.ICP1701 = (short)rdr["icp1701"];
                        if (!rdr["icp1702"].Equals(System.DBNull.Value)) this.ICP1702 = (short)rdr["icp1702"];
                        if (!rdr["icp1703"].Equals(System.DBNull.Value)) this.ICP1703 = (short)rdr["icp1703"];
                        if (!rdr["icp1704"].Equals(System.DBNull.Value)) this.ICP1704 = (short)rdr["icp1704"];
                        if (!rdr["icp1801"].Equals(System.DBNull.Value)) this.ICP1801 = (short)rdr["icp1801"];
                        if (!rdr["icp1802"].Equals(System.DBNull.Value)) this.ICP1802 = (short)rdr["icp1802"];
                        if (!rdr["icp1803"].Equals(System.DBNull.Value)) this.ICP1803 = (short)rdr["icp1803"];
                        if (!rdr["icp1804"].Equals(System.DBNull.Value)) this.ICP1804 = (short)rdr["icp1804"];
                        if (!rdr["icp1805"].Equals(System.DBNull.Value)) this.ICP1805 = (short)rdr["icp1805"];
                        // abp0411 is read last here but sent right after abp0410 in the insert.
                        // Column order in the reader does not matter because values are fetched by
                        // name, unlike the positional insert parameters.
                        if (!rdr["abp0411"].Equals(System.DBNull.Value)) this.ABP0411 = (short)rdr["abp0411"];

                    }
                }
            }
            catch (Exception e)
            {
                // Rethrowing with throw e resets the stack trace to this line, so a caller sees
                // this method rather than the failing OleDb call as the origin.
                throw e;
            }
        }

        /// <summary>
        /// Saves the current answers as the single stored row for this nursing home, replacing
        /// whatever was there. Both steps key only on NursingHome.LTCFID, so the answers of one
        /// nursing home are treated as one row regardless of study date.
        /// </summary>
        public void Update()
        {
            // The outer catch sees failures from opening the connection and from BeginTransaction.
            // It also receives anything the inner catch rethrows after its rollback.
            try
            {
                // Update saves by removing the nursing home's existing row and then inserting a
                // fresh one from the current property values. Both run inside one transaction on
                // a shared connection, so if the insert throws, the delete is rolled back and the
                // previously stored answers remain.
                string db_location = Application.StartupPath + "\\HALT.mdb";
                // This connection owns the transaction. Delete and UpdateDB each open a connection
                // of their own, but while _Transaction is set they run their commands on
                // _Transaction.Connection, which is this one.
                using (OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + db_location + ";" + "Jet OLEDB:Database Password=<DB_PASSWORD>;"))
                {
                    // A transaction can only begin on an open connection, so Open has to come
                    // before BeginTransaction.
                    conn.Open();
                    // Setting the field before calling Delete is what moves both commands onto the
                    // transaction. Without it, each would commit at once on its own connection,
                    // and a failed insert would leave the old row already gone.
                    _Transaction = conn.BeginTransaction();
                    try
                    {
                        // Delete must come first. It removes every row with this LTCFID, so
                        // running it after UpdateDB would remove the newly inserted row together
                        // with the old one.
                        Delete();
                        UpdateDB();
                        // Only at Commit do the removal and the new row become one visible change;
                        // a failure before this line reverts both.
                        _Transaction.Commit();
                    }
                    catch
                    {
                        // A failure from Commit itself also lands in this catch, and Rollback is
                        // then called on that same transaction.
                        _Transaction.Rollback();
                        throw;
                    }
                    finally
                    {
                        // Cleared on success and on failure alike, so later Delete or Insert calls
                        // on this object go back to their own connections instead of reaching for
                        // a finished transaction.
                        _Transaction = null;
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Writes the current answers as a new row without removing earlier ones and without
        /// opening a transaction. Outside an Update in progress, UpdateDB therefore runs on its own
        /// connection and commits at once.
        /// </summary>
        public void Insert()
        {
            try
            {
                // Insert runs only the insert without deleting first. Whether a second call for
                // the same LTCFID adds another row or is rejected depends on the table, not on
                // this class; Update is the path that replaces an existing row.
                UpdateDB();
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// Removes every stored institutional row whose ltcf_id matches this nursing home. It is
        /// public, so a caller can clear the answers without writing new ones. A matching count of
        /// zero is not an error; ExecuteNonQuery just affects no rows.
        /// </summary>
        public void Delete()
        {
            try
            {
                string db_location = Application.StartupPath + "\\HALT.mdb";
                using (OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;"
                    + "Data Source=" + db_location + ";"
            + "Jet OLEDB:Database Password=<DB_PASSWORD>;"))
                {
                    // The connection is opened before the command is built; the using block closes
                    // it even when ExecuteNonQuery throws.
                    conn.Open();
                    // Outside Update this uses the connection just opened, and the delete takes
                    // effect at once. Inside Update it joins the transaction and lasts only if
                    // Update commits.
                    OleDbCommand cmd = _Transaction != null ? new OleDbCommand("DeleteInstitutional", _Transaction.Connection, _Transaction) : new OleDbCommand("DeleteInstitutional", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // NursingHome must be set; a null nursing home throws here after the
                    // connection has already been opened.
                    cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = this.NursingHome.LTCFID;
                    // The count of affected rows is discarded, so the caller cannot tell whether a
                    // stored row existed.
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// Writes all answers as one new row through the InsertInstitutional query. Values are read
        /// from the properties at call time, so anything not loaded or set is stored as 0 rather
        /// than as an empty column, since the short fields cannot hold null.
        /// </summary>
        void UpdateDB()
        {
            // Failures are rethrown. Inside Update, an OleDbException from the insert therefore
            // reaches the inner catch there, and the preceding delete is rolled back.
            try
            {
                string db_location = Application.StartupPath + "\\HALT.mdb";
                using (OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + db_location + ";" + "Jet OLEDB:Database Password=<DB_PASSWORD>;"))
                {
                    // Within Update the command runs on the shared transaction together with
                    // Delete; otherwise it uses this connection on its own.
                    conn.Open();
                    // OleDb binds stored-procedure parameters by position, not by name, so the Add
                    // calls below must stay in the exact order of the parameters declared in
                    // InsertInstitutional. The names are only labels. Moving a line, or inserting
                    // a new question anywhere but its matching slot, silently writes answers into
                    // the wrong columns. For example, @icp16 is added after @icp1504 and before
                    // @icp13, which differs from the field order in this class. That position is
                    // what the query receives.
                    OleDbCommand cmd = _Transaction != null ? new OleDbCommand("InsertInstitutional", _Transaction.Connection, _Transaction) : new OleDbCommand("InsertInstitutional", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // PointPrevalenceStudy is never set by the constructor or by GetInstance, so a
                    // caller must assign it before Insert or Update. If it is still null, this
                    // line throws before anything is written. The .Date part drops the time of
                    // day, so every save for the same study day sends the same date value no
                    // matter when in the day the study date was set.
                    cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = this.PointPrevalenceStudy.PPSStudyDate.Date;
                    // The ltcf_id is what Delete and Select match on later, so it must equal the
                    // LTCFID used when the row is read back or replaced.
                    cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = this.NursingHome.LTCFID;
                    // Each short is sent as OleDbType.Integer, a 32-bit type, so every value from
                    // -32768 to 32767 passes without loss. Reading it back through Select still
                    // requires the column itself to be 16-bit.
                    cmd.Parameters.Add("@gi01", OleDbType.Integer).Value = this.GI01;
                    // The four GI answers are parameters 3 to 6 of 108, following pps_date and
                    // ltcf_id as 1 and 2. The remaining 106 slots hold one answer each.
                    cmd.Parameters.Add("@gi06", OleDbType.Integer).Value = this.GI06;
                    cmd.Parameters.Add("@gi07", OleDbType.Integer).Value = this.GI07;
                    cmd.Parameters.Add("@gi08", OleDbType.Integer).Value = this.GI08;
                    // DD01 to DD16 are parameters 7 to 22. For example, DD05 is parameter 11:
                    // storing 3 in DD05 and calling Update writes 3 into whatever column the
                    // query's eleventh parameter fills.
                    cmd.Parameters.Add("@dd01", OleDbType.Integer).Value = this.DD01;
                    cmd.Parameters.Add("@dd02", OleDbType.Integer).Value = this.DD02;
                    cmd.Parameters.Add("@dd03", OleDbType.Integer).Value = this.DD03;
                    cmd.Parameters.Add("@dd04", OleDbType.Integer).Value = this.DD04;
                    cmd.Parameters.Add("@dd05", OleDbType.Integer).Value = this.DD05;
                    cmd.Parameters.Add("@dd06", OleDbType.Integer).Value = this.DD06;
                    cmd.Parameters.Add("@dd07", OleDbType.Integer).Value = this.DD07;
                    cmd.Parameters.Add("@dd08", OleDbType.Integer).Value = this.DD08;
                    cmd.Parameters.Add("@dd09", OleDbType.Integer).Value = this.DD09;
                    cmd.Parameters.Add("@dd10", OleDbType.Integer).Value = this.DD10;
                    cmd.Parameters.Add("@dd11", OleDbType.Integer).Value = this.DD11;
                    cmd.Parameters.Add("@dd12", OleDbType.Integer).Value = this.DD12;
                    cmd.Parameters.Add("@dd13", OleDbType.Integer).Value = this.DD13;
                    cmd.Parameters.Add("@dd14", OleDbType.Integer).Value = this.DD14;
                    cmd.Parameters.Add("@dd15", OleDbType.Integer).Value = this.DD15;
                    cmd.Parameters.Add("@dd16", OleDbType.Integer).Value = this.DD16;
                    // MC01 and MC03 are parameters 23 and 24, and MC0601 to MC0612 follow as 25 to
                    // 36.
                    cmd.Parameters.Add("@mc01", OleDbType.Integer).Value = this.MC01;
                    cmd.Parameters.Add("@mc03", OleDbType.Integer).Value = this.MC03;
                    cmd.Parameters.Add("@mc0601", OleDbType.Integer).Value = this.MC0601;
                    cmd.Parameters.Add("@mc0602", OleDbType.Integer).Value = this.MC0602;
                    cmd.Parameters.Add("@mc0603", OleDbType.Integer).Value = this.MC0603;
                    cmd.Parameters.Add("@mc0604", OleDbType.Integer).Value = this.MC0604;
                    cmd.Parameters.Add("@mc0605", OleDbType.Integer).Value = this.MC0605;
                    cmd.Parameters.Add("@mc0606", OleDbType.Integer).Value = this.MC0606;
                    cmd.Parameters.Add("@mc0607", OleDbType.Integer).Value = this.MC0607;
                    cmd.Parameters.Add("@mc0608", OleDbType.Integer).Value = this.MC0608;
                    cmd.Parameters.Add("@mc0609", OleDbType.Integer).Value = this.MC0609;
                    cmd.Parameters.Add("@mc0610", OleDbType.Integer).Value = this.MC0610;
                    cmd.Parameters.Add("@mc0611", OleDbType.Integer).Value = this.MC0611;
                    cmd.Parameters.Add("@mc0612", OleDbType.Integer).Value = this.MC0612;
                    // MC07 and MC08 are parameters 37 and 38, the last of the MC answers.
                    cmd.Parameters.Add("@mc07", OleDbType.Integer).Value = this.MC07;
                    cmd.Parameters.Add("@mc08", OleDbType.Integer).Value = this.MC08;
                    // ICP01, ICP0201 and ICP0202 are parameters 39 to 41, and the twelve ICP07
                    // answers that follow are 42 to 53.
                    cmd.Parameters.Add("@icp01", OleDbType.Integer).Value = this.ICP01;
                    cmd.Parameters.Add("@icp0201", OleDbType.Integer).Value = this.ICP0201;
                    cmd.Parameters.Add("@icp0202", OleDbType.Integer).Value = this.ICP0202;
                    cmd.Parameters.Add("@icp0701", OleDbType.Integer).Value = this.ICP0701;
                    cmd.Parameters.Add("@icp0702", OleDbType.Integer).Value = this.ICP0702;
                    cmd.Parameters.Add("@icp0703", OleDbType.Integer).Value = this.ICP0703;
                    cmd.Parameters.Add("@icp0704", OleDbType.Integer).Value = this.ICP0704;
                    cmd.Parameters.Add("@icp0705", OleDbType.Integer).Value = this.ICP0705;
                    cmd.Parameters.Add("@icp0706", OleDbType.Integer).Value = this.ICP0706;
                    cmd.Parameters.Add("@icp0707", OleDbType.Integer).Value = this.ICP0707;
                    cmd.Parameters.Add("@icp0708", OleDbType.Integer).Value = this.ICP0708;
                    cmd.Parameters.Add("@icp0709", OleDbType.Integer).Value = this.ICP0709;
                    cmd.Parameters.Add("@icp0710", OleDbType.Integer).Value = this.ICP0710;
                    cmd.Parameters.Add("@icp0711", OleDbType.Integer).Value = this.ICP0711;
                    cmd.Parameters.Add("@icp0712", OleDbType.Integer).Value = this.ICP0712;
                    // ICP08, ICP09 and ICP10 are parameters 54 to 56, and ICP1101 to ICP1105
                    // follow as 57 to 61.
                    cmd.Parameters.Add("@icp08", OleDbType.Integer).Value = this.ICP08;
                    cmd.Parameters.Add("@icp09", OleDbType.Integer).Value = this.ICP09;
                    cmd.Parameters.Add("@icp10", OleDbType.Integer).Value = this.ICP10;
                    cmd.Parameters.Add("@icp1101", OleDbType.Integer).Value = this.ICP1101;
                    cmd.Parameters.Add("@icp1102", OleDbType.Integer).Value = this.ICP1102;
                    cmd.Parameters.Add("@icp1103", OleDbType.Integer).Value = this.ICP1103;
                    cmd.Parameters.Add("@icp1104", OleDbType.Integer).Value = this.ICP1104;
                    cmd.Parameters.Add("@icp1105", OleDbType.Integer).Value = this.ICP1105;
                    // ICP12 is parameter 62, and ICP1501 to ICP1504 are 63 to 66.
                    cmd.Parameters.Add("@icp12", OleDbType.Integer).Value = this.ICP12;
                    cmd.Parameters.Add("@icp1501", OleDbType.Integer).Value = this.ICP1501;
                    cmd.Parameters.Add("@icp1502", OleDbType.Integer).Value = this.ICP1502;
                    cmd.Parameters.Add("@icp1503", OleDbType.Integer).Value = this.ICP1503;
                    cmd.Parameters.Add("@icp1504", OleDbType.Integer).Value = this.ICP1504;
                    // ICP16 is parameter 67, placed before ICP13 and ICP14 at 68 and 69. Moving it
                    // below them would shift ICP13 and ICP14 up by one slot and send all three
                    // values to the wrong columns.
                    cmd.Parameters.Add("@icp16", OleDbType.Integer).Value = this.ICP16;
                    cmd.Parameters.Add("@icp13", OleDbType.Integer).Value = this.ICP13;
                    cmd.Parameters.Add("@icp14", OleDbType.Integer).Value = this.ICP14;
                    // ICP1701 to ICP1704 are parameters 70 to 73, and ICP1801 to ICP1805 are 74 to
                    // 78. These answers therefore go out before any ABP value, even though their
                    // fields are declared after DC07.
                    cmd.Parameters.Add("@icp1701", OleDbType.Integer).Value = this.ICP1701;
                    cmd.Parameters.Add("@icp1702", OleDbType.Integer).Value = this.ICP1702;
                    cmd.Parameters.Add("@icp1703", OleDbType.Integer).Value = this.ICP1703;
                    cmd.Parameters.Add("@icp1704", OleDbType.Integer).Value = this.ICP1704;
                    cmd.Parameters.Add("@icp1801", OleDbType.Integer).Value = this.ICP1801;
                    cmd.Parameters.Add("@icp1802", OleDbType.Integer).Value = this.ICP1802;
                    cmd.Parameters.Add("@icp1803", OleDbType.Integer).Value = this.ICP1803;
                    cmd.Parameters.Add("@icp1804", OleDbType.Integer).Value = this.ICP1804;
                    cmd.Parameters.Add("@icp1805", OleDbType.Integer).Value = this.ICP1805;
                    // ABP02 is parameter 79, and ABP0301 to ABP0308 are 80 to 87.
                    cmd.Parameters.Add("@abp02", OleDbType.Integer).Value = this.ABP02;
                    cmd.Parameters.Add("@abp0301", OleDbType.Integer).Value = this.ABP0301;
                    cmd.Parameters.Add("@abp0302", OleDbType.Integer).Value = this.ABP0302;
                    cmd.Parameters.Add("@abp0303", OleDbType.Integer).Value = this.ABP0303;
                    cmd.Parameters.Add("@abp0304", OleDbType.Integer).Value = this.ABP0304;
                    cmd.Parameters.Add("@abp0305", OleDbType.Integer).Value = this.ABP0305;
                    cmd.Parameters.Add("@abp0306", OleDbType.Integer).Value = this.ABP0306;
                    cmd.Parameters.Add("@abp0307", OleDbType.Integer).Value = this.ABP0307;
                    cmd.Parameters.Add("@abp0308", OleDbType.Integer).Value = this.ABP0308;
                    // ABP0401 to ABP0410 are parameters 88 to 97.
                    cmd.Parameters.Add("@abp0401", OleDbType.Integer).Value = this.ABP0401;
                    cmd.Parameters.Add("@abp0402", OleDbType.Integer).Value = this.ABP0402;
                    cmd.Parameters.Add("@abp0403", OleDbType.Integer).Value = this.ABP0403;
                    cmd.Parameters.Add("@abp0404", OleDbType.Integer).Value = this.ABP0404;
                    cmd.Parameters.Add("@abp0405", OleDbType.Integer).Value = this.ABP0405;
                    cmd.Parameters.Add("@abp0406", OleDbType.Integer).Value = this.ABP0406;
                    cmd.Parameters.Add("@abp0407", OleDbType.Integer).Value = this.ABP0407;
                    cmd.Parameters.Add("@abp0408", OleDbType.Integer).Value = this.ABP0408;
                    cmd.Parameters.Add("@abp0409", OleDbType.Integer).Value = this.ABP0409;
                    cmd.Parameters.Add("@abp0410", OleDbType.Integer).Value = this.ABP0410;
                    // ABP0411 is parameter 98, directly after ABP0410, so the three ABP05 answers
                    // start at 99 rather than 98.
                    cmd.Parameters.Add("@abp0411", OleDbType.Integer).Value = this.ABP0411;
                    cmd.Parameters.Add("@abp0501", OleDbType.Integer).Value = this.ABP0501;
                    cmd.Parameters.Add("@abp0502", OleDbType.Integer).Value = this.ABP0502;
                    cmd.Parameters.Add("@abp0503", OleDbType.Integer).Value = this.ABP0503;
                    // ABP06, ABP07 and ABP08 are parameters 102 to 104.
                    cmd.Parameters.Add("@abp06", OleDbType.Integer).Value = this.ABP06;
                    cmd.Parameters.Add("@abp07", OleDbType.Integer).Value = this.ABP07;
                    cmd.Parameters.Add("@abp08", OleDbType.Integer).Value = this.ABP08;
                    // DC0601 to DC0603 are parameters 105 to 107, and DC07 is 108, the last. The
                    // query's parameter list has to match this count and this order for every
                    // answer to land in its own column.
                    cmd.Parameters.Add("@dc0601", OleDbType.Integer).Value = this.DC0601;
                    cmd.Parameters.Add("@dc0602", OleDbType.Integer).Value = this.DC0602;
                    cmd.Parameters.Add("@dc0603", OleDbType.Integer).Value = this.DC0603;
                    cmd.Parameters.Add("@dc07", OleDbType.Integer).Value = this.DC07;
                    // Exactly one row is inserted per call. Any constraint the table places on
                    // ltcf_id or pps_date surfaces here as an OleDbException.
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                throw e;
            }

        }



        #endregion

        #region AccessParametets
        /// <summary>
        /// Each property below is a plain wrapper for one question code with no range check, so any
        /// short value can be stored and will be written as is.
        /// </summary>
        public short GI01
        {
            get
            {
                // Returns the field directly. UpdateDB reads every answer this way when it builds
                // the command, so the value saved is the one held at the moment of the save.
                return _GI01;
            }
            set
            {
                // Stores the value as given and notifies nothing; other code sees the change only
                // by reading the property again.
                _GI01 = value;
            }
        }

        /// <summary>
        /// Like every answer property, the getter is read by UpdateDB at save time and the setter
        /// is called by Select during loading. Neither has side effects, so setting a value changes
        /// nothing in the database until Update or Insert runs.
        /// </summary>
        public short GI06
        {
            get
            {
                return _GI06;
            }
            set
            {
                _GI06 = value;
            }
        }

        public short GI07
        {
            get
            {
                return _GI07;
            }
            set
            {
                _GI07 = value;
            }
        }

        public short GI08
        {
            get
            {
                return _GI08;
            }
            set
            {
                _GI08 = value;
            }
        }

        /// <summary>
        /// A value set here reaches the database only through UpdateDB. Calling Delete alone after
        /// setting it stores nothing, and a fresh GetInstance returns the last saved value, not
        /// this one.
        /// </summary>
        public short DD01
        {
            get
            {
                return _DD01;
            }
            set
            {
                _DD01 = value;
            }
        }

        public short DD02
        {
            get
            {
                return _DD02;
            }
            set
            {
                _DD02 = value;
            }
        }

        public short DD03
        {
            get
            {
                return _DD03;
            }
            set
            {
                _DD03 = value;
            }
        }

        public short DD04
        {
            get
            {
                return _DD04;
            }
            set
            {
                _DD04 = value;
            }
        }

        public short DD05
        {
            get
            {
                return _DD05;
            }
            set
            {
                _DD05 = value;
            }
        }

        public short DD06
        {
            get
            {
                return _DD06;
            }
            set
            {
                _DD06 = value;
            }
        }

        public short DD07
        {
            get
            {
                return _DD07;
            }
            set
            {
                _DD07 = value;
            }
        }

        public short DD08
        {
            get
            {
                return _DD08;
            }
            set
            {
                _DD08 = value;
            }
        }

        public short DD09
        {
            get
            {
                return _DD09;
            }
            set
            {
                _DD09 = value;
            }
        }

        public short DD10
        {
            get
            {
                return _DD10;
            }
            set
            {
                _DD10 = value;
            }
        }

        public short DD11
        {
            get
            {
                return _DD11;
            }
            set
            {
                _DD11 = value;
            }
        }

        public short DD12
        {
            get
            {
                return _DD12;
            }
            set
            {
                _DD12 = value;
            }
        }

        public short DD13
        {
            get
            {
                return _DD13;
            }
            set
            {
                _DD13 = value;
            }
        }

        public short DD14
        {
            get
            {
                return _DD14;
            }
            set
            {
                _DD14 = value;
            }
        }

        public short DD15
        {
            get
            {
                return _DD15;
            }
            set
            {
                _DD15 = value;
            }
        }

        public short DD16
        {
            get
            {
                return _DD16;
            }
            set
            {
                _DD16 = value;
            }
        }

        /// <summary>
        /// Round trip example: with MC01 set to 2, Update sends 2 as parameter 23, and a later
        /// GetInstance for the same nursing home assigns 2 back here through the mc01 column.
        /// </summary>
        public short MC01
        {
            get
            {
                return _MC01;
            }
            set
            {
                _MC01 = value;
            }
        }

        public short MC03
        {
            get
            {
                return _MC03;
            }
            set
            {
                _MC03 = value;
            }
        }

        public short MC0601
        {
            get
            {
                return _MC0601;
            }
            set
            {
                _MC0601 = value;
            }
        }

        public short MC0602
        {
            get
            {
                return _MC0602;
            }
            set
            {
                _MC0602 = value;
            }
        }

        public short MC0603
        {
            get
            {
                return _MC0603;
            }
            set
            {
                _MC0603 = value;
            }
        }

        public short MC0604
        {
            get
            {
                return _MC0604;
            }
            set
            {
                _MC0604 = value;
            }
        }

        public short MC0605
        {
            get
            {
                return _MC0605;
            }
            set
            {
                _MC0605 = value;
            }
        }

        public short MC0606
        {
            get
            {
                return _MC0606;
            }
            set
            {
                _MC0606 = value;
            }
        }

        public short MC0607
        {
            get
            {
                return _MC0607;
            }
            set
            {
                _MC0607 = value;
            }
        }

        public short MC0608
        {
            get
            {
                return _MC0608;
            }
            set
            {
                _MC0608 = value;
            }
        }

        public short MC0609
        {
            get
            {
                return _MC0609;
            }
            set
            {
                _MC0609 = value;
            }
        }

        public short MC0610
        {
            get
            {
                return _MC0610;
            }
            set
            {
                _MC0610 = value;
            }
        }

        public short MC0611
        {
            get
            {
                return _MC0611;
            }
            set
            {
                _MC0611 = value;
            }
        }

        public short MC0612
        {
            get
            {
                return _MC0612;
            }
            set
            {
                _MC0612 = value;
            }
        }

        public short MC07
        {
            get
            {
                return _MC07;
            }
            set
            {
                _MC07 = value;
            }
        }

        public short MC08
        {
            get
            {
                return _MC08;
            }
            set
            {
                _MC08 = value;
            }
        }

        public short ICP01
        {
            get
            {
                return _ICP01;
            }
            set
            {
                _ICP01 = value;
            }
        }

        public short ICP0201
        {
            get
            {
                return _ICP0201;
            }
            set
            {
                _ICP0201 = value;
            }
        }

        public short ICP0202
        {
            get
            {
                return _ICP0202;
            }
            set
            {
                _ICP0202 = value;
            }
        }

        public short ICP0701
        {
            get
            {
                return _ICP0701;
            }
            set
            {
                _ICP0701 = value;
            }
        }

        public short ICP0702
        {
            get
            {
                return _ICP0702;
            }
            set
            {
                _ICP0702 = value;
            }
        }

        public short ICP0703
        {
            get
            {
                return _ICP0703;
            }
            set
            {
                _ICP0703 = value;
            }
        }

        public short ICP0704
        {
            get
            {
                return _ICP0704;
            }
            set
            {
                _ICP0704 = value;
            }
        }

        public short ICP0705
        {
            get
            {
                return _ICP0705;
            }
            set
            {
                _ICP0705 = value;
            }
        }

        public short ICP0706
        {
            get
            {
                return _ICP0706;
            }
            set
            {
                _ICP0706 = value;
            }
        }

        public short ICP0707
        {
            get
            {
                return _ICP0707;
            }
            set
            {
                _ICP0707 = value;
            }
        }

        public short ICP0708
        {
            get
            {
                return _ICP0708;
            }
            set
            {
                _ICP0708 = value;
            }
        }

        public short ICP0709
        {
            get
            {
                return _ICP0709;
            }
            set
            {
                _ICP0709 = value;
            }
        }

        public short ICP0710
        {
            get
            {
                return _ICP0710;
            }
            set
            {
                _ICP0710 = value;
            }
        }

        public short ICP0711
        {
            get
            {
                return _ICP0711;
            }
            set
            {
                _ICP0711 = value;
            }
        }

        public short ICP0712
        {
            get
            {
                return _ICP0712;
            }
            set
            {
                _ICP0712 = value;
            }
        }

        public short ICP08
        {
            get
            {
                return _ICP08;
            }
            set
            {
                _ICP08 = value;
            }
        }

        public short ICP09
        {
            get
            {
                return _ICP09;
            }
            set
            {
                _ICP09 = value;
            }
        }

        public short ICP10
        {
            get
            {
                return _ICP10;
            }
            set
            {
                _ICP10 = value;
            }
        }

        public short ICP1101
        {
            get
            {
                return _ICP1101;
            }
            set
            {
                _ICP1101 = value;
            }
        }

        public short ICP1102
        {
            get
            {
                return _ICP1102;
            }
            set
            {
                _ICP1102 = value;
            }
        }

        public short ICP1103
        {
            get
            {
                return _ICP1103;
            }
            set
            {
                _ICP1103 = value;
            }
        }

        public short ICP1104
        {
            get
            {
                return _ICP1104;
            }
            set
            {
                _ICP1104 = value;
            }
        }

        public short ICP1105
        {
            get
            {
                return _ICP1105;
            }
            set
            {
                _ICP1105 = value;
            }
        }

        public short ICP12
        {
            get
            {
                return _ICP12;
            }
            set
            {
                _ICP12 = value;
            }
        }

        public short ICP1501
        {
            get
            {
                return _ICP1501;
            }
            set
            {
                _ICP1501 = value;
            }
        }

        public short ICP1502
        {
            get
            {
                return _ICP1502;
            }
            set
            {
                _ICP1502 = value;
            }
        }

        public short ICP1503
        {
            get
            {
                return _ICP1503;
            }
            set
            {
                _ICP1503 = value;
            }
        }

        public short ICP1504
        {
            get
            {
                return _ICP1504;
            }
            set
            {
                _ICP1504 = value;
            }
        }

        public short ICP13
        {
            get
            {
                return _ICP13;
            }
            set
            {
                _ICP13 = value;
            }
        }

        public short ICP14
        {
            get
            {
                return _ICP14;
            }
            set
            {
                _ICP14 = value;
            }
        }

        public short ABP02
        {
            get
            {
                return _ABP02;
            }
            set
            {
                _ABP02 = value;
            }
        }

        public short ABP0301
        {
            get
            {
                return _ABP0301;
            }
            set
            {
                _ABP0301 = value;
            }
        }

        public short ABP0302
        {
            get
            {
                return _ABP0302;
            }
            set
            {
                _ABP0302 = value;
            }
        }

        public short ABP0303
        {
            get
            {
                return _ABP0303;
            }
            set
            {
                _ABP0303 = value;
            }
        }

        public short ABP0304
        {
            get
            {
                return _ABP0304;
            }
            set
            {
                _ABP0304 = value;
            }
        }

        public short ABP0305
        {
            get
            {
                return _ABP0305;
            }
            set
            {
                _ABP0305 = value;
            }
        }

        public short ABP0306
        {
            get
            {
                return _ABP0306;
            }
            set
            {
                _ABP0306 = value;
            }
        }

        public short ABP0307
        {
            get
            {
                return _ABP0307;
            }
            set
            {
                _ABP0307 = value;
            }
        }

        public short ABP0308
        {
            get
            {
                return _ABP0308;
            }
            set
            {
                _ABP0308 = value;
            }
        }

        public short ABP0401
        {
            get
            {
                return _ABP0401;
            }
            set
            {
                _ABP0401 = value;
            }
        }

        public short ABP0402
        {
            get
            {
                return _ABP0402;
            }
            set
            {
                _ABP0402 = value;
            }
        }

        public short ABP0403
        {
            get
            {
                return _ABP0403;
            }
            set
            {
                _ABP0403 = value;
            }
        }

        public short ABP0404
        {
            get
            {
                return _ABP0404;
            }
            set
            {
                _ABP0404 = value;
            }
        }

        public short ABP0405
        {
            get
            {
                return _ABP0405;
            }
            set
            {
                _ABP0405 = value;
            }
        }

        public short ABP0406
        {
            get
            {
                return _ABP0406;
            }
            set
            {
                _ABP0406 = value;
            }
        }

        public short ABP0407
        {
            get
            {
                return _ABP0407;
            }
            set
            {
                _ABP0407 = value;
            }
        }

        public short ABP0408
        {
            get
            {
                return _ABP0408;
            }
            set
            {
                _ABP0408 = value;
            }
        }

        public short ABP0409
        {
            get
            {
                return _ABP0409;
            }
            set
            {
                _ABP0409 = value;
            }
        }

        public short ABP0410
        {
            get
            {
                return _ABP0410;
            }
            set
            {
                _ABP0410 = value;
            }
        }

        public short ABP0501
        {
            get
            {
                return _ABP0501;
            }
            set
            {
                _ABP0501 = value;
            }
        }

        public short ABP0502
        {
            get
            {
                return _ABP0502;
            }
            set
            {
                _ABP0502 = value;
            }
        }

        public short ABP0503
        {
            get
            {
                return _ABP0503;
            }
            set
            {
                _ABP0503 = value;
            }
        }

        public short ABP06
        {
            get
            {
                return _ABP06;
            }
            set
            {
                _ABP06 = value;
            }
        }

        public short ABP07
        {
            get
            {
                return _ABP07;
            }
            set
            {
                _ABP07 = value;
            }
        }

        public short ABP08
        {
            get
            {
                return _ABP08;
            }
            set
            {
                _ABP08 = value;
            }
        }

        public short DC0601
        {
            get
            {
                return _DC0601;
            }
            set
            {
                _DC0601 = value;
            }
        }

        public short DC0602
        {
            get
            {
                return _DC0602;
            }
            set
            {
                _DC0602 = value;
            }
        }

        public short DC0603
        {
            get
            {
                return _DC0603;
            }
            set
            {
                _DC0603 = value;
            }
        }

        public short DC07
        {
            get
            {
                return _DC07;
            }
            set
            {
                _DC07 = value;
            }
        }

        /// <summary>
        /// ICP16 and the ICP17 and ICP18 properties are declared after DC07, like their fields.
        /// Select addresses them by column name and UpdateDB by the order of its Add calls, so
        /// their place in this list affects neither.
        /// </summary>
        public short ICP16
        {
            get
            {
                return _ICP16;
            }
            set
            {
                _ICP16 = value;
            }
        }

        public short ICP1701
        {
            get
            {
                return _ICP1701;
            }
            set
            {
                _ICP1701 = value;
            }
        }

        public short ICP1702
        {
            get
            {
                return _ICP1702;
            }
            set
            {
                _ICP1702 = value;
            }
        }

        public short ICP1703
        {
            get
            {
                return _ICP1703;
            }
            set
            {
                _ICP1703 = value;
            }
        }

        public short ICP1704
        {
            get
            {
                return _ICP1704;
            }
            set
            {
                _ICP1704 = value;
            }
        }

        public short ICP1801
        {
            get
            {
                return _ICP1801;
            }
            set
            {
                _ICP1801 = value;
            }
        }

        public short ICP1802
        {
            get
            {
                return _ICP1802;
            }
            set
            {
                _ICP1802 = value;
            }
        }

        public short ICP1803
        {
            get
            {
                return _ICP1803;
            }
            set
            {
                _ICP1803 = value;
            }
        }

        public short ICP1804
        {
            get
            {
                return _ICP1804;
            }
            set
            {
                _ICP1804 = value;
            }
        }

        public short ICP1805
        {
            get
            {
                return _ICP1805;
            }
            set
            {
                _ICP1805 = value;
            }
        }

        /// <summary>
        /// The last property. A new answer needs a field, a property, a Select line naming its
        /// column and an Add line in the exact slot the query expects; the position of the property
        /// itself does not matter.
        /// </summary>
        public short ABP0411
        {
            get
            {
                return _ABP0411;
            }
            set
            {
                _ABP0411 = value;
            }
        }

        #endregion
    }
}
