using System;
using System.Collections;
using System.Data.OleDb;
using System.Windows.Forms;

using System.IO;
using System.Text.RegularExpressions;

namespace HALT.ReportingTool.DA
{
	/// <summary>
	/// Builds the survey report. Each public method fetches one figure from the local database for
	/// the report, and MakeReport writes the HTML from those figures.
	/// </summary>
	public class Report
	{
		/// <summary>
		/// Runs one stored query for one facility and survey date, and returns its single value.
		/// Every public method below is a thin wrapper that fixes the query name.
		/// </summary>
		private static Object GetValue(String QueryName, int LtcfID, DateTime PPSDate, ref ProgressBar progressBar)
		{
			// Defaults to an int 0. The report shows 0 whenever the query returns no row or a
			// NULL, while other results keep whatever type the database returns.
			Object result = 0;
			try
			{
				// The database is looked up next to the executable, so the tool must run from the
				// folder holding the database file.
				String DatabasePath = Application.StartupPath + @"\HALT.mdb";
				// A new connection is opened and closed for every single value. Each report value
				// costs one open of the database file.
				using (OleDbConnection dbConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + DatabasePath + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;"))
				{
					dbConnection.Open();
				
					OleDbCommand dbCommmand= new OleDbCommand(QueryName,dbConnection);
				
					// QueryName is the name of a saved query inside the database file, not SQL
					// text. Renaming a query in the database breaks the method that names it here.
					dbCommmand.CommandType = System.Data.CommandType.StoredProcedure;
					// The parameters are bound by position, because OLE DB ignores these names.
					// The stored queries must therefore declare the facility id first and the
					// survey date second.
					dbCommmand.Parameters.Add("@ltcf_id", System.Data.OleDb.OleDbType.Integer).Value = LtcfID;
					// Only the date part of the survey date is passed, so a time of day on the
					// picked value cannot make the query miss the matching records.
					dbCommmand.Parameters.Add("@pps_date", System.Data.OleDb.OleDbType.Date).Value = PPSDate.Date;
				
				
					OleDbDataReader dataReader;
					dataReader = dbCommmand.ExecuteReader();

					// Only the first row and first column of the stored query's result are read.
					// Any further rows or columns are ignored, so each query is expected to return
					// a single scalar value.
					dataReader.Read();
					// HasRows is checked after Read, so an empty result leaves the value at its
					// default of 0 instead of raising an error from GetValue.
					if (dataReader.HasRows)
					{
						// A NULL result, as an aggregate gives over no matching rows, is also
						// reported as 0. Callers cannot tell "no data" from a real zero.
						if (!dataReader.GetValue(0).GetType().FullName.Equals("System.DBNull"))
						{
							result = dataReader.GetValue(0);
						}
					}
				}
				
				// The bar advances once per value fetched, and only after a successful read. The
				// caller must set the bar's Maximum to the number of these calls to make it end
				// full. If a query throws, the step is skipped.
				progressBar.PerformStep();

			}//try
			catch(Exception ex)
			{
				throw ex;
			}//catch
			return result;

		}//private static Object GetValue(String QueryName, int LtcfID, DateTime PPSDate, ref ProgressBar progressBar)

		#region Section 3
		/// <summary>
		/// Number of eligible residents for the facility on the survey date.
		/// </summary>
		public static Object Ltcf_id_3(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_General_EligibleResidents",LtcfID,PPSDate,ref progressBar);
		}//public static Object Ltcf_id_3()

		/// <summary>
		/// Number of completed survey forms for the facility on the survey date.
		/// </summary>
		public static Object Ltcf_id_4(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_General_CompletedForms",LtcfID,PPSDate,ref progressBar);
		}//public static Object Ltcf_id_4()
		#endregion

		#region Section 8.1 - Infections
		public static Object Infections_2(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Infections_UTI",LtcfID,PPSDate,ref progressBar);
		}
		public static Object Infections_2Conf(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Infections_UTIConf",LtcfID,PPSDate,ref progressBar);
		}
		public static Object Infections_4(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Infections_SI",LtcfID,PPSDate,ref progressBar);
		}
		public static Object Infections_6(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Infections_RTI",LtcfID,PPSDate,ref progressBar);
		}
		public static Object Infections_8(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Infections_GTI",LtcfID,PPSDate,ref progressBar);
		}
		public static Object Infections_10(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Infections_ORL",LtcfID,PPSDate,ref progressBar);
		}
		public static Object Infections_12(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Infections_PBI",LtcfID,PPSDate,ref progressBar);
		}
		public static Object Infections_14(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Infections_UFE",LtcfID,PPSDate,ref progressBar);
		}
		public static Object Infections_16(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Infections_OI",LtcfID,PPSDate,ref progressBar);
		}
		public static Object Infections_18(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Infections_UTI2",LtcfID,PPSDate,ref progressBar);
		}
		public static Object Infections_19(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_General_SS",LtcfID,PPSDate,ref progressBar);
		}
		#endregion

		#region Section 8.2 - Antibiotics
		public static Object Antibiotics_1(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_AB_Total",LtcfID,PPSDate,ref progressBar);
		}//public static Object Antibiotics_1()

		public static Object Antibiotics_2(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_AB_Tetracyclines",LtcfID,PPSDate,ref progressBar);
		}//public static Object Antibiotics_2()

		public static Object Antibiotics_4(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_AB_Amphenicols",LtcfID,PPSDate,ref progressBar);
		}//public static Object Antibiotics_4()

		public static Object Antibiotics_6(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_AB_Betalactams",LtcfID,PPSDate,ref progressBar);
		}//public static Object Antibiotics_6()

		public static Object Antibiotics_8(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_AB_Cephalosporins",LtcfID,PPSDate,ref progressBar);
		}//public static Object Antibiotics_8()

		public static Object Antibiotics_10(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_AB_Sulfonamides",LtcfID,PPSDate,ref progressBar);
		}//public static Object Antibiotics_10()

		public static Object Antibiotics_12(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_AB_Macrolides",LtcfID,PPSDate,ref progressBar);
		}//public static Object Antibiotics_12()

		public static Object Antibiotics_14(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_AB_Aminoglycosides",LtcfID,PPSDate,ref progressBar);
		}//public static Object Antibiotics_14()

		public static Object Antibiotics_16(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_AB_Quinolones",LtcfID,PPSDate,ref progressBar);
		}//public static Object Antibiotics_16()

		public static Object Antibiotics_18(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_AB_OtherAB",LtcfID,PPSDate,ref progressBar);
		}//public static Object Antibiotics_18()

		public static Object Antibiotics_20(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_General_AMuse",LtcfID,PPSDate,ref progressBar);
		}
		#endregion

		#region Section 8.3 - Microorganisms
		/// <summary>
		/// Total count of microorganism isolates. Microorganisms_3 runs the same stored query, so
		/// both return the same value and each advances the progress bar.
		/// </summary>
		public static Object TotalNumberOfMicroorganismIsolats(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_MO_TotalNbOfIsolats",LtcfID,PPSDate,ref progressBar);
		}//public static Object TotalNumberOfMicroorganismIsolats()

		public static Object Microorganisms_3(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_MO_TotalNbOfIsolats",LtcfID,PPSDate,ref progressBar);
		}//public static Object Microorganisms_3()

		public static Object Microorganisms_5(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_MO_SAureus",LtcfID,PPSDate,ref progressBar);
		}//public static Object Microorganisms_5()

		public static Object Microorganisms_7(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_MO_ABaumannii",LtcfID,PPSDate,ref progressBar);
		}//public static Object Microorganisms_7()

		public static Object Microorganisms_9(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_MO_EnterococcusSpecies",LtcfID,PPSDate,ref progressBar);
		}//public static Object Microorganisms_9()

		public static Object Microorganisms_11(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_MO_EnterobacterSpecies",LtcfID,PPSDate,ref progressBar);
		}//public static Object Microorganisms_11()

		public static Object Microorganisms_13(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_MO_EColi",LtcfID,PPSDate,ref progressBar);
		}//public static Object Microorganisms_13()

		public static Object Microorganisms_15(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_MO_KPneumoniae",LtcfID,PPSDate,ref progressBar);
		}//public static Object Microorganisms_15()

		public static Object Microorganisms_17(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_MO_PMirabilis",LtcfID,PPSDate,ref progressBar);
		}//public static Object Microorganisms_17()

		public static Object Microorganisms_19(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_MO_PAeruginosa",LtcfID,PPSDate,ref progressBar);
		}//public static Object Microorganisms_19()

		#region Section for custom organism counter

		/// <summary>
		/// The methods in this region use the "_Both" variants of the stored queries, which are
		/// separate from the plain species queries above.
		/// </summary>
		public static Object Microorganisms_23(int LtcfID, DateTime PPSDate, ref ProgressBar progressBar)
		{
			return GetValue("Reporting_MO_EnterobacterSpecies_Both", LtcfID, PPSDate, ref progressBar);
		}//public static Object Microorganisms_23()

		public static Object Microorganisms_25(int LtcfID, DateTime PPSDate, ref ProgressBar progressBar)
		{
			return GetValue("Reporting_MO_Ecoli_Both", LtcfID, PPSDate, ref progressBar);
		}//public static Object Microorganisms_25()

		public static Object Microorganisms_27(int LtcfID, DateTime PPSDate, ref ProgressBar progressBar)
		{
			return GetValue("Reporting_MO_Kpneumoniae_Both", LtcfID, PPSDate, ref progressBar);
		}//public static Object Microorganisms_27()

		public static Object Microorganisms_29(int LtcfID, DateTime PPSDate, ref ProgressBar progressBar)
		{
			return GetValue("Reporting_MO_Pmirabilis_Both", LtcfID, PPSDate, ref progressBar);
		}//public static Object Microorganisms_29()

		public static Object Microorganisms_30(int LtcfID, DateTime PPSDate, ref ProgressBar progressBar)
		{
			return GetValue("Reporting_MO_CDifficile", LtcfID, PPSDate, ref progressBar);
		}//public static Object Microorganisms_30()
		#endregion 


		/// <summary>
		/// Total number of antibiotic treatments given.
		/// </summary>
		public static Object NumberOfABTreatmentsGiven(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_MO_NbABTreatments",LtcfID,PPSDate,ref progressBar);
		}//public static Object NumberOfABTreatmentsGiven()

		/// <summary>
		/// Antibiotic treatments for which a culture was taken.
		/// </summary>
		public static Object Microorganisms_1(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_MO_NbABTreatmentsWithCulture",LtcfID,PPSDate,ref progressBar);
		}//public static Object Microorganisms_1()

		#endregion
		#region Section 8.4 - Residents characteristics

		#region residents 
		//Age > 85 years
		public static Object Residents_characteristics_1(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			// The queries ending in _Percent, _Infection and _AB return figures for the residents
			// having the characteristic. Their denominators come from the matching _TotalPop
			// queries in the Total Population region below.
			return GetValue("Reporting_Residents_85years_Percent",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_1()
		//Age > 85 years and had ≥1 new or worsening infection(s)
		public static Object Residents_characteristics_2(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_85years_Infection",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_2()
		//Age > 85 years and Had ≥1 systemic antibacterial(s) [J01*] administered
		public static Object Residents_characteristics_3(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_85years_AB",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_3()
		//Male
		public static Object Residents_characteristics_4(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_Male_Percent",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_4()
		//Male and had ≥1 new or worsening infection(s)
		public static Object Residents_characteristics_5(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_Male_Infection",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_5()
		//Male and had ≥1 systemic antibacterial(s) [J01*] administered
		public static Object Residents_characteristics_6(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_Male_AB",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_6()
		//Urinary catheter
		public static Object Residents_characteristics_7(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_UrinaryCatheter_Percent",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_7()
		//Urinary catheter and had ≥1 new or worsening infection(s)
		public static Object Residents_characteristics_8(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_UrinaryCatheter_Infection",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_8()
		//Urinary catheter and Had ≥1 systemic antibacterial(s) [J01*] administered
		public static Object Residents_characteristics_9(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_UrinaryCatheter_AB",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_9()
		//Vascular catheter
		public static Object Residents_characteristics_10(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_VascularCatheter_Percent",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_10()
		//Vascular catheter and had ≥1 new or worsening infection(s)
		public static Object Residents_characteristics_11(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_VascularCatheter_Infection",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_11()
		//Vascular catheter and had ≥1 systemic antibacterial(s) [J01*] administered
		public static Object Residents_characteristics_12(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_VascularCatheter_AB",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_12()
		//Pressure sore
		public static Object Residents_characteristics_13(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_PressureSore_Percent",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_13()
		//Pressure sore and had ≥1 new or worsening infection(s)
		public static Object Residents_characteristics_14(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_PressureSore_Infection",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_14()
		//Pressure sore and had ≥1 systemic antibacterial(s) [J01*] administered
		public static Object Residents_characteristics_15(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_PressureSore_AB",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_15()
		//Other wounds
		public static Object Residents_characteristics_16(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_OtherWounds_Percent",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_16()
		//Other wounds and had ≥1 new or worsening infection(s)
		public static Object Residents_characteristics_17(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_OtherWounds_Infection",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_17()
		//Other wounds and had ≥1 systemic antibacterial(s) [J01*] administered
		public static Object Residents_characteristics_18(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_OtherWounds_AB",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_18()
		//Cognitively impaired (disoriented)
		public static Object Residents_characteristics_19(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_Disorientation_Percent",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_19()
		//Disorientation and had ≥1 new or worsening infection(s)
		public static Object Residents_characteristics_20(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_Disorientation_Infection",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_20()
		//Disorientation and had ≥1 systemic antibacterial(s) [J01*] administered
		public static Object Residents_characteristics_21(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_Disorientation_AB",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_21()
		//Wheelchair
		public static Object Residents_characteristics_22(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_Wheelchair_Percent",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_22()
		//Wheelchair and had ≥1 new or worsening infection(s)
		public static Object Residents_characteristics_23(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_Wheelchair_Infection",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_23()
		//Wheelchair and had ≥1 systemic antibacterial(s) [J01*] administered
		public static Object Residents_characteristics_24(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_Wheelchair_AB",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_24()
		//Prior surgery
		public static Object Residents_characteristics_25(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_Surgery_Percent",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_25()
		//Prior surgery and had ≥1 new or worsening infection(s)
		public static Object Residents_characteristics_26(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_Surgery_Infection",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_26()
		//Prior surgery and had ≥1 systemic antibacterial(s) [J01*] administered
		public static Object Residents_characteristics_27(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_Surgery_AB",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_27()
		//Incontinence
		public static Object Residents_characteristics_28(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_Incontinence_Percent",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_28()
		//Incontinence and had ≥1 new or worsening infection(s)
		public static Object Residents_characteristics_29(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_Incontinence_Infection",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_29()
		//Incontinence and had ≥1 systemic antibacterial(s) [J01*] administered
		public static Object Residents_characteristics_30(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_Incontinence_AB",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_30()
		#endregion

		#region Total Population
		//Age > 85 years
		public static Object Residents_characteristics_31(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			// Each method here returns the whole-population figure for the same characteristic as
			// the matching method numbered 30 lower.
			return GetValue("Reporting_Residents_85years_TotalPop",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_31()
		//Male
		public static Object Residents_characteristics_32(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_Male_TotalPop",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_32()
		//Urinary catheter
		public static Object Residents_characteristics_33(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_UrinaryCatheter_TotalPop",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_33()
		//Vascular catheter
		public static Object Residents_characteristics_34(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_VascularCatheter_TotalPop",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_34()
		//Pressure sore
		public static Object Residents_characteristics_35(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_PressureSore_TotalPop",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_35()
		//Other wounds
		public static Object Residents_characteristics_36(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_OtherWounds_TotalPop",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_36()
		//Cognitively impaired (disoriented)
		public static Object Residents_characteristics_37(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_Disorientation_TotalPop",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_37()
		//Wheelchair
		public static Object Residents_characteristics_38(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_Wheelchair_TotalPop",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_38()
		//Prior surgery
		public static Object Residents_characteristics_39(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_Surgery_TotalPop",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_39()
		//Incontinence
		public static Object Residents_characteristics_40(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_Residents_Incontinence_TotalPop",LtcfID,PPSDate,ref progressBar);
		}//public static Object Residents_characteristics_40()
		#endregion
		#endregion
		#region Section 8.5 - Infection control
		/// <summary>
		/// Each infection-control method returns one stewardship score from its stored query. The
		/// scale of the score is set by the query in the database.
		/// </summary>
		public static Object Infectionctrl_1(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_StewardshipScore_ClinicalGovernance",LtcfID,PPSDate,ref progressBar);
		}//public static Object Infectionctrl_1()

		public static Object Infectionctrl_2(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_StewardshipScore_ICCIndicators",LtcfID,PPSDate,ref progressBar);
		}//public static Object Infectionctrl_2()

		public static Object Infectionctrl_3(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_StewardshipScore_HHIndicators",LtcfID,PPSDate,ref progressBar);
		}//public static Object Infectionctrl_3()

		public static Object Infectionctrl_4(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_StewardshipScore_ICCProtocols",LtcfID,PPSDate,ref progressBar);
		}//public static Object Infectionctrl_4()

		public static Object Infectionctrl_5(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_StewardshipScore_ABIndicators",LtcfID,PPSDate,ref progressBar);
		}//public static Object Infectionctrl_5()

		public static Object Infectionctrl_6(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_StewardshipScore_LabSupport",LtcfID,PPSDate,ref progressBar);
		}//public static Object Infectionctrl_6()

		public static Object Infectionctrl_7(int LtcfID, DateTime PPSDate,ref ProgressBar progressBar)
		{
			return GetValue("Reporting_StewardshipScore_Surveillance",LtcfID,PPSDate,ref progressBar);
		}//public static Object Infectionctrl_7()

		#endregion

		/// <summary>
		/// Fills the HTML template with the values in table, which is keyed by token name without
		/// brackets. The table is only read here, never changed.
		/// </summary>
		public static void MakeReport(ref Hashtable table)
		{
			String templatePath = Application.StartupPath+ @"\ReportTemplate.html";
			// A token is a run of word characters in square brackets, such as [Infections_2]. A
			// bracketed text holding a space or a hyphen is not treated as a token and is copied
			// through unchanged.
			Regex strRE = new Regex(@"\[\w+\]");
			// The report is written to a fixed file beside the executable, which overwrites any
			// earlier report. If the template cannot be opened, the output file has already been
			// created and is left empty.
			using(StreamWriter output = new StreamWriter(Application.StartupPath+@"\Report.html"))
			{
				using(StreamReader fp = new StreamReader(templatePath)){
					// Peek returns -1 at end of file, so the loop reads every line, including a
					// final line without a trailing newline.
					while(fp.Peek() > -1){
						String line = fp.ReadLine();
						if (strRE.IsMatch(line))
						{
							// Only the first token on a line is looked up. Replace then puts that
							// one value in place of every token on the line, so a template line
							// should hold at most one token.
							String token = strRE.Match(line).Value;
							// Strips the brackets to get the hashtable key. For example,
							// "[Ltcf_id_3]" becomes "Ltcf_id_3". The key match is case-sensitive.
							token = token.Remove(0,1);
							token = token.Remove(token.Length-1,1);
							// A key that is missing or mapped to null turns the token into an
							// empty string, so unfilled values disappear from the report instead
							// of showing the raw token.
							if (table.ContainsKey(token) && table[token]!=null)
							{
								// The value is written with ToString in the current culture, so
								// decimal separators in percentages follow the machine's regional
								// settings.
								output.WriteLine(strRE.Replace(line,table[token].ToString()));
							}
							else{
								output.WriteLine(strRE.Replace(line,String.Empty));
							}
						
						}
						else{
							// Lines without a token are copied verbatim, so the template's markup
							// passes through untouched.
							output.WriteLine(line);
						}
					}
				}
			}
		}
	}//public class Report

}//namespace HALT.ReportingTool.DA
