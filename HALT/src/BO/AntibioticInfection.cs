/*
 * Pairs an infection with an antibiotic treatment and passes that pair to the data-access layer.
 * Insert stores the resident, nursing home and study date on the instance. It then builds a
 * DA.AntibioticInfection from the infection's runtime type name and the treatment's ABT01 code,
 * and attaches DA copies made from the resident ID, facility ID and study date. Delete is static
 * and works on those three keys alone. ToString and Equals read only ABT01 and the infection's
 * runtime type, so both Infection and ABTreatment must be set before they are called.
 */
using System;

namespace HALT.BO
{
    public class AntibioticInfection
    {
        private Infection _Infection;
        private ABTreatment _ABTreatment;
        private NursingHome _NursingHome;
        private PointPrevalenceStudy _PPSDate;
        private Resident _Resident;

        private bool _Exist;

        public AntibioticInfection(Infection infection, ABTreatment treatment)
        {
            this.Infection = infection;
            this.ABTreatment = treatment;
        }

        public AntibioticInfection()
        { }

        public Infection Infection
        {
            get { return _Infection; }
            set { _Infection = value; }
        }
        public ABTreatment ABTreatment
        {
            get { return _ABTreatment; }
            set { _ABTreatment = value; }
        }

        public NursingHome NursingHome
        {
            get { return _NursingHome; }
            set { _NursingHome = value; }
        }

        public PointPrevalenceStudy PPSDate
        {
            get { return _PPSDate; }
            set { _PPSDate = value; }
        }

        public Resident Resident
        {
            get { return _Resident; }
            set { _Resident = value; }
        }

        /// <summary>
        /// Returns the treatment's ABT01 code, or an empty string when it is null or empty; a null
        /// ABTreatment throws here.
        /// </summary>
        public override string ToString()
        {
            if (!string.IsNullOrEmpty(this.ABTreatment.ABT01))
            {
                return this.ABTreatment.ABT01;
            }
            else
            {
                return string.Empty;
            }
        }

        public bool Exist
        {
            get { return _Exist; }
            set { _Exist = value; }
        }

        #region Methods

        /// <summary>
        /// The three arguments are stored on the instance before the try block, so they stay set
        /// even when the database insert fails.
        /// </summary>
        public void Insert(BO.Resident Resident, BO.NursingHome NursingHome, BO.PointPrevalenceStudy PPSDate)
        {
            this.Resident = Resident;
            this.NursingHome = NursingHome;
            this.PPSDate = PPSDate;

            try
            {
                // The infection is recorded by its full runtime type name, not by any field value:
                // an instance of HALT.DA.RTI is stored as the string "HALT.DA.RTI". Renaming or
                // moving an infection class therefore changes the stored value.
                DA.AntibioticInfection antibioticInfection = new HALT.DA.AntibioticInfection(this.Infection.GetType().ToString(), this.ABTreatment.ABT01);
                antibioticInfection.Resident = new DA.Resident(Resident.ResidentID);
                antibioticInfection.NursingHome = new DA.NursingHome(this.NursingHome.LTCFID);
                antibioticInfection.PPSDate = new DA.PointPrevalenceStudy(this.PPSDate.PPSStudyDate);

                antibioticInfection.Insert();
            }
            catch (Exception ex)
            { throw ex; }
        }

        /// <summary>
        /// Passes only resident, facility and study date keys; no infection or treatment value
        /// reaches the delete call.
        /// </summary>
        public static void Delete(BO.Resident Resident, BO.NursingHome NursingHome, BO.PointPrevalenceStudy PPSDate)
        {
            try
            {
                DA.AntibioticInfection.Delete(new DA.Resident(Resident.ResidentID),
                    new DA.NursingHome(NursingHome.LTCFID),
                    new DA.PointPrevalenceStudy(PPSDate.PPSStudyDate));
            }
            catch (Exception ex)
            { throw ex; }
        }

        #endregion
        
        /// <summary>
        /// Two pairs are equal when their ABT01 strings match and their infections have exactly the
        /// same runtime type; infection field values are ignored. A null ABTreatment, ABT01 or
        /// Infection on this instance throws.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is AntibioticInfection)
            {
                if (this.ABTreatment.ABT01.Equals(((AntibioticInfection)obj).ABTreatment.ABT01) &&
                    this.Infection.GetType().Equals(((AntibioticInfection)obj).Infection.GetType()))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
