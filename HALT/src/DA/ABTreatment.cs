/*
 * Reads and writes one antibiotic treatment of a resident in the HALT.mdb Access database, which
 * sits beside the executable, through stored procedures over the Jet OLE DB provider. Each
 * database method opens and disposes its own connection. The methods find rows by the resident,
 * nursing home and study date, plus ABT01 and ABT04 when one treatment is meant, so those must be
 * set first or the calls throw NullReferenceException. GetIsolatedMicroorganism fills
 * Microorganisms from the database, and InsertMicroorganisms or UpdateMicroorganisms writes that
 * list back by deleting and reinserting it.
 */
namespace HALT.DA
{
	using System;
	using System.Data;
	using System.Data.OleDb;
	using System.Windows.Forms;
	using System.Collections;


	public class ABTreatment
	{

		
		// ABTreatment property containers
		string _ABT01;
		/// <summary>
		/// Untyped list; code that iterates it casts each element to Microorganism, so any other
		/// element type throws InvalidCastException.
		/// </summary>
		ArrayList _microorganisms;
		NursingHome _NursingHome;
		PointPrevalenceStudy _PPSDate;
		Resident _Resident;
		short _ABT04;
		short _ABT05;
		short _ABT11;
		string _ABT12;
		short _ABT06;
		short _ABT07;
		short _ABT08;
		short _ABT09;
		string _ABT10;
		short _ABT13;
		
		public System.Collections.ArrayList Microorganisms
		{
			get
			{
				return _microorganisms;
			}

			set
			{
				_microorganisms = value;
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

		public string ABT01
		{
			get
			{
				return _ABT01;
			}

			set
			{
				_ABT01 = value;
			}
		}

		public short ABT04
		{
			get
			{
				return _ABT04;
			}

			set
			{
				_ABT04 = value;
			}
		}

		public short ABT05
		{
			get
			{
				return _ABT05;
			}

			set
			{
				_ABT05 = value;
			}
		}

		public short ABT11
		{
			get
			{
				return _ABT11;
			}

			set
			{
				_ABT11 = value;
			}
		}

		public string ABT12
		{
			get
			{
				return _ABT12;
			}

			set
			{
				_ABT12 = value;
			}
		}

		public short ABT06
		{
			get
			{
				return _ABT06;
			}

			set
			{
				_ABT06 = value;
			}
		}

		public short ABT07
		{
			get
			{
				return _ABT07;
			}

			set
			{
				_ABT07 = value;
			}
		}

		public short ABT08
		{
			get
			{
				return _ABT08;
			}

			set
			{
				_ABT08 = value;
			}
		}

		public short ABT09
		{
			get
			{
				return _ABT09;
			}

			set
			{
				_ABT09 = value;
			}
		}

		public string ABT10
		{
			get
			{
				return _ABT10;
			}

			set
			{
				_ABT10 = value;
			}
		}

		public short ABT13
		{
			get
			{
				return _ABT13;
			}

			set
			{
				_ABT13 = value;
			}
		}

		/// <summary>
		/// Retrieves the isolated microorganisms for the resident's antibiotic.
		/// </summary>
		public void GetIsolatedMicroorganism()
		{
			try
			{
				// The database path is built from the folder of the running executable, so the
				// .mdb file must be deployed next to it.
				string strHaltDB = Application.StartupPath + @"\HALT.mdb";

				using (OleDbConnection cn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strHaltDB + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;"))
				{

					// OLE DB passes parameters by position, not by name, so the order of the Add
					// calls below must match the parameter order declared in the stored procedure.
					OleDbCommand cmd = new OleDbCommand("SelectMicroorganism");
					cmd.Connection = cn;
					cmd.CommandType = CommandType.StoredProcedure;

					cmd.Parameters.Add("@resident_id", OleDbType.Integer).Value = Resident.ResidentID;
					cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = NursingHome.LTCFID;
					cmd.Parameters.Add("@ab_code", OleDbType.VarChar).Value = ABT01;
					cmd.Parameters.Add("@ab_route", OleDbType.TinyInt).Value = ABT04;

					cn.Open();
					// The reader is read within the using block, because disposing the connection
					// at the end of the block closes it.
					OleDbDataReader thisReader = cmd.ExecuteReader();

					// If the record exists
					if (thisReader.HasRows)
					{
						// A new list replaces Microorganisms only when rows come back; with no
						// rows the property keeps its earlier value, which is null on a fresh
						// object.
						Microorganisms = new System.Collections.ArrayList();

						while (thisReader.Read())
						{
							Microorganism mo = new Microorganism((string)thisReader["mo01"]);

							// A boxed Int16 can only be unboxed as Int16, so the column value is
							// unboxed first and then widened to Int32; unboxing it straight to
							// Int32 would throw InvalidCastException.
							mo.NursingHome = new NursingHome((Int32)(Int16)thisReader["ltcf_id"]);
							mo.PPSDate = new PointPrevalenceStudy((DateTime)thisReader["pps_date"]);
							mo.Resident = new Resident((Int16)thisReader["resident_id"]);
							mo.ABCode = thisReader["ab_code"].ToString();
							mo.ABRoute = (Int16)thisReader["ab_route"];
							mo.MO01 = thisReader["mo01"].ToString();
							mo.RES01 = (Int16)thisReader["res01"];
							

							Microorganisms.Add(mo);
						}
					}
				}
			}
			catch (Exception err)
			{
				throw err;
			}
		
		}//GetIsolatedMicroorganism()

		/// <summary>
		/// Insert a resident antibiotic record
		/// </summary>
		public void Insert()
		{			
			try
			{
				string strHaltDB = Application.StartupPath + @"\HALT.mdb";

				using (OleDbConnection cn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strHaltDB + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;"))
				{
					cn.Open();
					OleDbCommand cmd = new OleDbCommand("InsertResidentAntibiotic", cn);
					cmd.CommandType = CommandType.StoredProcedure;

					// Date drops the time of day, so a study time of 14:30 is sent as midnight of
					// the same day.
					cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = PPSDate.PPSStudyDate.Date;
					cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = NursingHome.LTCFID;
					cmd.Parameters.Add("@resident_id", OleDbType.Integer).Value = this.Resident.ResidentID;

					// These eleven values follow the three key values in the order that
					// InsertResidentAntibiotic expects.
					cmd.Parameters.Add("@abt01", OleDbType.LongVarChar).Value = ABT01;
					cmd.Parameters.Add("@abt04", OleDbType.TinyInt).Value = ABT04;
					cmd.Parameters.Add("@abt05", OleDbType.SmallInt).Value = ABT05;
					cmd.Parameters.Add("@abt06", OleDbType.TinyInt).Value = ABT06;
					cmd.Parameters.Add("@abt07", OleDbType.TinyInt).Value = ABT07;
					cmd.Parameters.Add("@abt08", OleDbType.TinyInt).Value = ABT08;
					cmd.Parameters.Add("@abt09", OleDbType.TinyInt).Value = ABT09;
					cmd.Parameters.Add("@abt10", OleDbType.VarChar).Value = ABT10;
					cmd.Parameters.Add("@abt11", OleDbType.SmallInt).Value = ABT11;
					cmd.Parameters.Add("@abt12", OleDbType.VarChar).Value = ABT12;
					cmd.Parameters.Add("@abt13", OleDbType.TinyInt).Value = ABT13;
									

					cmd.ExecuteNonQuery();
				}
			}
			catch (Exception err)
			{
				throw err;
			}
		
		}//Insert()


		public void InsertMicroorganisms()
		{
			try
			{
				// Existing microorganism rows for this treatment are removed first, so saving the
				// same list again does not add duplicates.
				DeleteMicroorganisms();

				// A null Microorganisms list makes foreach throw NullReferenceException, after the
				// delete has already run.
				foreach(Microorganism m in Microorganisms)
				{
                    m.Insert();
				}
			}
			catch(Exception err)
			{
				throw err;
			}
		}//InsertMicroorganisms()

		public void UpdateMicroorganisms()
		{
			try
			{
				// Same steps as InsertMicroorganisms: the old rows are deleted and the current
				// list is inserted again.
				DeleteMicroorganisms();

				foreach(Microorganism m in Microorganisms)
				{
					m.Insert();
				}
			}
			catch(Exception err)
			{
				throw err;
			}
		}//UpdateMicroorganisms()


		/// <summary>
		/// Deletes the residnets microorganisms
		/// </summary>
		private void DeleteMicroorganisms()
		{
			try
			{
				string strHaltDB = Application.StartupPath + @"\HALT.mdb";

				using (OleDbConnection cn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strHaltDB + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;"))
				{
					cn.Open();
					OleDbCommand cmd = new OleDbCommand("DeleteResidentMicroorganism", cn);
					cmd.CommandType = CommandType.StoredProcedure;
					
					// The five values identify one treatment: resident, nursing home, study date,
					// antibiotic code and route.
					cmd.Parameters.Add("@resident_id", OleDbType.Integer).Value = Resident.ResidentID;
					cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = NursingHome.LTCFID;
					cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = PPSDate.PPSStudyDate.Date;
					cmd.Parameters.Add("@ab_code", OleDbType.VarChar).Value = ABT01;
					cmd.Parameters.Add("@abt_route", OleDbType.VarChar).Value = ABT04;

					cmd.ExecuteNonQuery();
				}
			}
			catch(Exception err)
			{
				throw err;
			}
		}//DeleteMicroorganism()



		/// <summary>
		/// Update a resident antibiotic record
		/// </summary>
		public void Update()
		{			
			try
			{
				// An update runs the same InsertResidentAntibiotic call as Insert.
				Insert();
			}
			catch (Exception err)
			{
				throw err;
			}
		}//Update()




		/// <summary>
		/// Remove the Resident's Antibiotic Treatment records.
		/// </summary>
		public void DeleteABTreatments()
		{
			try
			{
				string strHaltDB = Application.StartupPath + @"\HALT.mdb";

				using (OleDbConnection cn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strHaltDB + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;"))
				{
					cn.Open();
					// Only the resident, nursing home and study date are passed here, which
					// targets every treatment of that resident in that study.
					OleDbCommand cmd = new OleDbCommand("DeleteResidentAntibiotic", cn);
					cmd.CommandType = CommandType.StoredProcedure;
					
					cmd.Parameters.Add("@resident_id", OleDbType.Integer).Value = Resident.ResidentID;
					cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = NursingHome.LTCFID;
					cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = PPSDate.PPSStudyDate.Date;

					cmd.ExecuteNonQuery();
					cn.Close();
				}
			}
			catch(Exception err)
			{
				throw err;
			}
		}//DeleteABTreatments()

		/// <summary>
		/// Remove a Resident Antibiotic Treatment.
		/// </summary>
		public void Delete()
		{
			try
			{
				string strHaltDB = Application.StartupPath + @"\HALT.mdb";

				using (OleDbConnection cn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strHaltDB + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;"))
				{
					cn.Open();
					// Uses the same stored procedure as DeleteABTreatments but also passes ABT01
					// and ABT04 to pick one treatment.
					OleDbCommand cmd = new OleDbCommand("DeleteResidentAntibiotic", cn);
					cmd.CommandType = CommandType.StoredProcedure;
					
					cmd.Parameters.Add("@resident_id", OleDbType.Integer).Value = Resident.ResidentID;
					cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = NursingHome.LTCFID;
					cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = PPSDate.PPSStudyDate.Date;
					cmd.Parameters.Add("@abt01", OleDbType.VarChar).Value = ABT01;
					cmd.Parameters.Add("@abt04", OleDbType.TinyInt).Value = ABT04;

					cmd.ExecuteNonQuery();
					cn.Close();
				}
			}
			catch(Exception err)
			{
				throw err;
			}
		}//Delete()



		/// <summary>
		/// All references start as null and all shorts as zero, so callers must set the keys before
		/// any database call.
		/// </summary>
		public ABTreatment()
		{
		}

	}//ABTreatment

}
