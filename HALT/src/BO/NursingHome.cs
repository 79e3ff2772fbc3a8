/*
 * Carries a facility's LTCFID, name and country on the business side and passes loads, saves and
 * deletes to HALT.DA.NursingHome. Each method builds a fresh DA object from the fields it needs
 * and calls one DA method, so no DA object is kept between calls. GetInstance is the read path and
 * the other methods are write paths. The study date arrives as an argument; the PPSDate property
 * is never read here.
 */
using System;

namespace HALT.BO
{
    public class NursingHome
    {
        private int _LTCFID;
        private string _Name;
        private string _Country;
        private string _CountryName;
        private DateTime _PPSDate;

        /// <summary>
        /// Copies LTCFID, Name and Country from the DA instance; CountryName and PPSDate keep their
        /// default values. Returns null when the DA layer returns null.
        /// </summary>
        public static NursingHome GetInstance()
        {
            try
            {
                HALT.DA.NursingHome nh = HALT.DA.NursingHome.GetInstance();
                if (nh != null)
                {
                    return new NursingHome(nh.LTCFID, nh.Name, nh.Country);
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public NursingHome(int LTCFID)
        {
            this.LTCFID = LTCFID;
        }
        public NursingHome(int LTCFID, string Name)
        {
            this.LTCFID = LTCFID;
            this.Name = Name;
        }
        public NursingHome(int LTCFID, string Name, string Country)
        {
            this.LTCFID = LTCFID;
            this.Name = Name;
            this.Country = Country;
        }
        public NursingHome(int LTCFID, string Name, string Country, string CountryName)
        {
            this.LTCFID = LTCFID;
            this.Name = Name;
            this.Country = Country;
            this.CountryName = CountryName;
        }
        public int LTCFID
        {
            get { return _LTCFID; }
            set { _LTCFID = value; }
        }
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        /// <summary>
        /// Left-pads LTCFID with zeros to at least four characters: 7 gives "0007", 123 gives
        /// "0123", and 12345 stays "12345".
        /// </summary>
        public override string ToString()
        {
            string value = this.LTCFID.ToString();
            while (value.Length < 4)
            {
                value = "0" + value;
            }
            return value;
        }
        public string Country
        {
            get { return _Country; }
            set { _Country = value; }
        }
        public string CountryName
        {
            get { return _CountryName; }
            set { _CountryName = value; }
        }
        public DateTime PPSDate
        {
            get { return _PPSDate; }
            set { _PPSDate = value; }
        }

        /// <summary>
        /// Passes all four descriptive fields to the DA object, together with the given date rather
        /// than the PPSDate property.
        /// </summary>
        public void Save(DateTime PPSDate)
        {
            try
            {
                HALT.DA.NursingHome nh = new HALT.DA.NursingHome(this.LTCFID, this.Name, this.Country, this.CountryName);
                nh.Save(PPSDate);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the same DA object as Save, but calls SaveLTCFList.
        /// </summary>
        public void SaveLTCFList(DateTime PPSDate)
        {
            try
            {
                HALT.DA.NursingHome nh = new HALT.DA.NursingHome(this.LTCFID, this.Name, this.Country, this.CountryName);
                nh.SaveLTCFList(PPSDate);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only LTCFID and Name reach the DA object; Country and CountryName are not passed.
        /// </summary>
        public void Delete()
        {
            try
            {
                HALT.DA.NursingHome nh = new HALT.DA.NursingHome(this.LTCFID, this.Name);
                nh.Delete();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sets the study's PPSStudyDate on the DA object before UpdateAllTables runs, so the
        /// PPSDate argument must not be null.
        /// </summary>
        public void UpdateAll(HALT.BO.PointPrevalenceStudy PPSDate)
        {
            try
            {
                HALT.DA.NursingHome nh = new HALT.DA.NursingHome(this.LTCFID, this.Name);
                nh.PPSDate = PPSDate.PPSStudyDate;
                nh.UpdateAllTables();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
