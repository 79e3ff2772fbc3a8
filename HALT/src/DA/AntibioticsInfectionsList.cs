/*
 * Reads the antibiotic-infection records of one resident at one facility on one study date from
 * the HALT.mdb Access file in the application's startup folder. A named stored query runs with
 * three parameters. Each returned row becomes a DA AntibioticInfection holding resident, facility
 * and date objects plus the raw treatment and infection texts.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data.OleDb;
using HALT.DA;

namespace HALT.DA
{
    public class AntibioticsInfectionsList
    {
        #region Methods
        public static ArrayList GetAntibioticsInfectionsList(short residentId, short ltcfid, DateTime ppsDate)
        {
            ArrayList aiInfections = new ArrayList();
           
            try
            {

            String halttraining = System.Windows.Forms.Application.StartupPath + "\\HALT.mdb";
            using (OleDbConnection conn = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + halttraining + ";Jet OLEDB:Database Password=<database-password>;"))
            { 

                    OleDbCommand cmd = new OleDbCommand("SelectResidentAntibioticInfection");
                    cmd.Connection = conn;
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    // Only the date part of ppsDate is sent, so a time of day on the argument does
                    // not affect matching.
                    cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = ppsDate.Date;
                    cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = ltcfid;
                    cmd.Parameters.Add("@resident_id", OleDbType.Integer).Value = residentId;

                    conn.Open();

                    System.Data.OleDb.OleDbDataReader dr = cmd.ExecuteReader();
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            AntibioticInfection ai = new AntibioticInfection();

                            // The unboxing casts need resident_id and ltcf_id to come back as
                            // 16-bit integers and the text columns as strings; any other type,
                            // including DBNull, throws InvalidCastException.
                            ai.Resident = new Resident((short)dr["resident_id"]);
                            ai.NursingHome = new NursingHome((int)(short)dr["ltcf_id"]);
                            ai.PPSDate = new PointPrevalenceStudy((DateTime)dr["pps_date"]);
                            ai.ABTreatment = (string)dr["abi01"];
                            ai.Infection = (string)dr["abi02"];
             
                            aiInfections.Add(ai);
                        }//end while
                    }//end if

            }//end using
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return aiInfections;
        }//end getList

        #endregion


    }
}
