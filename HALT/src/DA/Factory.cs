/*
 * Builds the lookup lists the application uses and returns each one as a new ArrayList. Nursing
 * homes, residents and ATC codes are read from the HALT.mdb Access file in the executable's
 * folder: each method opens its own Jet OLE DB connection, runs a stored query, fills a DataSet
 * and maps every row of the first table to an object. Microorganisms and countries are hard-coded
 * and need no database. Database errors are caught and thrown again unchanged, so they reach the
 * caller as the provider raised them.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Xml.Serialization;

namespace HALT.DA
{
	/// <summary>
	/// Builds the lookup collections used by the application.
	/// </summary>
	public static class Factory
	{
		/// <summary>
		/// Select all Nursing Homes.
		/// </summary>
		public static ArrayList NursingHomeCollection()
		{
			try{

				// The file is looked up next to the running executable, so HALT.mdb must be
				// deployed in that folder. A missing file makes Open throw.
				string dataFilePath = System.Windows.Forms.Application.StartupPath + "\\HALT.mdb";

				
				// The using block closes and disposes the connection whether the method returns
				// from inside it or an exception leaves it.
				using (OleDbConnection oleDbConnection = 
						   new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" +
						   "Data Source=" + dataFilePath + ";" +
						   "Jet OLEDB:Database Password=<DATABASE_PASSWORD>;"))
				{
    
					// Open the database connection.
					oleDbConnection.Open();

					// Create the stored procedure command.
					OleDbCommand oleDbCommand = new OleDbCommand("SelectLTCFList", 
						oleDbConnection);				

					// Set the command type to stored procedure and execute.
					oleDbCommand.CommandType = CommandType.StoredProcedure;

					// The adapter is given the prepared command rather than SQL text, so Fill runs
					// the stored query on the connection that is already open and leaves it open
					// for the using block to close.
					OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(); 
					oleDbDataAdapter.SelectCommand = oleDbCommand;
	
					// The DataSet name has no effect on the query. Tables[0] is the table Fill
					// creates from the query's first result.
					DataSet dataSet = new DataSet("LTCFList");
					oleDbDataAdapter.Fill(dataSet);

					DataTable dataTable = dataSet.Tables[0];

					ArrayList aryNursingHomes = new ArrayList();
					
					// A query returning no rows gives an empty list, not null.
					foreach (DataRow oRow in dataTable.Rows)
					{
						// The id column is unboxed straight to int, so the column must hold a
						// 32-bit integer; any other type or a null value throws
						// InvalidCastException. The text columns go through ToString, which turns
						// a database null into an empty string instead of throwing.
						NursingHome oNursingHome = new NursingHome(
							(int) oRow["id"], oRow["name"].ToString(), oRow["country"].ToString(),
							oRow["countryName"].ToString());
						// pps_date is unboxed directly, so a row without a study date fails the
						// whole call rather than being skipped.
						oNursingHome.PPSDate = (DateTime) oRow["pps_date"];
										
						aryNursingHomes.Add(oNursingHome);
					}
					// Returning inside the using block is fine: the connection is disposed as
					// control leaves the block.
					return aryNursingHomes;
				}
			}
			catch(Exception oEx){
				// Rethrows whatever the connection, the query or a cast raised. No partial list is
				// returned.
				throw oEx;
			}
		}

		/// <summary>
		/// Select all Residents.
		/// </summary>
		public static ArrayList ResidentCollection(NursingHome NursingHome)
		{
			// A null NursingHome fails at the LTCFID access below, inside the try, and the
			// NullReferenceException is rethrown like a database error.
			try{
				// Uses the same file location as the other database lookups, so all three read the
				// same HALT.mdb.
				string dataFilePath = System.Windows.Forms.Application.StartupPath + "\\HALT.mdb";

				
				using (OleDbConnection oleDbConnection = 
						   new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" +
						   "Data Source=" + dataFilePath + ";" +
						   "Jet OLEDB:Database Password=<DATABASE_PASSWORD>;"))
				{
    
					// Open the database connection.
					oleDbConnection.Open();

					// Create the stored procedure command.
					OleDbCommand oleDbCommand = new OleDbCommand("SelectResident", 
						oleDbConnection);				

					// Add the required parameters
					oleDbCommand.Parameters.Add("@ltcf_id",OleDbType.Integer).Value = NursingHome.LTCFID;

					// Set the command type to stored procedure and execute.
					oleDbCommand.CommandType = CommandType.StoredProcedure;

					// Same adapter and fill sequence as the nursing home lookup, with the filtered
					// command.
					OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(); 
					oleDbDataAdapter.SelectCommand = oleDbCommand;
	
					DataSet dataSet = new DataSet("ResidentList");
					oleDbDataAdapter.Fill(dataSet);

					// If the nursing home has no residents, the loop body never runs and an empty
					// list comes back.
					DataTable dataTable = dataSet.Tables[0];

					ArrayList aryResidents = new ArrayList();
					
					foreach (DataRow oRow in dataTable.Rows)
					{

						// resident_id and ltcf_id are unboxed as Int16, while the nursing home
						// lookup reads its id as int. Each column must hold exactly the type its
						// cast expects, because unboxing to a different integer type throws.
						Resident resident = new Resident((Int16) oRow["resident_id"]);
						// Each resident gets its own new PointPrevalenceStudy and NursingHome
						// objects built from the row, not the NursingHome passed in.
						resident.PointPrevalenceStudy = new PointPrevalenceStudy((DateTime) oRow["pps_date"]);
						resident.NursingHome = new NursingHome( (Int16) oRow["ltcf_id"]);
						// A direct string cast throws on a database null, unlike the ToString
						// calls in the nursing home lookup, so resident_id_free must be filled in
						// every row.
						resident.RESIDENT_ID_FREE = (string) oRow["resident_id_free"];
						// RD01 to RD15 are each read as a 16-bit integer. A null or differently
						// typed value in any of them stops the whole list from loading.
						resident.RD01 = (Int16) oRow["rd01"];
						resident.RD02 = (Int16) oRow["rd02"];
						resident.RD03 = (Int16) oRow["rd03"];
						resident.RD04 = (Int16) oRow["rd04"];
						resident.RD05 = (Int16) oRow["rd05"];
						resident.RD06 = (Int16) oRow["rd06"];
						resident.RD07 = (Int16) oRow["rd07"];
						resident.RD08 = (Int16) oRow["rd08"];
						resident.RD09 = (Int16) oRow["rd09"];
						resident.RD10 = (Int16) oRow["rd10"];
						resident.RD11 = (Int16) oRow["rd11"];
						resident.RD12 = (Int16) oRow["rd12"];
						resident.RD13 = (Int16) oRow["rd13"];
						resident.RD14 = (Int16) oRow["rd14"];
						resident.RD15 = (Int16) oRow["rd15"];

						// Rows are added in the order the stored query returns them. No sorting is
						// done here.
						aryResidents.Add(resident);
					}
					return aryResidents;
				}
			}
			catch(Exception oEx){
				// Rethrows the original exception, including a failed cast on any single row.
				throw oEx;
			}
		}

		/// <summary>
		/// Microorganism codes and names.
		/// </summary>
		/// <returns>MicroorganismCollection</returns>
		public static ArrayList MicroorganismCollection()
		{
				
			// The list is built fresh on each call, so a caller that changes or sorts it does not
			// affect other callers.
			ArrayList aryMicroorganisms = new ArrayList();
			// The four entries whose codes begin with an underscore describe the state of the
			// examination rather than an organism, and they are added first.
			aryMicroorganisms.Add(new Microorganism("_NOEXA","EXAMINATION NOT (YET) DONE"));
			aryMicroorganisms.Add(new Microorganism("_NA","RESULTS NOT AVAILABLE"));
			aryMicroorganisms.Add(new Microorganism("_NONID","MICROORGANISM NOT IDENTIFIED"));
			aryMicroorganisms.Add(new Microorganism("_STERI","STERILE EXAMINATION"));
			aryMicroorganisms.Add(new Microorganism("ACHSPP","ACHROMOBACTER SPECIES"));
			// Some entries pass a third argument of true and the rest use the two-argument
			// constructor, so the flag is set only on the entries written with true.
			aryMicroorganisms.Add(new Microorganism("ACIBAU", "ACINETOBACTER BAUMANNII", true));
			aryMicroorganisms.Add(new Microorganism("ACICAL","ACINETOBACTER CALCOACETICUS"));
			aryMicroorganisms.Add(new Microorganism("ACIHAE","ACINETOBACTER HAEMOLYTICUS"));
			aryMicroorganisms.Add(new Microorganism("ACILWO","ACINETOBACTER LWOFFI"));
			aryMicroorganisms.Add(new Microorganism("ACINSP","ACINETOBACTER SPECIES, not specified"));
			aryMicroorganisms.Add(new Microorganism("ACIOTH","ACINETOBACTER SPECIES, other"));
			aryMicroorganisms.Add(new Microorganism("ACTSPP","ACTINOMYCES SPECIES"));
			aryMicroorganisms.Add(new Microorganism("AEMSPP","AEROMONAS SPECIES"));
			aryMicroorganisms.Add(new Microorganism("AGRSPP","AGROBACTERIUM SPECIES"));
			aryMicroorganisms.Add(new Microorganism("ALCSPP","ALCALIGENES SPECIES"));
			aryMicroorganisms.Add(new Microorganism("ANANSP","ANAEROBES, not specified"));
			aryMicroorganisms.Add(new Microorganism("ANAOTH","ANAEROBES, other"));
			aryMicroorganisms.Add(new Microorganism("ASPFUM","ASPERGILLUS FUMIGATUS"));
			aryMicroorganisms.Add(new Microorganism("ASPNIG","ASPERGILLUS NIGER"));
			aryMicroorganisms.Add(new Microorganism("ASPNSP","ASPERGILLUS SPECIES, not specified"));
			aryMicroorganisms.Add(new Microorganism("ASPOTH","ASPERGILLUS SPECIES, other"));
			aryMicroorganisms.Add(new Microorganism("GNBOTH","BACILLI, GRAM NEGATIVE, NON ENTEROBACTERIACIAEA, other"));
			aryMicroorganisms.Add(new Microorganism("GPBNSP","BACILLI, GRAM POSITIVE, not specified"));
			aryMicroorganisms.Add(new Microorganism("GPBOTH","BACILLI, GRAM POSITIVE, other"));
			aryMicroorganisms.Add(new Microorganism("BACSPP","BACILLUS SPECIES"));
			aryMicroorganisms.Add(new Microorganism("GNBNSP","BACTERIA, GRAM NEGATIVE, NON ENTEROBACTERIACEAE, not specified"));
			aryMicroorganisms.Add(new Microorganism("BCTOTH","BACTERIA, other"));
			aryMicroorganisms.Add(new Microorganism("BCTNSP","BACTERIA, other, not specified"));
			aryMicroorganisms.Add(new Microorganism("BATFRA","BACTEROIDES FRAGILIS"));
			aryMicroorganisms.Add(new Microorganism("BATNSP","BACTEROIDES SPECIES, not specified"));
			aryMicroorganisms.Add(new Microorganism("BATOTH","BACTEROIDES SPECIES, other"));
			aryMicroorganisms.Add(new Microorganism("BURCEP","BURKHOLDERIA CEPACIA"));
			aryMicroorganisms.Add(new Microorganism("CAMSPP","CAMPYLOBACTER SPECIES"));
			aryMicroorganisms.Add(new Microorganism("CANALB","CANDIDA ALBICANS"));
			aryMicroorganisms.Add(new Microorganism("CANGLA","CANDIDA GLABRATA"));
			aryMicroorganisms.Add(new Microorganism("CANKRU","CANDIDA KRUSEI"));
			aryMicroorganisms.Add(new Microorganism("CANPAR","CANDIDA PARAPSILOSIS"));
			aryMicroorganisms.Add(new Microorganism("CANNSP","CANDIDA SPECIES, not specified"));
			aryMicroorganisms.Add(new Microorganism("CANOTH","CANDIDA SPECIES, other"));
			aryMicroorganisms.Add(new Microorganism("CANTRO","CANDIDA TROPICALIS"));
			aryMicroorganisms.Add(new Microorganism("CHLSPP","CHLAMYDIA SPECIES"));
			aryMicroorganisms.Add(new Microorganism("CITFRE","CITROBACTER FREUNDII", true));
			aryMicroorganisms.Add(new Microorganism("CITDIV","CITROBACTER KOSERI (EX. DIVERSUS)", true));
			aryMicroorganisms.Add(new Microorganism("CITNSP","CITROBACTER SPECIES, not specified", true));
			aryMicroorganisms.Add(new Microorganism("CITOTH","CITROBACTER SPECIES, other", true));
			aryMicroorganisms.Add(new Microorganism("CLODIF","CLOSTRIDIUM DIFFICILE"));
			aryMicroorganisms.Add(new Microorganism("CLOOTH","CLOSTRIDIUM, other"));
			aryMicroorganisms.Add(new Microorganism("GNCNSP","COCCI, GRAM NEGATIVE, not specified"));
			aryMicroorganisms.Add(new Microorganism("GNCOTH","COCCI, GRAM NEGATIVE, other"));
			aryMicroorganisms.Add(new Microorganism("GPCNSP","COCCI, GRAM POSITIVE, not specified"));
			aryMicroorganisms.Add(new Microorganism("GPCOTH","COCCI, GRAM POSITIVE, other"));
			aryMicroorganisms.Add(new Microorganism("CORSPP","CORYNEBACTERIUM SPECIES"));
			aryMicroorganisms.Add(new Microorganism("ENBAER","ENTEROBACTER AEROGENES", true));
			aryMicroorganisms.Add(new Microorganism("ENBAGG","ENTEROBACTER AGGLOMERANS", true));
			aryMicroorganisms.Add(new Microorganism("ENBCLO","ENTEROBACTER CLOACAE", true));
			aryMicroorganisms.Add(new Microorganism("ENBGER","ENTEROBACTER GERGOVIAE", true));
			aryMicroorganisms.Add(new Microorganism("ENBSAK","ENTEROBACTER SAKAZAKII", true));
			aryMicroorganisms.Add(new Microorganism("ENBNSP","ENTEROBACTER SPECIES, not specified", true));
			aryMicroorganisms.Add(new Microorganism("ENBOTH","ENTEROBACTER SPECIES, other", true));
			aryMicroorganisms.Add(new Microorganism("ETBNSP","ENTEROBACTERIACEAE, not specified"));
			aryMicroorganisms.Add(new Microorganism("ETBOTH","ENTEROBACTERIACEAE, other"));
			aryMicroorganisms.Add(new Microorganism("ENCFAE","ENTEROCOCCUS FAECALIS", true));
			aryMicroorganisms.Add(new Microorganism("ENCFAI","ENTEROCOCCUS FAECIUM", true));
			aryMicroorganisms.Add(new Microorganism("ENCNSP","ENTEROCOCCUS SPECIES, not specified", true));
			aryMicroorganisms.Add(new Microorganism("ENCOTH","ENTEROCOCCUS SPECIES, other", true));
			aryMicroorganisms.Add(new Microorganism("ESCCOL","ESCHERICHIA COLI", true));
			aryMicroorganisms.Add(new Microorganism("FILOTH","FILAMENTS, other"));
			aryMicroorganisms.Add(new Microorganism("FLASPP","FLAVOBACTERIUM SPECIES"));
			aryMicroorganisms.Add(new Microorganism("FUNNSP","FUNGI, not specified"));
			aryMicroorganisms.Add(new Microorganism("FUNOTH","FUNGI, other"));
			aryMicroorganisms.Add(new Microorganism("GARSPP","GARDNERELLA SPECIES"));
			aryMicroorganisms.Add(new Microorganism("HAEINF","HAEMOPHILUS INFLUENZAE"));
			aryMicroorganisms.Add(new Microorganism("HAEPAI","HAEMOPHILUS PARAINFLUENZAE"));
			aryMicroorganisms.Add(new Microorganism("HAENSP","HAEMOPHILUS SPECIES, not specified"));			
			aryMicroorganisms.Add(new Microorganism("HAEOTH","HAEMOPHILUS SPECIES, other"));
			aryMicroorganisms.Add(new Microorganism("HAFSPP","HAFNIA SPECIES"));
			aryMicroorganisms.Add(new Microorganism("HELPYL","HELICOBACTER PYLORI"));
			aryMicroorganisms.Add(new Microorganism("KLEOXY","KLEBSIELLA OXYTOCA", true));
			aryMicroorganisms.Add(new Microorganism("KLEPNE","KLEBSIELLA PNEUMONIAE", true));
			aryMicroorganisms.Add(new Microorganism("KLENSP","KLEBSIELLA SPECIES, not specified", true));
			aryMicroorganisms.Add(new Microorganism("KLEOTH","KLEBSIELLA SPECIES, other", true));
			aryMicroorganisms.Add(new Microorganism("LACSPP","LACTOBACILLUS SPECIES"));
			aryMicroorganisms.Add(new Microorganism("LEGSPP","LEGIONELLA SPECIES"));
			aryMicroorganisms.Add(new Microorganism("LISMON","LISTERIA MONOCYTOGENES"));
			aryMicroorganisms.Add(new Microorganism("MORCAT","MORAXELLA CATHARRALIS"));
			aryMicroorganisms.Add(new Microorganism("MORNSP","MORAXELLA SPECIES, not specified"));
			aryMicroorganisms.Add(new Microorganism("MOROTH","MORAXELLA SPECIES, other"));
			aryMicroorganisms.Add(new Microorganism("MOGSPP","MORGANELLA SPECIES", true));
			aryMicroorganisms.Add(new Microorganism("MYCATY","MYCOBACTERIUM, atypical"));
			aryMicroorganisms.Add(new Microorganism("MYCTUB","MYCOBACTERIUM TUBERCULOSIS COMPLEX"));
			aryMicroorganisms.Add(new Microorganism("MYPSPP","MYCOPLASMA SPECIES"));
			aryMicroorganisms.Add(new Microorganism("NEIMEN","NEISSERIA MENINGITIDIS"));
			aryMicroorganisms.Add(new Microorganism("NEINSP","NEISSERIA SPECIES, not specified"));
			aryMicroorganisms.Add(new Microorganism("NEIOTH","NEISSERIA SPECIES, other"));
			aryMicroorganisms.Add(new Microorganism("NOCSPP","NOCARDIA SPECIES"));
			aryMicroorganisms.Add(new Microorganism("PAROTH","PARASITES, other"));
			aryMicroorganisms.Add(new Microorganism("PASSPP","PASTEURELLA SPECIES"));
			aryMicroorganisms.Add(new Microorganism("PRESPP","PREVOTELLA SPECIES"));
			aryMicroorganisms.Add(new Microorganism("PROSPP","PROPIONIBACTERIUM SPECIES"));
			aryMicroorganisms.Add(new Microorganism("PRTMIR","PROTEUS MIRABILIS", true));
			aryMicroorganisms.Add(new Microorganism("PRTNSP","PROTEUS SPECIES, not specified", true));
			aryMicroorganisms.Add(new Microorganism("PRTOTH","PROTEUS SPECIES, other", true));
			aryMicroorganisms.Add(new Microorganism("PRTVUL","PROTEUS VULGARIS", true));
			aryMicroorganisms.Add(new Microorganism("PRVSPP","PROVIDENCIA SPECIES"));
			aryMicroorganisms.Add(new Microorganism("PSENSP","PSEUDOMONADACEAE FAMILY, not specified"));
			aryMicroorganisms.Add(new Microorganism("PSEOTH","PSEUDOMONADACEAE FAMILY, other"));
			aryMicroorganisms.Add(new Microorganism("PSEAER","PSEUDOMONAS AERUGINOSA", true));
			aryMicroorganisms.Add(new Microorganism("SALENT","SALMONELLA ENTERITIDIS"));
			aryMicroorganisms.Add(new Microorganism("SALNSP","SALMONELLA SPECIES, not specified"));
			aryMicroorganisms.Add(new Microorganism("SALOTH","SALMONELLA SPECIES, other"));
			aryMicroorganisms.Add(new Microorganism("SALTYP","SALMONELLA TYPHI or PARATYPHI"));			
			aryMicroorganisms.Add(new Microorganism("SALTYM","SALMONELLA TYPHIMURIUM"));			
			aryMicroorganisms.Add(new Microorganism("SERLIQ","SERRATIA LIQUEFACIENS", true));
			aryMicroorganisms.Add(new Microorganism("SERMAR","SERRATIA MARCESCENS", true));
			aryMicroorganisms.Add(new Microorganism("SERNSP","SERRATIA SPECIES, not specified", true));			
			aryMicroorganisms.Add(new Microorganism("SEROTH","SERRATIA SPECIES, other", true));
			aryMicroorganisms.Add(new Microorganism("SHISPP","SHIGELLA SPECIES"));			
			aryMicroorganisms.Add(new Microorganism("STACNS","STAFYLOCOCCI, COAGULASE-NEGATIVE, not specified"));
			aryMicroorganisms.Add(new Microorganism("STAOTH","STAFYLOCOCCI, COAGULASE-NEGATIVE (CNS), other"));
			aryMicroorganisms.Add(new Microorganism("STAAUR","STAPHYLOCOCCUS AUREUS", true));
			aryMicroorganisms.Add(new Microorganism("STAEPI","STAPHYLOCOCCUS EPIDERMIDIS"));
			aryMicroorganisms.Add(new Microorganism("STAHAE","STAPHYLOCOCCUS HAEMOLYTICUS"));
			aryMicroorganisms.Add(new Microorganism("STANSP","STAPHYLOCOCCUS SPECIES, not specified"));
			aryMicroorganisms.Add(new Microorganism("STEMAL","STENOTROPHOMONAS MALTOPHILIA"));
			aryMicroorganisms.Add(new Microorganism("STRHCG","STREPTOCOCCAE, HAEMOLYTIC (C, G), other"));
			aryMicroorganisms.Add(new Microorganism("STRAGA","STREPTOCOCCUS AGALACTIAE (B)"));
			aryMicroorganisms.Add(new Microorganism("STRPNE","STREPTOCOCCUS PNEUMONIAE"));
			aryMicroorganisms.Add(new Microorganism("STRPYO","STREPTOCOCCUS PYOGENES (A)"));
			aryMicroorganisms.Add(new Microorganism("STRNSP","STREPTOCOCCUS SPECIES, not specified"));
			aryMicroorganisms.Add(new Microorganism("STROTH","STREPTOCOCCUS SPECIES, other"));
			aryMicroorganisms.Add(new Microorganism("VIRADV","ADENOVIRUS"));
			aryMicroorganisms.Add(new Microorganism("VIRCMV","CYTOMEGALOVIRUS (CMV)"));
			aryMicroorganisms.Add(new Microorganism("VIRENT","ENTEROVIRUS (POLIO, COXSACKIE, ECHO)"));
			aryMicroorganisms.Add(new Microorganism("VIRHAV","HEPATITIS A VIRUS"));
			aryMicroorganisms.Add(new Microorganism("VIRHBV","HEPATITIS B VIRUS"));
			aryMicroorganisms.Add(new Microorganism("VIRHCV","HEPATITIS C VIRUS"));
			aryMicroorganisms.Add(new Microorganism("VIRHIV","HUMAN IMMUNODEFICIENCY VIRUS (HIV)"));
			aryMicroorganisms.Add(new Microorganism("VIRHSV","HERPES SIMPLEX VIRUS"));
			aryMicroorganisms.Add(new Microorganism("VIRINF","INFLUENZA VIRUS"));
			aryMicroorganisms.Add(new Microorganism("VIRNOR","NOROVIRUS"));
			aryMicroorganisms.Add(new Microorganism("VIRPIV","PARAINFLUENZAVIRUS"));
			aryMicroorganisms.Add(new Microorganism("VIRRHI","RHINOVIRUS"));
			aryMicroorganisms.Add(new Microorganism("VIRROT","ROTAVIRUS"));
			aryMicroorganisms.Add(new Microorganism("VIRRSV","RESPIRATORY SYNCYTIAL VIRUS (RSV)"));
			aryMicroorganisms.Add(new Microorganism("VIRSAR","SARS-CORONAVIRUS"));
			aryMicroorganisms.Add(new Microorganism("VIRVZV","VARICELLA-ZOSTER VIRUS"));
			aryMicroorganisms.Add(new Microorganism("VIRNSP","VIRUS, NOT SPECIFIED"));
			aryMicroorganisms.Add(new Microorganism("VIROTH","OTHER VIRUS"));
			aryMicroorganisms.Add(new Microorganism("YEAOTH","YEASTS, other"));
			aryMicroorganisms.Add(new Microorganism("YERSPP","YERSINIA SPECIES"));
			// Entries keep the order they were added in, which is the order a list control bound
			// to them shows.
			return aryMicroorganisms;
		}

		/// <summary>
		/// ATC codes and antibiotic names
		/// </summary>
		/// <returns>ATCCodesCollection</returns>
		public static ArrayList ATCCollection()
		{
			try{

				// The list is created outside both using blocks so the primary query and the
				// fallback query fill the same list.
				ArrayList aryATCodes = new ArrayList();
				// Same database file as the other lookups.
				string dataFilePath = System.Windows.Forms.Application.StartupPath + "\\HALT.mdb";

				using (OleDbConnection oleDbConnection = 
						   new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" +
						   "Data Source=" + dataFilePath + ";" +
						   "Jet OLEDB:Database Password=<DATABASE_PASSWORD>;"))
				{
    
					// Open the database connection.
					oleDbConnection.Open();

					// Create the stored procedure command.
					OleDbCommand oleDbCommand = new OleDbCommand("SelectATCCodes", 
						oleDbConnection);				

					// Set the command type to stored procedure and execute.
					oleDbCommand.CommandType = CommandType.StoredProcedure;

					OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(); 
					oleDbDataAdapter.SelectCommand = oleDbCommand;
	
					DataSet dataSet = new DataSet("ATCCodes");
					// Fill runs the stored query on the open connection. An empty result still
					// yields a table, so Tables[0] below is available.
					oleDbDataAdapter.Fill(dataSet);

					DataTable dataTable = dataSet.Tables[0];
					
					foreach (DataRow oRow in dataTable.Rows)
					{
						ATCCode oATCCode = new ATCCode();    
						// Both columns are cast directly to string, so a null code or name throws
						// and aborts the whole lookup.
						oATCCode.Code = (string) oRow["ATC_Code"];
						oATCCode.AB_Name = (string) oRow["AB_Name"];
										
						// After this loop the first connection has been closed by its using block.
						aryATCodes.Add(oATCCode);
					}
				}

				// If no records found try this
				if(aryATCodes.Count < 1)
				{
					// A second connection is opened because the first was already disposed when
					// its using block ended.
					using (OleDbConnection oleDbConnection = 
							   new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" +
							   "Data Source=" + dataFilePath + ";" +
							   "Jet OLEDB:Database Password=<DATABASE_PASSWORD>;"))
					{
    
						// Open the database connection.
						oleDbConnection.Open();

						// Create the stored procedure command.
						OleDbCommand oleDbCommand = new OleDbCommand("SelectATCCodesForEU", 
							oleDbConnection);				

						// Set the command type to stored procedure and execute.
						oleDbCommand.CommandType = CommandType.StoredProcedure;

						OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(); 
						oleDbDataAdapter.SelectCommand = oleDbCommand;
	
						DataSet dataSet = new DataSet("ATCCodes");
						oleDbDataAdapter.Fill(dataSet);

						DataTable dataTable = dataSet.Tables[0];
					
						foreach (DataRow oRow in dataTable.Rows)
						{
							ATCCode oATCCode = new ATCCode();    
							oATCCode.Code = (string) oRow["ATC_Code"];
							oATCCode.AB_Name = (string) oRow["AB_Name"];
										
							aryATCodes.Add(oATCCode);
						}
					}
				}

				// Holds either the primary rows or the fallback rows, never a mix, because the
				// fallback runs only on an empty list.
				return aryATCodes;

			}
			catch(Exception oEx){
				// Errors from either query, including a failed cast, reach the caller as raised.
				throw oEx;
			}
		}

		/// <summary>
		/// Countries
		/// </summary>
		/// <returns>CountriesCollection</returns>
		public static ArrayList CountriesCollection()
		{
			// A fixed list that needs no database, pairing a display name with a two-letter code.
			ArrayList aryCountries = new ArrayList();

			aryCountries.Add(new BO.Country("Austria", "AT"));
			aryCountries.Add(new BO.Country("Belgium", "BE"));
			aryCountries.Add(new BO.Country("Bulgaria", "BG"));
			aryCountries.Add(new BO.Country("Croatia", "HR"));
			aryCountries.Add(new BO.Country("Cyprus", "CY"));
			aryCountries.Add(new BO.Country("Czech Republic", "CZ"));
			aryCountries.Add(new BO.Country("Denmark", "DK"));
			// England, Northern Ireland, Scotland and Wales all carry the code GB, so the code is
			// not unique. A lookup by code cannot tell these four apart and needs the name as
			// well.
			aryCountries.Add(new BO.Country("England", "GB"));
			aryCountries.Add(new BO.Country("Estonia", "EE"));
			aryCountries.Add(new BO.Country("Finland", "FI"));
			aryCountries.Add(new BO.Country("France", "FR"));
			aryCountries.Add(new BO.Country("Germany", "DE"));
			aryCountries.Add(new BO.Country("Greece", "GR"));
			aryCountries.Add(new BO.Country("Hungary", "HU"));
			aryCountries.Add(new BO.Country("Iceland", "IS"));
			aryCountries.Add(new BO.Country("Ireland", "IE"));
			aryCountries.Add(new BO.Country("Italy", "IT"));
			aryCountries.Add(new BO.Country("Latvia", "LV"));
			aryCountries.Add(new BO.Country("Liechtenstein", "LI"));
			aryCountries.Add(new BO.Country("Lithuania", "LT"));
			aryCountries.Add(new BO.Country("Luxembourg", "LU"));
			aryCountries.Add(new BO.Country("Malta", "MT"));
			// The display name contains commas, so code that splits names on commas would break
			// this entry.
			aryCountries.Add(new BO.Country("Macedonia, the former Yugoslav republic of", "MK"));
			aryCountries.Add(new BO.Country("Netherlands", "NL"));
			aryCountries.Add(new BO.Country("Northern Ireland", "GB"));
			aryCountries.Add(new BO.Country("Norway", "NO"));
			aryCountries.Add(new BO.Country("Poland", "PL"));
			aryCountries.Add(new BO.Country("Portugal", "PT"));
			aryCountries.Add(new BO.Country("Romania", "RO"));
			aryCountries.Add(new BO.Country("Scotland", "GB"));
			aryCountries.Add(new BO.Country("Slovakia", "SK"));
			aryCountries.Add(new BO.Country("Slovenia", "SI"));
			aryCountries.Add(new BO.Country("Spain", "ES"));
			aryCountries.Add(new BO.Country("Sweden", "SE"));
			aryCountries.Add(new BO.Country("Turkey", "TR"));
			aryCountries.Add(new BO.Country("Wales", "GB"));

			// A new list is returned on each call, in the order the entries were added.
			return aryCountries;
		}
	}
}
