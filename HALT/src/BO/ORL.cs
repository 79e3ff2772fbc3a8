/*
 * Holds five Int16 answer codes (EYE01, EYE03, EAR01, MOUTH01, SINUS01) for one resident, along
 * with references to the resident, the nursing home and the point prevalence study. Insert and
 * Update copy everything into a new DA.ORL and hand it to the data layer. Select builds the object
 * in the other direction. NursingHome, PPSDate and Resident must be set before Insert or Update,
 * or a NullReferenceException is raised before any data access.
 */
using System;

namespace HALT.BO
{
	public class ORL : Infection
	{
		#region Fields

		private PointPrevalenceStudy _PPSDate;
		private NursingHome _NursingHome;
		private Resident _Resident;
		private Int16 _EYE01;
		private Int16 _EYE03;
		private Int16 _EAR01;
        private Int16 _MOUTH01;
        private Int16 _SINUS01;

		#endregion

		#region Properties

        public PointPrevalenceStudy PPSDate
        {
				get {return _PPSDate;}
				set { _PPSDate = value;}
		}

        public NursingHome NursingHome
        {
				get {return _NursingHome;}
				set { _NursingHome = value;}
		}

        public Resident Resident
        {
				get {return _Resident;}
				set { _Resident = value;}
		}

		public Int16 EYE01
		{
			get {return _EYE01;}
			set { _EYE01 = value;}
		}
		public Int16 EYE03
		{
			get {return _EYE03;}
			set { _EYE03 = value;}
		}
		public Int16 EAR01
		{
			get {return _EAR01;}
			set { _EAR01 = value;}
		}
		public Int16 MOUTH01
		{
			get {return _MOUTH01;}
			set { _MOUTH01 = value;}
		}
		public Int16 SINUS01
		{
			get {return _SINUS01;}
			set { _SINUS01 = value;}
		}
		#endregion

		#region Methods

        public void Insert()
        {
            DA.ORL da = new DA.ORL();

            // Only the identifying key of each related object is passed on (LTCFID, PPSStudyDate,
            // ResidentID), because the data layer needs no other fields of them.
            da.NursingHome = new HALT.DA.NursingHome(this.NursingHome.LTCFID);
            da.PPSDate = new HALT.DA.PointPrevalenceStudy(PPSDate.PPSStudyDate);
            da.Resident = new HALT.DA.Resident(this.Resident.ResidentID);
            da.EYE01 = EYE01;
            da.EYE03 = EYE03;
            da.EAR01 = EAR01;
            da.MOUTH01 = MOUTH01;
            da.SINUS01 = SINUS01;

            try
            {
                // Any failure in the data layer is caught and thrown again unchanged, so callers
                // see the data layer's own exception.
                da.Insert();
            }
            catch (Exception oEx)
            {
                throw oEx;
            }

        }

        /// <summary>
        /// Builds the same DA.ORL as Insert, then calls Update on it instead of Insert.
        /// </summary>
        public void Update()
        {
            DA.ORL da = new DA.ORL();

            da.NursingHome = new HALT.DA.NursingHome(this.NursingHome.LTCFID);
            da.PPSDate = new HALT.DA.PointPrevalenceStudy(PPSDate.PPSStudyDate);
            da.Resident = new HALT.DA.Resident(this.Resident.ResidentID);
            da.EYE01 = EYE01;
            da.EYE03 = EYE03;
            da.EAR01 = EAR01;
            da.MOUTH01 = MOUTH01;
            da.SINUS01 = SINUS01;

            try
            {
                da.Update();
            }
            catch (Exception oEx)
            {
                throw oEx;
            }

        }

		#endregion

        #region Static Methods

        /// <summary>
        /// Loads the five codes for one resident in one nursing home. The returned object has
        /// NursingHome, PPSDate and Resident left null, so set them before calling Insert or Update
        /// on it.
        /// </summary>
        public static ORL Select(Int16 residentId, Int16 LTCFID)
        {
            ORL r = new ORL();

            try
            {
                DA.ORL da = DA.ORL.Select(residentId, LTCFID);

                // Only the answer codes are copied back from the data layer object.
                r.EYE01 = da.EYE01;
                r.EYE03 = da.EYE03;
                r.EAR01 = da.EAR01;
                r.MOUTH01 = da.MOUTH01;
                r.SINUS01 = da.SINUS01;

            }
            catch (Exception oEx)
            {
                throw oEx;
            }

            return r;
        }

        #endregion


	}
}
