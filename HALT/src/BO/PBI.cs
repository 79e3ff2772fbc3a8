using System;
namespace HALT.BO
{
	/// <summary>
	/// Summary description for PBI.
	/// </summary>
	public class PBI:Infection
	{
		#region Private Attributes
		private PointPrevalenceStudy _PPSDate;
		private short _BLOODST01;
		private NursingHome _NursingHome;
		private Resident _Resident;
		#endregion
		//-------------------------   P R O P E R T I E S    ----------------------------------
		//-------------------------   Getters/Setters        ----------------------------------
		#region Properties
		/// <summary>
		///		Primary key. 
		/// </summary>
		/// 
		public PointPrevalenceStudy PPSDate
		{
			set{_PPSDate = value;}
			get { return _PPSDate; }
		}
		/// <summary>
		///		Field 
		/// </summary>
		public short BLOODST01
		{
			set{_BLOODST01 = value;}
			get { return _BLOODST01; }
		}
		public NursingHome NursingHome
		{
			set{_NursingHome = value;}
			get { return _NursingHome; }
		}

		public Resident Resident
		{
			set{_Resident = value;}
			get { return _Resident; }
		}
		#endregion
		//-------------------------   M E T H O D S    ----------------------------------
		//-------------------------   Public Methods   -----------------------------------

		//-------------------------   Insert           -----------------------------------
		#region Public Methods
		public void Insert()
		{	//++   Instantiate and fill Data Object
			// The business object is copied onto a fresh data object that holds only the key
			// values and BLOODST01, so no other state travels to the database layer.
			DA.PBI oDoPBI = new DA.PBI();
			// NursingHome, PPSDate and Resident must be set before calling, otherwise these
			// dereferences throw before the try block runs.
			oDoPBI.NursingHome = new DA.NursingHome(this.NursingHome.LTCFID);
			oDoPBI.PPSDate = new DA.PointPrevalenceStudy(this.PPSDate.PPSStudyDate);
			oDoPBI.Resident = new DA.Resident(this.Resident.ResidentID);
			oDoPBI.BLOODST01 = this.BLOODST01;
			try
			{//++   Calls Insert in DO
				oDoPBI.Insert();
			}//++  end Try
			//-----------------------------------
			catch (Exception ex) 
			{
				// throw BO exception
				throw ex;
			}	//++  end Catch
			return;
		}//++  end Insert
		#endregion
		//-------------------------   Update           -----------------------------------
		#region Update
		public void Update()
		{	//++   Instantiate and fill Data Object
		 	// The data object is built exactly as in Insert; a change to the copied fields has to
		 	// be made in both places.
		 	DA.PBI oDoPBI = new DA.PBI();
			oDoPBI.NursingHome = new DA.NursingHome(this.NursingHome.LTCFID);
			oDoPBI.PPSDate = new DA.PointPrevalenceStudy(this.PPSDate.PPSStudyDate);
			oDoPBI.Resident = new DA.Resident(this.Resident.ResidentID);
			oDoPBI.BLOODST01 = this.BLOODST01;
			try
			{//++   Calls Update in DO
				oDoPBI.Update();
			}//++  end Try
			//-----------------------------------
			catch (Exception ex) 
			{
				// throw BO exception
				throw ex;
			}	//++  end Catch
			return;
		}// end Update
		#endregion

		#region static
		/// <summary>
		/// Only BLOODST01 is copied back, so the returned object has null PPSDate, NursingHome and
		/// Resident, and Insert or Update on it would throw until those are set.
		/// </summary>
		public static PBI Select(short residentId,short LTCFID)
		{
			//++ Instantiate BO
			PBI oBoPBI = new PBI();
			try
			{
				//++ Retrieve data from Data object
				DA.PBI oDoPBI=DA.PBI.Select(residentId,LTCFID);
				//++ Update Business Object
				oBoPBI.BLOODST01=oDoPBI.BLOODST01;
			}//++  end Try
			//-----------------------------------
			catch (Exception ex) 
			{
				// throw BO exception
				throw ex;
			}	//++  end Catch
			//++ return filled object
			return oBoPBI;
		}
		#endregion
	}
}
