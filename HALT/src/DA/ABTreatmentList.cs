/*
 * Turns each row returned by the SelectResidentAntibiotic procedure into one ABTreatment, in the
 * order the reader yields them, and then calls GetIsolatedMicroorganism on that treatment before
 * adding it to the list. Only the LTCFID of the given NursingHome is read. The connection is
 * closed when the using block ends, including when a cast fails partway through.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data.OleDb;

namespace HALT.DA
{
    public class ABTreatmentList
    {
        #region Methods
        /// <summary>
        /// Reads every antibiotic treatment of one resident of a facility from HALT.mdb in the
        /// startup folder, each with its isolated microorganisms. It returns an empty list when no
        /// row matches.
        /// </summary>
        public static ArrayList GetABTreatments(short residentId, NursingHome nursingHome)
        {
            ArrayList abTreatments = new ArrayList();

            String halt = System.Windows.Forms.Application.StartupPath + "\\HALT.mdb";
            using (OleDbConnection conn = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + halt + ";Jet OLEDB:Database Password=<database-password>;"))
            {
                OleDbCommand cmd = new OleDbCommand("SelectResidentAntibiotic");
                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                // OLE DB binds these parameters by position, not by name, so their order must
                // match the parameter list of the procedure.
                cmd.Parameters.Add("@resident_id", OleDbType.Integer).Value = residentId;
                cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = nursingHome.LTCFID;

                conn.Open();

                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    ABTreatment abt = new ABTreatment();
                    // Each unboxing cast needs the column to arrive as exactly a 16-bit integer. A
                    // null field or another type throws InvalidCastException, and that ends the
                    // whole read. ltcf_id is unboxed as short first and only then widened to int.
                    abt.Resident = new Resident((short)dr["resident_id"]);
                    abt.NursingHome = new NursingHome((int)(short)dr["ltcf_id"]);
                    abt.PPSDate = new PointPrevalenceStudy((DateTime)dr["pps_date"]);
                    // Text columns go through ToString, so a null field becomes an empty string
                    // instead of throwing.
                    abt.ABT01 = dr["abt01"].ToString();
                    abt.ABT04 = (short)dr["abt04"];
                    abt.ABT05 = (short)dr["abt05"];
                    abt.ABT06 = (short)dr["abt06"];
                    abt.ABT07 = (short)dr["abt07"];
                    abt.ABT08 = (short)dr["abt08"];
                    abt.ABT09 = (short)dr["abt09"];
                    abt.ABT10 = dr["abt10"].ToString();
                    abt.ABT11 = (short)dr["abt11"];
                    abt.ABT12 = dr["abt12"].ToString();
                    abt.ABT13 = (short)dr["abt13"];
                    abt.GetIsolatedMicroorganism();

                    abTreatments.Add(abt);
                }
            }

            return abTreatments;
        }

        #endregion
    }
}
