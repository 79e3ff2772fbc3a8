/*
 * Holds one resident's survey record in memory and moves it to and from the data-access layer.
 * Insert and Update first copy RESIDENT_ID_FREE, RD01–RD15, the nursing home and the study onto a
 * fresh DA.Resident in PrepareUpdate, and only then write it. Delete finds the row by ID, nursing
 * home and study date. The insert constructor takes the next ID from GetLast, while the select
 * constructor only loads the treatment and infection lists for a known ID. Treatments sit in two
 * lists: ABTreatmentList holds what was loaded, and LastABTreatmentList holds what is to be
 * written.
 */
using System;
using System.Collections;
using HALT.DA;
using HALT.BO;

namespace HALT.BO
{
    public class Resident
    {
        #region Properties
        private NursingHome _NursingHome;
        private PointPrevalenceStudy _PPSDate;
        private Int16 _ResidentID;
        /// <summary>
        /// Treatments as loaded by GetABTreatments. Update deletes each of these before it writes
        /// new ones, so it must not be null when Update runs.
        /// </summary>
        private ArrayList _ABTreatmentList;
        /// <summary>
        /// Treatments to be written. Insert and Update both insert every entry, so this must be
        /// non-null before either is called.
        /// </summary>
        private ArrayList _LastABTreatmentList;
        /// <summary>
        /// Filled by the select constructor with the eight infection objects, in the fixed order
        /// built by GetInfections.
        /// </summary>
        private ArrayList _InfectionsList;
        private UTI _UTI;
        private Skin _Skin;
        private RTI _RTI;
        private GTI _GTI;
        private ORL _ORL;
        private PBI _PBI;
        private UFE _UFE;
        private Other _Other;
        private Int16 _WardId;
        
        private Int16 _RD01;

        /// <summary>
        /// Text shown in the search grid's second column beside the numeric ResidentID. The grid
        /// calls ToString on it, so listed residents need it set.
        /// </summary>
        private string _RESIDENT_ID_FREE;
        private Int16 _RD02;
        private Int16 _RD03;
        private Int16 _RD04;
        private Int16 _RD05;
        private Int16 _RD06;
        private Int16 _RD07;
        private Int16 _RD08;
        private Int16 _RD09;
        private Int16 _RD10;
        private Int16 _RD11;
        private Int16 _RD12;
        private Int16 _RD13;
        private Int16 _RD14;
        private Int16 _RD15;

        #endregion //Properties

        #region Constructors

        // Insert
        public Resident(NursingHome NursingHome, PointPrevalenceStudy PPSDate)
        {
            // Adds one to the value GetLast returns for this nursing home: 41 gives 42. The sum is
            // an int, and the unchecked cast wraps 32767 + 1 to -32768.
            ResidentID = (Int16)(GetLast(NursingHome) + 1);
            this.NursingHome = NursingHome;
            PointPrevalenceStudy = PPSDate;
        }

        // Select
        public Resident(Int16 ResidentId, NursingHome NursingHome)
        {
            // Only the ID and the two lists are filled here. NursingHome, PointPrevalenceStudy and
            // the RD values stay at their defaults, and Insert, Update and Delete dereference
            // NursingHome and PointPrevalenceStudy, so those must be set before any of them runs.
            ResidentID = ResidentId;
            // Both loads use the NursingHome argument, because the property is still null at this
            // point.
            ABTreatmentList = this.GetABTreatments(NursingHome);
            InfectionsList = this.GetInfections(NursingHome);
        }

        #endregion

        public Int16 ResidentID
        {
            get { return _ResidentID; }
            set { _ResidentID = value; }
        }

        public PointPrevalenceStudy PointPrevalenceStudy
        {
            get { return _PPSDate; }
            set { _PPSDate = value; }
        }

        public NursingHome NursingHome
        {
            get { return _NursingHome; }
            set { _NursingHome = value; }
        }

        public ArrayList ABTreatmentList
        {
            get { return _ABTreatmentList; }
            set { _ABTreatmentList = value; }
        }

        public ArrayList LastABTreatmentList
        {
            get { return _LastABTreatmentList; }
            set { _LastABTreatmentList = value; }
        }

        public ArrayList InfectionsList
        {
            get { return _InfectionsList; }
            set { _InfectionsList = value; }
        }

        /// <summary>
        /// Sends only the LTCFID to the data layer, wrapped in a new DA.NursingHome built from it.
        /// </summary>
        public static Int16 GetLast(NursingHome NursingHome)
        {
            return DA.Resident.GetLast(new DA.NursingHome(NursingHome.LTCFID));
        }

        #region private method
        private void Select(DA.Resident DAResident)
        {
            NursingHome = new NursingHome(DAResident.NursingHome.LTCFID);
            PointPrevalenceStudy = new PointPrevalenceStudy(DAResident.PointPrevalenceStudy.PPSStudyDate);
            RD01 = DAResident.RD01;
            RD02 = DAResident.RD02;
            RD03 = DAResident.RD03;
            RD04 = DAResident.RD04;
            RD05 = DAResident.RD05;
            RD06 = DAResident.RD06;
            RD07 = DAResident.RD07;
            RD08 = DAResident.RD08;
            RD09 = DAResident.RD09;
            RD10 = DAResident.RD10;
            RD11 = DAResident.RD11;
            RD12 = DAResident.RD12;
            RD13 = DAResident.RD13;
            RD14 = DAResident.RD14;
            RD15 = DAResident.RD15;
        }

        #endregion //private method

        #region Methods
        /// <summary>
        /// Writes the resident row first, then each entry of LastABTreatmentList with this resident
        /// as owner. If a treatment insert throws, the exception propagates after the resident row
        /// has already been written.
        /// </summary>
        public void Insert()
        {
            DA.Resident DAResident = new DA.Resident(ResidentID);
            PrepareUpdate(ref DAResident);
            try
            {
                DAResident.Insert();
                foreach (ABTreatment ABTreatment in LastABTreatmentList)
                {
                    ABTreatment.Insert(this);
                }
            }
            catch (Exception DbException)
            {
                throw DbException;
            }
        }

        /// <summary>
        /// Only the resident row is addressed here, by ResidentID, nursing home and study date. The
        /// treatment and infection lists are not touched by this method.
        /// </summary>
        public void Delete()
        {
            DA.Resident DAResident = new DA.Resident(ResidentID);
            DAResident.NursingHome = new DA.NursingHome(NursingHome.LTCFID, NursingHome.Name);
            DAResident.PointPrevalenceStudy = new DA.PointPrevalenceStudy(PointPrevalenceStudy.PPSStudyDate);
            try
            {
                DAResident.Delete();
            }
            catch (Exception DbException)
            {
                throw DbException;
            }
        }

        /// <summary>
        /// Replaces the treatments instead of comparing them, and only then updates the resident
        /// row. For example, with 3 loaded entries and 2 new ones it makes 3 deletes, 2 inserts and
        /// 1 row update, in that order. A throw part way through leaves the earlier deletes and
        /// inserts in place.
        /// </summary>
        public void Update()
        {
            DA.Resident DAResident = new DA.Resident(ResidentID);
            PrepareUpdate(ref DAResident);
            try
            {
                ABTreatment ABTreatment;
                foreach (object Object in ABTreatmentList)
                {
                    // The cast throws InvalidCastException if the list holds anything other than
                    // an ABTreatment.
                    ABTreatment = (ABTreatment)Object;
                    ABTreatment.Delete(this,this.NursingHome);
                }

                foreach (object Object in LastABTreatmentList)
                {
                    ABTreatment = (ABTreatment)Object;
                    ABTreatment.Insert(this);
                }
                DAResident.Update();
            }
            catch (Exception DbException)
            {
                throw DbException;
            }
        }

        /// <summary>
        /// Copies the in-memory values onto the data object the caller created. The nursing-home
        /// and study data objects are rebuilt from their keys only, and the data object receives
        /// ABTreatmentList, not LastABTreatmentList.
        /// </summary>
        private void PrepareUpdate(ref DA.Resident Resident)
        {
            Resident.NursingHome = new DA.NursingHome(NursingHome.LTCFID);
            Resident.PointPrevalenceStudy = new DA.PointPrevalenceStudy(PointPrevalenceStudy.PPSStudyDate);
            Resident.RESIDENT_ID_FREE = RESIDENT_ID_FREE;
            Resident.RD01 = RD01;
            Resident.RD02 = RD02;
            Resident.RD03 = RD03;
            Resident.RD04 = RD04;
            Resident.RD05 = RD05;
            Resident.RD06 = RD06;
            Resident.RD07 = RD07;
            Resident.RD08 = RD08;
            Resident.RD09 = RD09;
            Resident.RD10 = RD10;
            Resident.RD11 = RD11;
            Resident.RD12 = RD12;
            Resident.RD13 = RD13;
            Resident.RD14 = RD14;
            Resident.RD15 = RD15;
            Resident.ABTreatmentList = ABTreatmentList;
        }

        /// <summary>
        /// Loads the entries through the static ABTreatmentList.GetABTreatments, keyed by
        /// ResidentID and the given home. It stores the result in the backing field and also
        /// returns it.
        /// </summary>
        public ArrayList GetABTreatments(NursingHome NursingHome)
        {
            try
            {
                _ABTreatmentList = HALT.BO.ABTreatmentList.GetABTreatments(ResidentID, NursingHome);
            }
            catch (Exception DbException)
            {
                throw DbException;
            }
            return _ABTreatmentList;
        }

        /// <summary>
        /// Returns a new list of eight entries in a fixed order: UTI, Skin, RTI, GTI, ORL, PBI,
        /// UFE, Other, so index 1 holds the Skin result. Each Select is keyed by ResidentID and the
        /// home's LTCFID cast to Int16. If any one Select throws, the partly built list is
        /// discarded.
        /// </summary>
        public ArrayList GetInfections(NursingHome NursingHome)
        {
            ArrayList InfectionsList = new ArrayList();
            try
            {
                InfectionsList.Add(HALT.BO.UTI.Select(ResidentID, (Int16)NursingHome.LTCFID));
                InfectionsList.Add(HALT.BO.Skin.Select(ResidentID, (Int16)NursingHome.LTCFID));
                InfectionsList.Add(HALT.BO.RTI.Select(ResidentID, (Int16)NursingHome.LTCFID));
                InfectionsList.Add(HALT.BO.GTI.Select(ResidentID, (Int16)NursingHome.LTCFID));
                InfectionsList.Add(HALT.BO.ORL.Select(ResidentID, (Int16)NursingHome.LTCFID));
                InfectionsList.Add(HALT.BO.PBI.Select(ResidentID, (Int16)NursingHome.LTCFID));
                InfectionsList.Add(HALT.BO.UFE.Select(ResidentID, (Int16)NursingHome.LTCFID));
                InfectionsList.Add(HALT.BO.Other.Select(ResidentID, (Int16)NursingHome.LTCFID));
            }
            catch (Exception DbException)
            {
                throw DbException;
            }
            return InfectionsList;
        }
        #endregion //Methods
        
        #region Properties
        public UTI UTI
        {
            get { return _UTI; }
            set { _UTI = value; }
        }

        public Skin Skin
        {
            get { return _Skin; }
            set { _Skin = value; }
        }

        public RTI RTI
        {
            get { return _RTI; }
            set { _RTI = value; }
        }

        public GTI GTI
        {
            get { return _GTI; }
            set { _GTI = value; }
        }

        public ORL ORL
        {
            get { return _ORL; }
            set { _ORL = value; }
        }

        public PBI PBI
        {
            get { return _PBI; }
            set { _PBI = value; }
        }

        public UFE UFE
        {
            get { return _UFE; }
            set { _UFE = value; }
        }

        public Other Other
        {
            get { return _Other; }
            set { _Other = value; }
        }

        public Int16 WardId
        {
            get { return _WardId; }
            set { _WardId = value; }
        }

        public Int16 RD01
        {
            get { return _RD01; }
            set { _RD01 = value; }
        }

        public String RESIDENT_ID_FREE
        {
            get { return _RESIDENT_ID_FREE; }
            set { _RESIDENT_ID_FREE = value; }
        }

        public Int16 RD02
        {
            get { return _RD02; }
            set { _RD02 = value; }
        }

        public Int16 RD03
        {
            get { return _RD03; }
            set { _RD03 = value; }
        }

        public Int16 RD04
        {
            get { return _RD04; }
            set { _RD04 = value; }
        }

        public Int16 RD05
        {
            get { return _RD05; }
            set { _RD05 = value; }
        }

        public Int16 RD06
        {
            get { return _RD06; }
            set { _RD06 = value; }
        }

        public Int16 RD07
        {
            get { return _RD07; }
            set { _RD07 = value; }
        }

        public Int16 RD08
        {
            get { return _RD08; }
            set { _RD08 = value; }
        }

        public Int16 RD09
        {
            get { return _RD09; }
            set { _RD09 = value; }
        }

        public Int16 RD10
        {
            get { return _RD10; }
            set { _RD10 = value; }
        }

        public Int16 RD11
        {
            get { return _RD11; }
            set { _RD11 = value; }
        }

        public Int16 RD12
        {
            get { return _RD12; }
            set { _RD12 = value; }
        }

        public Int16 RD13
        {
            get { return _RD13; }
            set { _RD13 = value; }
        }

        public Int16 RD14
        {
            get { return _RD14; }
            set { _RD14 = value; }
        }

        public Int16 RD15
        {
            get { return _RD15; }
            set { _RD15 = value; }
        }

        #endregion //Properties
    }
}
