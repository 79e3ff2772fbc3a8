/*
 * Holds one antibiotic treatment entry for a resident in a point prevalence study, with the
 * microorganisms linked to it, and writes it through the HALT.DA layer. Insert, Update and Delete
 * each copy this entry's fields into a fresh DA.ABTreatment and rebuild the DA key objects from
 * the LTCFID, PPSStudyDate and ResidentID values. Each method runs the treatment write first. Each
 * linked BO.Microorganism is then turned into a DA.Microorganism that carries the same three keys
 * plus ABT01 and ABT04, which tie it to this treatment. NursingHome and PPSDate must be set before
 * any of the three methods is called.
 */
using System;
using System.Collections;

namespace HALT.BO
{
    public class ABTreatment
    {
        /// <summary>
        /// Insert, Update and Delete read the elements as BO.Microorganism, so an element of any
        /// other type throws InvalidCastException inside their loops.
        /// </summary>
        private ArrayList _microorganisms;
        private NursingHome _NursingHome;
        private PointPrevalenceStudy _PPSDate;
        private Resident _Resident;
        private string _ABT01;
        private short _ABT04;
        private short _ABT05;
        private short _ABT11;
        private string _ABT12;
        private short _ABT06;
        private short _ABT07;
        private short _ABT08;
        private short _ABT09;
        private string _ABT10;
        private short _ABT13;

        public ArrayList Microorganisms
        {
            get { return _microorganisms; }
            set { _microorganisms = value; }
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
        public string ABT01
        {
            get { return _ABT01; }
            set { _ABT01 = value; }
        }
        public short ABT04
        {
            get { return _ABT04; }
            set { _ABT04 = value; }
        }
        public short ABT05
        {
            get { return _ABT05; }
            set { _ABT05 = value; }
        }
        public short ABT11
        {
            get { return _ABT11; }
            set { _ABT11 = value; }
        }
        public string ABT12
        {
            get { return _ABT12; }
            set { _ABT12 = value; }
        }
        public short ABT06
        {
            get { return _ABT06; }
            set { _ABT06 = value; }
        }
        public short ABT07
        {
            get { return _ABT07; }
            set { _ABT07 = value; }
        }
        public short ABT08
        {
            get { return _ABT08; }
            set { _ABT08 = value; }
        }
        public short ABT09
        {
            get { return _ABT09; }
            set { _ABT09 = value; }
        }
        public string ABT10
        {
            get { return _ABT10; }
            set { _ABT10 = value; }
        }
        public short ABT13
        {
            get { return _ABT13; }
            set { _ABT13 = value; }
        }

        /// <summary>
        /// Matches two treatments on ABT01 and ABT04 only, the same pair that the linked
        /// microorganisms receive as ABCode and ABRoute; all other fields are ignored. ABT01 must
        /// be non-null on this instance, while a null ABT01 on the argument gives false. This
        /// method takes an ABTreatment and does not override Object.Equals, so ArrayList.Contains
        /// and similar calls still compare by reference.
        /// </summary>
        public bool Equals(ABTreatment treatment)
        {
            if (this.ABT01.Equals(treatment.ABT01) && this.ABT04.Equals(treatment.ABT04))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the treatment row before any microorganism row. Microorganisms must not be null:
        /// a null list throws in the foreach after da.Insert has already run, so the treatment is
        /// stored without its organisms.
        /// </summary>
        public void Insert(Resident Resident)
        {
            HALT.DA.Microorganism mo;
            HALT.DA.ABTreatment da;
            try
            {
                da = new DA.ABTreatment();
                da.ABT01 = this.ABT01;
                da.ABT04 = this.ABT04;
                da.ABT05 = this.ABT05;
                da.ABT06 = this.ABT06;
                da.ABT07 = this.ABT07;
                da.ABT08 = this.ABT08;
                da.ABT09 = this.ABT09;
                da.ABT10 = this.ABT10;
                da.ABT11 = this.ABT11;
                da.ABT12 = this.ABT12;
                da.ABT13 = this.ABT13;
                // The resident key comes from the Resident argument; the Resident property is not
                // read here.
                da.Resident = new DA.Resident(Resident.ResidentID);
                da.NursingHome = new DA.NursingHome(this.NursingHome.LTCFID);
                da.PPSDate = new DA.PointPrevalenceStudy(this.PPSDate.PPSStudyDate);
                da.Insert();

                // A new list is filled with DA copies, and RES01 is carried over so each
                // organism's value is stored with its keys.
                da.Microorganisms = new ArrayList();
                foreach (BO.Microorganism microorganism in this.Microorganisms)
                {
                    mo = new DA.Microorganism(microorganism.MO01);
                    mo.NursingHome = new DA.NursingHome(this.NursingHome.LTCFID);
                    mo.PPSDate = new DA.PointPrevalenceStudy(this.PPSDate.PPSStudyDate);
                    mo.Resident = new DA.Resident(Resident.ResidentID);
                    // ABCode and ABRoute repeat this treatment's ABT01 and ABT04, which links each
                    // organism to this treatment.
                    mo.ABCode = this.ABT01;
                    mo.ABRoute = this.ABT04;
                    mo.RES01 = microorganism.RES01;
                    da.Microorganisms.Add(mo);
                }
                // All organisms are written by one call after the loop; an empty list still
                // reaches InsertMicroorganisms.
                da.InsertMicroorganisms();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Follows Insert step for step but ends in da.Update and da.UpdateMicroorganisms, taking
        /// the facility key from the NursingHome property. As in Insert, a null Microorganisms list
        /// throws after the treatment update has already run.
        /// </summary>
        public void Update(Resident Resident, NursingHome NursingHome)
        {
            HALT.DA.Microorganism mo;
            HALT.DA.ABTreatment da;
            try
            {
                da = new DA.ABTreatment();
                da.ABT01 = this.ABT01;
                da.ABT04 = this.ABT04;
                da.ABT05 = this.ABT05;
                da.ABT06 = this.ABT06;
                da.ABT07 = this.ABT07;
                da.ABT08 = this.ABT08;
                da.ABT09 = this.ABT09;
                da.ABT10 = this.ABT10;
                da.ABT11 = this.ABT11;
                da.ABT12 = this.ABT12;
                da.ABT13 = this.ABT13;
                da.Resident = new DA.Resident(Resident.ResidentID);
                da.NursingHome = new DA.NursingHome(this.NursingHome.LTCFID);
                da.PPSDate = new DA.PointPrevalenceStudy(this.PPSDate.PPSStudyDate);
                da.Update();

                da.Microorganisms = new ArrayList();
                foreach (BO.Microorganism microorganism in this.Microorganisms)
                {
                    mo = new DA.Microorganism(microorganism.MO01);
                    mo.NursingHome = new DA.NursingHome(this.NursingHome.LTCFID);
                    mo.PPSDate = new DA.PointPrevalenceStudy(this.PPSDate.PPSStudyDate);
                    mo.Resident = new DA.Resident(Resident.ResidentID);
                    mo.ABCode = this.ABT01;
                    mo.ABRoute = this.ABT04;
                    mo.RES01 = microorganism.RES01;
                    da.Microorganisms.Add(mo);
                }
                da.UpdateMicroorganisms();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only the key values (resident, facility, study date, ABT01, ABT04) are set before
        /// da.Delete. Each organism is then deleted through its own DA.Microorganism.Delete, after
        /// the treatment row is gone. A null Microorganisms list skips this step, so only the
        /// treatment is removed.
        /// </summary>
        public void Delete(Resident Resident, NursingHome NursingHome)
        {
            HALT.DA.Microorganism mo;
            HALT.DA.ABTreatment da;

            try
            {
                da = new HALT.DA.ABTreatment();
                da.Resident = new DA.Resident(Resident.ResidentID);
                da.NursingHome = new DA.NursingHome(this.NursingHome.LTCFID);
                da.PPSDate = new DA.PointPrevalenceStudy(this.PPSDate.PPSStudyDate);
                da.ABT01 = this.ABT01;
                da.ABT04 = this.ABT04;
                da.Delete();

                da.Microorganisms = new ArrayList();
                if (this.Microorganisms != null)
                {
                    foreach (BO.Microorganism microorganism in this.Microorganisms)
                    {
                        // RES01 is left unset; a delete uses only the key values set below.
                        mo = new DA.Microorganism(microorganism.MO01);
                        mo.NursingHome = new DA.NursingHome(this.NursingHome.LTCFID);
                        mo.PPSDate = new DA.PointPrevalenceStudy(this.PPSDate.PPSStudyDate);
                        mo.Resident = new DA.Resident(Resident.ResidentID);
                        mo.ABCode = this.ABT01;
                        mo.ABRoute = this.ABT04;
                        da.Microorganisms.Add(mo);
                    }
                    // The DA list is built first and deleted in a second pass; the cast succeeds
                    // because the loop above adds only DA.Microorganism objects.
                    foreach (Object obj in da.Microorganisms)
                    {
                        mo = (HALT.DA.Microorganism)obj;
                        mo.Delete();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
