using System;
using System.Collections;
namespace HALT.BO
{
	/// <summary>
	/// BOFactory.
	/// </summary>
	public static class Factory
	{
		#region Public methods
		public static ArrayList NursingHomeCollection()
		{
			try
			{
				//++ Retrieve list of "nursing homes" from DA
				ArrayList residentList= DA.Factory.NursingHomeCollection();
				//++ return list of "BO.NursingHome" class
				ArrayList _return=new ArrayList();
				//@ create Detail Collection 
				BO.NursingHome _detail;
				// Each data-layer item is rebuilt as a business object, so callers never hold DA
				// types. An empty source gives an empty list.
				foreach(DA.NursingHome row in residentList)
				{
					_detail=new NursingHome(row.LTCFID,row.Name,row.Country,row.CountryName);
					_detail.PPSDate=row.PPSDate;
					_return.Add(_detail);
				}
				return _return;
			}
			catch(Exception ex)
			{	//@ throw BO Exception
				throw ex;
			}
		}
		public static ArrayList ResidentCollection(NursingHome NursingHome)
		{
			try  
			{
				//++ Retrieve list of "residents" of a given NursingHome from DA
				ArrayList residentList= DA.Factory.ResidentCollection(new DA.NursingHome(NursingHome.LTCFID));
				//++ return list of "BO.Resident" class
				ArrayList _return=new ArrayList();
				//@ create Detail Collection 
				BO.Resident _detail;
				foreach(DA.Resident row in residentList)
				{
					// The detail is built with the caller's NursingHome and then gets a new one
					// made from the row's LTCFID, so the caller's instance is not the one kept.
					_detail=new Resident(row.ResidentID,NursingHome);
					_detail.NursingHome=new BO.NursingHome(row.NursingHome.LTCFID);
					// Only the survey date is carried over into the new PointPrevalenceStudy.
					_detail.PointPrevalenceStudy=new BO.PointPrevalenceStudy(row.PointPrevalenceStudy.PPSStudyDate);
					_detail.RESIDENT_ID_FREE = row.RESIDENT_ID_FREE;
					_detail.RD01 = row.RD01;
					_detail.RD02 = row.RD02;
					_detail.RD03 = row.RD03;
					_detail.RD04 = row.RD04;
					_detail.RD05 = row.RD05;
					_detail.RD06 = row.RD06;
					_detail.RD07 = row.RD07;
					_detail.RD08 = row.RD08;
					_detail.RD09 = row.RD09;
					_detail.RD10 = row.RD10;
					_detail.RD11 = row.RD11;
					_detail.RD12 = row.RD12;
					_detail.RD13 = row.RD13;
					_detail.RD14 = row.RD14;
					_detail.RD15 = row.RD15;
					_return.Add(_detail);
				}
				return _return;
			}
			catch(Exception ex) 
			{	//@ throw BO Exception
				throw ex;
			}
		}
		/// <summary>
		/// Unlike the other collections there is no try/catch here, so data-layer exceptions pass
		/// through with their original stack trace.
		/// </summary>
		public static ArrayList MicroorganismCollection()
		{
			ArrayList _return = new ArrayList();
			//@ create Detail collection
			ArrayList microorganismList = DA.Factory.MicroorganismCollection();
			foreach (DA.Microorganism row in microorganismList) 
			{
				_return.Add(new Microorganism(row.MO01,row.FullName,row.Mandatory));
			}
			return _return;
		}
		
		public static ArrayList ATCCollection()
		{
			try
			{
				//++ Retrieve list of "ATC codes" from DA
				ArrayList ATCList= DA.Factory.ATCCollection();
				//++ return list of "BO.ATCCode" class
				ArrayList _return=new ArrayList();
				//@ create Detail Collection 
				BO.ATCCode _detail;
				foreach(DA.ATCCode row in ATCList)
				{
					// Only Code and AB_Name are copied from each data row.
					_detail=new ATCCode();
					_detail.Code = row.Code;
					_detail.AB_Name = row.AB_Name;
					_return.Add(_detail);
				}
				return _return;
			}
			catch(Exception ex)
			{	//@ throw BO Exception
				throw ex;
			}
		}
		public static ArrayList CountriesCollection()
		{
			try
			{
				//++ Retrieve list of "Countries" from DA
				ArrayList countriesList= DA.Factory.CountriesCollection();
				//++ return list of "BO.Country" class
				ArrayList _return=new ArrayList();
				//@ create Detail Collection "CountriesList" 
				foreach(BO.Country row in countriesList)
				{
					// The argument order is name first, then ISO code; the BO.Country constructor
					// must keep that order.
					_return.Add(new BO.Country(row.Name,row.IsoCode));
				}
				return _return;
			}
			catch(Exception ex)
			{	//@ throw BO Exception
				throw ex;
			}
		}
		/// <summary>
		/// Infection sites of the infection form, in the order of the resident form's infection
		/// tabs. Built in code: no table holds them. The form turns on its free text for the
		/// label "Other infection".
		/// </summary>
		public static ArrayList InfectionCodeCCollection()
		{
			ArrayList _return = new ArrayList();
			_return.Add(new InfectionCode { DbValue = "UTI", UIValue = "Urinary tract infection" });
			_return.Add(new InfectionCode { DbValue = "RTI", UIValue = "Respiratory tract infection" });
			_return.Add(new InfectionCode { DbValue = "SI", UIValue = "Skin infection" });
			_return.Add(new InfectionCode { DbValue = "GTI", UIValue = "Gastrointestinal tract infection" });
			_return.Add(new InfectionCode { DbValue = "ORL", UIValue = "Eye, ear, nose and mouth infection" });
			_return.Add(new InfectionCode { DbValue = "PBI", UIValue = "Bloodstream infection" });
			_return.Add(new InfectionCode { DbValue = "UFE", UIValue = "Unexplained fever" });
			_return.Add(new InfectionCode { DbValue = "OI", UIValue = "Other infection" });
			return _return;
		}
		/// <summary>
		/// Isolated microorganisms of the infection form: the same list as MicroorganismCollection.
		/// </summary>
		public static ArrayList ResultIsolateCollection()
		{
			return MicroorganismCollection();
		}
		/// <summary>
		/// Antimicrobials tested for the specific resistances of the Mandatory microorganisms.
		/// Built in code: no table holds them.
		/// </summary>
		public static ArrayList TestedAntibioticaListCollection()
		{
			ArrayList _return = new ArrayList();
			_return.Add(new TestedAntibioticas { DbValue = "OXA", UIValue = "Oxacillin" });
			_return.Add(new TestedAntibioticas { DbValue = "GLY", UIValue = "Glycopeptides" });
			_return.Add(new TestedAntibioticas { DbValue = "C3G", UIValue = "Third-generation cephalosporins" });
			_return.Add(new TestedAntibioticas { DbValue = "CAR", UIValue = "Carbapenems" });
			return _return;
		}
		/// <summary>
		/// Results of a tested antimicrobial. Built in code: no table holds them.
		/// </summary>
		public static ArrayList ResisitenceListCollection()
		{
			ArrayList _return = new ArrayList();
			_return.Add(new Resistence { DbValue = "S", UIValue = "Susceptible" });
			_return.Add(new Resistence { DbValue = "I", UIValue = "Intermediate" });
			_return.Add(new Resistence { DbValue = "R", UIValue = "Resistant" });
			_return.Add(new Resistence { DbValue = "U", UIValue = "Unknown" });
			return _return;
		}
		#endregion
	}
}
