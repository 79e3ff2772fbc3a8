/*
 * Stores one antibiotic-treatment and infection pair for a resident, keyed by nursing home, study
 * date and resident, in the Access database. Each method builds a Jet OLE DB connection to
 * HALT.mdb in the application's startup folder and runs a stored procedure. Callers must set
 * NursingHome, PPSDate and Resident before Insert, because Insert reads their keys.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
namespace HALT.DA
{
	/// <summary>
	/// Summary description for AntibioticInfection.
	/// </summary>
	public class AntibioticInfection
	{
		#region Private fields
		private string _Infection;
		private string _ABTreatment;
		private NursingHome _NursingHome;
		private PointPrevalenceStudy _PPSDate;
		private Resident _Resident;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Sets only the two text values; the three key objects stay null until assigned through
		/// their properties.
		/// </summary>
		public AntibioticInfection(string infection,string treatment) 
		{
			this.Infection=infection;
			this.ABTreatment=treatment;
		}
		public AntibioticInfection()
		{
		}
		#endregion Constructors

		#region Properties
		public string Infection
		{
			set{_Infection = value;}
			get { return _Infection; }
		}

		public string ABTreatment
		{
			set{_ABTreatment = value;}
			get { return _ABTreatment; }
		}
		public NursingHome NursingHome
		{
			set{_NursingHome = value;}
			get { return _NursingHome; }
		}
		public PointPrevalenceStudy PPSDate
		{
			set{_PPSDate = value;}
			get { return _PPSDate; }
		}
		public Resident Resident
		{
			set{_Resident = value;}
			get { return _Resident; }
		}
		#endregion

		#region Public methods
		public void Insert()
		{
			try
			{
				//+++ Open access db
				// get the path of the database file
				string pathSolution = Application.StartupPath+@"\HALT.mdb";
				string connectString=@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + pathSolution +
					@";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;";
				OleDbConnection dbCon = new OleDbConnection(connectString);
				dbCon.Open();

				//+++ Execute stored procedure
				OleDbCommand dbcmd = new OleDbCommand("InsertResidentAntibioticInfection", dbCon); 
				dbcmd.CommandType=CommandType.StoredProcedure;
				// Passes only the date part, so a study date of 14:30 on a given day is sent as
				// midnight of that day.
				dbcmd.Parameters.Add("@pps_date",OleDbType.Date).Value=PPSDate.PPSStudyDate.Date;
				dbcmd.Parameters.Add("@ltcf_id",OleDbType.Integer).Value=this.NursingHome.LTCFID;
				dbcmd.Parameters.Add("@resident_id",OleDbType.Integer).Value=Resident.ResidentID;
				// OLE DB binds stored-procedure parameters by position, not name, so the order of
				// these Add calls must match the procedure's parameter order. The treatment goes
				// first and the infection second, the reverse of the constructor's argument order.
				dbcmd.Parameters.Add("@abi01",OleDbType.VarChar).Value=this.ABTreatment;
				dbcmd.Parameters.Add("@abi02",OleDbType.VarChar).Value=this.Infection;
				dbcmd.ExecuteNonQuery();
				dbCon.Close();
			}
			catch(Exception ex)
			{
				//@ throw App Exception
				throw ex;
			}
		}
		/// <summary>
		/// Static and given only the three keys, so rows are removed by resident, nursing home and
		/// study date, without any treatment or infection value.
		/// </summary>
		public static void Delete(Resident Resident,NursingHome NursingHome,PointPrevalenceStudy PPSDate)
		{
			try
			{
				//+++ Open access db
				// get the path of the database file
				string pathSolution = Application.StartupPath+@"\HALT.mdb";
				string connectString=@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + pathSolution +
					@";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;";
				OleDbConnection dbCon = new OleDbConnection(connectString);
				dbCon.Open();

				//+++ Execute stored procedure
				OleDbCommand dbcmd = new OleDbCommand("DeleteResidentAntibioticInfection", dbCon); 
				dbcmd.CommandType=CommandType.StoredProcedure;
				dbcmd.Parameters.Add("@pps_date",OleDbType.Date).Value=PPSDate.PPSStudyDate.Date;
				dbcmd.Parameters.Add("@ltcf_id",OleDbType.Integer).Value=NursingHome.LTCFID;
				dbcmd.Parameters.Add("@resident_id",OleDbType.Integer).Value=Resident.ResidentID;
				dbcmd.ExecuteNonQuery();
				dbCon.Close();
			}
			catch(Exception ex)
			{
				//@ throw App Exception
				throw ex;
			}
		}
		#endregion
	}
}
