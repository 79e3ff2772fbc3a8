using System;
using System.Data.SqlClient;

namespace HALT.BO
{
    /// <summary>
    /// Business-side copy of one facility's answers to the institutional survey for a single
    /// point-prevalence study. Each answer is a short code that is passed through unchanged between
    /// this class and the data-access Institutional object.
    /// </summary>
    public partial class Institutional
    {
        #region Instance variable
        /// <summary>
        /// NursingHome related to this Institutional object
        /// </summary>
        private NursingHome _NursingHome;
        /// <summary>
        /// Point Prevalence study that was done in a certain LTCF at a certain date
        /// </summary>
        private PointPrevalenceStudy _PointPrevalenceStudy;
        #endregion


        #region Instance variables, data fields
        #region Transmission-Based Precaution
        #region Group I
        /// <summary>
        /// Infection Control Program
        /// </summary>
        private short _GI01;
        /// <summary>
        /// Hand Washing Agents
        /// </summary>
        private short _GI06;
        /// <summary>
        /// Isolation Kit
        /// </summary>
        private short _GI07;
        /// <summary>
        /// Venipuncture
        /// </summary>
        private short _GI08;
        #endregion
        #region Group DD
        /// <summary>
        /// Easily Accessible Chair(s) for Eating
        /// </summary>
        private short _DD01;
        /// <summary>
        /// All Bedrooms Contain a Bed
        /// </summary>
        private short _DD02;
        /// <summary>
        /// Doors Lock with a Key
        /// </summary>
        private short _DD03;
        /// <summary>
        /// Door(s) Leading to Doorways that Can Be Locked from Other Areas
        /// </summary>
        private short _DD04;
        /// <summary>
        /// Kitchen Located Separate from Resident areas
        /// </summary>
        private short _DD05;
        /// <summary>
        /// Residents Lodged in Bedrooms Containing Two People
        /// </summary>
        private short _DD06;
        /// <summary>
        /// Residents Lodged in Double Rooms
        /// </summary>
        private short _DD07;
        /// <summary>
        /// Enclosed or Secured the Resident's Room if Open Spacious Design
        /// </summary>
        private short _DD08;
        /// <summary>
        /// Physical Barriers Separating Resident Rooms Measuring to the Ceiling
        /// </summary>
        private short _DD09;
        /// <summary>
        /// Personal Care Items Shared between Residents (Toothbrushes, Combs, Shaving Equipment, or Other)
        /// </summary>
        private short _DD10;
        /// <summary>
        /// Wheelchairs Shared between Residents as Necessary
        /// </summary>
        private short _DD11;
        /// <summary>
        /// Linens Shared between Residents but Separated Appropriately
        /// </summary>
        private short _DD12;
        /// <summary>
        /// Items Shared between Residents but Cleaned with Equipment Where Necessary
        /// </summary>
        private short _DD13;
        /// <summary>
        /// Personal Items between Residents but Shared Only with Screening
        /// </summary>
        private short _DD14;
        /// <summary>
        /// Equipment Shared between Residents as Washable, or Used with for Single Residents
        /// </summary>
        private short _DD15;
        /// <summary>
        /// Eating/drinking Utensils Shared as Single Service and Separated or Washed
        /// </summary>
        private short _DD16;
        #endregion
        #region Other
        /// <summary>
        /// Hand Sinks Staff Use and Accessible in Resident's Areas (At Least One Sink)
        /// </summary>
        private short _MC01;
        /// <summary>
        /// Medicine Cart
        /// </summary>
        private short _MC03;
        #endregion
        #endregion
        #region Standard
        #region Group I
        /// <summary>
        /// Infection Control Program
        /// </summary>
        private short _ICP01;
        /// <summary>
        /// Infection Control Program - Infection Prevention and Control Manual
        /// </summary>
        private short _ICP0201;
        /// <summary>
        /// Infection Control Program - Policies and Procedures for Infection Control
        /// </summary>
        private short _ICP0202;
        /// <summary>
        /// Infection Control Program - Infection Prevention and Control Policies
        /// </summary>
        private short _ICP0701;
        #endregion
        #region
        /// <summary>
        /// Infection Control Program - ABHR
        /// </summary>
        private short _ICP0702;
        /// <summary>
        /// Infection Control Program - Applying ABHR
        /// </summary>
        private short _ICP0703;
        /// <summary>
        /// Infection Control Program - Performing Hand Hygiene
        /// </summary>
        private short _ICP0704;
        /// <summary>
        /// Infection Control Program - Gloves
        /// </summary>
        private short _ICP0705;
        /// <summary>
        /// Infection Control Program - Handling Equipment
        /// </summary>
        private short _ICP0706;
        /// <summary>
        /// Infection Control Program - Responding to Sharps Injuries
        /// </summary>
        private short _ICP0707;
        /// <summary>
        /// Infection Control Program - Responding to Bodily Fluid Exposure
        /// </summary>
        private short _ICP0708;
        /// <summary>
        /// Infection Control Program - Responding to Sharps Exposure
        /// </summary>
        private short _ICP0709;
        /// <summary>
        /// Infection Control Program - Using Personal Protective Equipment
        /// </summary>
        private short _ICP0710;
        /// <summary>
        /// Infection Control Program - Respiratory Hygiene/Cough Etiquette
        /// </summary>
        private short _ICP0711;
        /// <summary>
        /// Infection Control Program - Tracking Residents
        /// </summary>
        private short _ICP0712;
        /// <summary>
        /// Infection Control Program - Antibiotic Stewardship
        /// </summary>
        private short _ICP08;
        #endregion
        /// <summary>
        /// Infection Control Coordinator - Present Infection Prevention and Control Meetings
        /// </summary>
        private short _ICP09;
        /// <summary>
        /// Infection Control Program - Monitoring
        /// </summary>
        private short _ICP10;
        #region
        /// <summary>
        /// Infection Control Program - Hand Hygiene Monitoring
        /// </summary>
        private short _ICP1101;
        /// <summary>
        /// Infection Control Program - Other Monitoring
        /// </summary>
        private short _ICP1102;
        /// <summary>
        /// Infection Control Program - Bodily Fluid Discipline
        /// </summary>
        private short _ICP1103;
        /// <summary>
        /// Infection Control Program - Residents
        /// </summary>
        private short _ICP1104;
        /// <summary>
        /// Infection Control Program - Sharps Injuries
        /// </summary>
        private short _ICP1105;
        /// <summary>
        /// Infection Control Program - Educational Programs for Residents, Visitors, and Families of Residents
        /// </summary>
        private short _ICP12;
        #endregion
        #region Group II
        /// <summary>
        /// Education Materials - Hand Hygiene
        /// </summary>
        private short _ICP1501;
        /// <summary>
        /// Education Materials - Cough Etiquette
        /// </summary>
        private short _ICP1502;
        /// <summary>
        /// Education Materials - Causes of Antimicrobial Resistance
        /// </summary>
        private short _ICP1503;
        /// <summary>
        /// Education Materials - Symptoms of Antimicrobial
        /// </summary>
        private short _ICP1504;
        #endregion
        /// <summary>
        /// Educational Programs for Staff
        /// </summary>
        private short _ICP13;
        /// <summary>
        /// Infection Control Coordinator - Obtained Continuing Education in Last Two Years
        /// </summary>
        private short _ICP14;
        #region Group III
        /// <summary>
        /// Antibiotic Patient Chart Reviews
        /// </summary>
        private short _ABP02;
        /// <summary>
        /// Antibiotic Patient Chart Reviews - If Yes, Does Antibiotic Cover Organisms Causing Infection or Colonization
        /// </summary>
        private short _ABP0301;
        /// <summary>
        /// Antibiotic Patient Chart Reviews - If Yes, are Doses and Length of Therapy Appropriate
        /// </summary>
        private short _ABP0302;
        /// <summary>
        /// Antibiotic Patient Chart Reviews - If Yes, Dose and Length of Therapy Not Appropriate: Culture Sent Prior to Initiating Therapy
        /// </summary>
        private short _ABP0303;
        /// <summary>
        /// Antibiotic Patient Chart Reviews - If Yes, Dose and Length of Therapy Not Appropriate: Antibiotic Was Not Started within 1 Day or Appropriate Obtain StatCulture
        /// </summary>
        private short _ABP0304;
        /// <summary>
        /// Antibiotic Patient Chart Reviews - If Yes, Antibiotic Not Started within 1 Day or Appropriate Obtain StatCulture: Clinical Evaluation for Reason Not Initiated
        /// </summary>
        private short _ABP0305;
        /// <summary>
        /// Antibiotic Patient Chart Reviews - If Yes, Dose and Length of Therapy Not Appropriate: Antibiotic Not Deescalated Using Indication, Antibiotic Spectrum and Susceptibility
        /// </summary>
        private short _ABP0306;
        /// <summary>
        /// Antibiotic Audits
        /// </summary>
        private short _ABP0307;
        /// <summary>
        /// Antibiotic Audits - If Yes, Time Frame
        /// </summary>
        private short _ABP0308;
        #endregion
        #endregion
        #region Discharge
        #region Group I
        /// <summary>
        /// Hospital Discharges - Hospitalization
        /// </summary>
        private short _DC0601;
        /// <summary>
        /// Hospital Discharges - Risk Factor
        /// </summary>
        private short _DC0602;
        /// <summary>
        /// Hospital Discharges - Infection
        /// </summary>
        private short _DC0603;
        /// <summary>
        /// Precautions Provided for New Residents with Unclear Status
        /// </summary>
        private short _DC07;
        #endregion
        #endregion
        #region Common questions
        /// <summary>
        /// Personal Protective Equipment Monitoring
        /// </summary>
        private short _ICP16;
        #region Group II
        /// If Yes,
        /// <summary>
        /// Monitoring Antibiotic Prescribing Practices
        /// </summary>
        private short _ICP1701;
        /// <summary>
        /// Monitoring Antibiotic Prescribing Practices - Diagnosis Documented
        /// </summary>
        private short _ICP1702;
        /// <summary>
        /// Monitoring Antibiotic Prescribing Practices - Plan for Course Duration Documented
        /// </summary>
        private short _ICP1703;
        /// <summary>
        /// Monitoring Antibiotic Prescribing Practices - Review and Revise/Discontinue at 72 Hours or by Treatment Course Date
        /// </summary>
        private short _ICP1704;
        #endregion
        #region Group III
        /// If Yes,
        /// <summary>
        /// Monitoring Antibiotic Use
        /// </summary>
        private short _ICP1801;
        /// <summary>
        /// Monitoring Antibiotic Use - New Start Antibiotics
        /// </summary>
        private short _ICP1802;
        /// <summary>
        /// Monitoring Antibiotic Use - Unsure of Appropriateness of Antibiotic
        /// </summary>
        private short _ICP1803;
        /// <summary>
        /// Monitoring Antibiotic Use - Review Issue of Concern
        /// </summary>
        private short _ICP1804;
        /// <summary>
        /// Monitoring Antibiotic Use - Recommended Change in Antimicrobial Prescribing
        /// </summary>
        private short _ICP1805;
        #endregion
        /// <summary>
        /// Antibiotic Audits - If Yes, Frequency
        /// </summary>
        private short _ABP0411;
        #endregion
        #endregion
        #region Properties
        /// <summary>
        /// The facility whose LTCFID identifies the row when saving. Insert and Update read
        /// NursingHome.LTCFID, so this must be set before either is called.
        /// </summary>
        public NursingHome NursingHome
        {
            get { return _NursingHome; }
            set { _NursingHome = value; }
        }
        /// <summary>
        /// The study whose PPSStudyDate is sent with every save. The single-argument constructor
        /// leaves it null, so it must be assigned before Insert or Update.
        /// </summary>
        public PointPrevalenceStudy PointPrevalenceStudy
        {
            get { return _PointPrevalenceStudy; }
            set { _PointPrevalenceStudy = value; }
        }
        #endregion
        /// <summary>
        /// Builds an object for a known facility and study. All answer fields start at 0 until
        /// Select or the setters fill them.
        /// </summary>
        public Institutional(NursingHome NursingHome, PointPrevalenceStudy PointPrevalenceStudy)
        {
            this.NursingHome = NursingHome;
            this.PointPrevalenceStudy = PointPrevalenceStudy;
        }
        /// <summary>
        /// Leaves PointPrevalenceStudy null. The caller must set it before saving, or PrepareUpdate
        /// fails when it reads PPSStudyDate.
        /// </summary>
        public Institutional(NursingHome NursingHome)
        {
            this.NursingHome = NursingHome;
        }
        /// <summary>
        /// Loads the stored answers for a facility. The lookup is keyed only on LTCFID and Name;
        /// PPSDate is attached to the result afterwards and is not used to pick the row.
        /// </summary>
        public static Institutional GetInstance(NursingHome NursingHome, PointPrevalenceStudy PPSDate)
        {
            try
            {
                // The data-access object is built from LTCFID and Name only, so a facility with
                // several studies gets whichever row the data layer returns for that key.
                DA.Institutional Institutional = DA.Institutional.GetInstance(new DA.NursingHome(NursingHome.LTCFID, NursingHome.Name));
                Institutional I = new Institutional(NursingHome);
                // The study is attached before Select copies the fields, but Select does not read
                // it. Its only use is that later saves carry this study date.
                I.PointPrevalenceStudy = PPSDate;
                I.Select(Institutional);
                return I;
            }
            catch (DA.InstitutionalException)
            {
                // The data-layer InstitutionalException is replaced by the business-layer one, so
                // callers only need to catch HALT.BO types. The inner exception and message are
                // not carried over.
                throw new InstitutionalException();
            }
            catch (Exception E)
            {
                // Rethrowing with "throw E" resets the stack trace to this line. The same pattern
                // appears in every save and select method in these files.
                throw E;
            }
        }
        /// <summary>
        /// Copies every answer from the data-access object into this one. The list must stay in
        /// step with PrepareUpdate and with the fields; a field missing here is left at 0 after
        /// loading.
        /// </summary>
        private void Select(DA.Institutional Institutional)
        {
            GI01 = Institutional.GI01;
            GI06 = Institutional.GI06;
            GI07 = Institutional.GI07;
            GI08 = Institutional.GI08;
            DD01 = Institutional.DD01;
            DD02 = Institutional.DD02;
            DD03 = Institutional.DD03;
            DD04 = Institutional.DD04;
            DD05 = Institutional.DD05;
            DD06 = Institutional.DD06;
            DD07 = Institutional.DD07;
            DD08 = Institutional.DD08;
            DD09 = Institutional.DD09;
            DD10 = Institutional.DD10;
            DD11 = Institutional.DD11;
            DD12 = Institutional.DD12;
            DD13 = Institutional.DD13;
            DD14 = Institutional.DD14;
            DD15 = Institutional.DD15;
            DD16 = Institutional.DD16;
            MC01 = Institutional.MC01;
            MC03 = Institutional.MC03;
            MC0601 = Institutional.MC0601;
            MC0602 = Institutional.MC0602;
            MC0603 = Institutional.MC0603;
            MC0604 = Institutional.MC0604;
            MC0605 = Institutional.MC0605;
            MC0606 = Institutional.MC0606;
            MC0607 = Institutional.MC0607;
            MC0608 = Institutional.MC0608;
            MC0609 = Institutional.MC0609;
            MC0610 = Institutional.MC0610;
            MC0611 = Institutional.MC0611;
            MC0612 = Institutional.MC0612;
            MC07 = Institutional.MC07;
            MC08 = Institutional.MC08;
            ICP01 = Institutional.ICP01;
            ICP0201 = Institutional.ICP0201;
            ICP0202 = Institutional.ICP0202;
            ICP0701 = Institutional.ICP0701;
            ICP0702 = Institutional.ICP0702;
            ICP0703 = Institutional.ICP0703;
            ICP0704 = Institutional.ICP0704;
            ICP0705 = Institutional.ICP0705;
            ICP0706 = Institutional.ICP0706;
            ICP0707 = Institutional.ICP0707;
            ICP0708 = Institutional.ICP0708;
            ICP0709 = Institutional.ICP0709;
            ICP0710 = Institutional.ICP0710;
            ICP0711 = Institutional.ICP0711;
            ICP0712 = Institutional.ICP0712;
            ICP08 = Institutional.ICP08;
            ICP09 = Institutional.ICP09;
            ICP10 = Institutional.ICP10;
            ICP1101 = Institutional.ICP1101;
            ICP1102 = Institutional.ICP1102;
            ICP1103 = Institutional.ICP1103;
            ICP1104 = Institutional.ICP1104;
            ICP1105 = Institutional.ICP1105;
            ICP12 = Institutional.ICP12;
            ICP1501 = Institutional.ICP1501;
            ICP1502 = Institutional.ICP1502;
            ICP1503 = Institutional.ICP1503;
            ICP1504 = Institutional.ICP1504;
            ICP13 = Institutional.ICP13;
            ICP14 = Institutional.ICP14;
            ABP02 = Institutional.ABP02;
            ABP0301 = Institutional.ABP0301;
            ABP0302 = Institutional.ABP0302;
            ABP0303 = Institutional.ABP0303;
            ABP0304 = Institutional.ABP0304;
            ABP0305 = Institutional.ABP0305;
            ABP0306 = Institutional.ABP0306;
            ABP0307 = Institutional.ABP0307;
            ABP0308 = Institutional.ABP0308;
            ABP0401 = Institutional.ABP0401;
            ABP0402 = Institutional.ABP0402;
            ABP0403 = Institutional.ABP0403;
            ABP0404 = Institutional.ABP0404;
            ABP0405 = Institutional.ABP0405;
            ABP0406 = Institutional.ABP0406;
            ABP0407 = Institutional.ABP0407;
            ABP0408 = Institutional.ABP0408;
            ABP0409 = Institutional.ABP0409;
            ABP0410 = Institutional.ABP0410;
            ABP0501 = Institutional.ABP0501;
            ABP0502 = Institutional.ABP0502;
            ABP0503 = Institutional.ABP0503;
            ABP06 = Institutional.ABP06;
            ABP07 = Institutional.ABP07;
            ABP08 = Institutional.ABP08;
            DC0601 = Institutional.DC0601;
            DC0602 = Institutional.DC0602;
            DC0603 = Institutional.DC0603;
            DC07 = Institutional.DC07;
            ICP16 = Institutional.ICP16;
            ICP1701 = Institutional.ICP1701;
            ICP1702 = Institutional.ICP1702;
            ICP1703 = Institutional.ICP1703;
            ICP1704 = Institutional.ICP1704;
            ICP1801 = Institutional.ICP1801;
            ICP1802 = Institutional.ICP1802;
            ICP1803 = Institutional.ICP1803;
            ICP1804 = Institutional.ICP1804;
            ICP1805 = Institutional.ICP1805;
            ABP0411 = Institutional.ABP0411;
        }
        /// <summary>
        /// Saves this survey as a new row. The data-access object is built from LTCFID alone, so
        /// the facility name is not sent, and PrepareUpdate supplies the study date and every
        /// answer.
        /// </summary>
        public void Insert()
        {
            DA.Institutional Institutional = new HALT.DA.Institutional(new HALT.DA.NursingHome(this.NursingHome.LTCFID));
            // Must run before Insert; otherwise the data object is saved with no study date and
            // all answers at their defaults.
            PrepareUpdate(ref Institutional);
            try
            {
                Institutional.Insert();
            }
            catch (Exception E)
            {
                throw E;
            }
        }
        /// <summary>
        /// Writes the current answers over the stored row. It uses the same LTCFID-only key and the
        /// same copy step as Insert, so the two methods always send an identical set of fields.
        /// </summary>
        public void Update()
        {
            DA.Institutional Institutional = new HALT.DA.Institutional(new HALT.DA.NursingHome(this.NursingHome.LTCFID));
            PrepareUpdate(ref Institutional);
            try
            {
                Institutional.Update();
            }
            catch (Exception E)
            {
                throw E;
            }
        }
        /// <summary>
        /// Copies the study date and every answer into the data-access object. The ref modifier is
        /// not needed for the copy, since only members are assigned and the reference is never
        /// replaced. The ICP1501 to ICP1504 answers are copied after DC07 here, not in the order
        /// Select uses; the order does not matter because each assignment is independent.
        /// </summary>
        private void PrepareUpdate(ref DA.Institutional Institutional)
        {
            // Throws NullReferenceException if PointPrevalenceStudy was never set, for example
            // after the single-argument constructor.
            Institutional.PointPrevalenceStudy = new HALT.DA.PointPrevalenceStudy(this.PointPrevalenceStudy.PPSStudyDate);
            Institutional.GI01 = GI01;
            Institutional.GI06 = GI06;
            Institutional.GI07 = GI07;
            Institutional.GI08 = GI08;
            Institutional.DD01 = DD01;
            Institutional.DD02 = DD02;
            Institutional.DD03 = DD03;
            Institutional.DD04 = DD04;
            Institutional.DD05 = DD05;
            Institutional.DD06 = DD06;
            Institutional.DD07 = DD07;
            Institutional.DD08 = DD08;
            Institutional.DD09 = DD09;
            Institutional.DD10 = DD10;
            Institutional.DD11 = DD11;
            Institutional.DD12 = DD12;
            Institutional.DD13 = DD13;
            Institutional.DD14 = DD14;
            Institutional.DD15 = DD15;
            Institutional.DD16 = DD16;
            Institutional.MC01 = MC01;
            Institutional.MC03 = MC03;
            Institutional.MC0601 = MC0601;
            Institutional.MC0602 = MC0602;
            Institutional.MC0603 = MC0603;
            Institutional.MC0604 = MC0604;
            Institutional.MC0605 = MC0605;
            Institutional.MC0606 = MC0606;
            Institutional.MC0607 = MC0607;
            Institutional.MC0608 = MC0608;
            Institutional.MC0609 = MC0609;
            Institutional.MC0610 = MC0610;
            Institutional.MC0611 = MC0611;
            Institutional.MC0612 = MC0612;
            Institutional.MC07 = MC07;
            Institutional.MC08 = MC08;
            Institutional.ICP01 = ICP01;
            Institutional.ICP0201 = ICP0201;
            Institutional.ICP0202 = ICP0202;
            Institutional.ICP0701 = ICP0701;
            Institutional.ICP0702 = ICP0702;
            Institutional.ICP0703 = ICP0703;
            Institutional.ICP0704 = ICP0704;
            Institutional.ICP0705 = ICP0705;
            Institutional.ICP0706 = ICP0706;
            Institutional.ICP0707 = ICP0707;
            Institutional.ICP0708 = ICP0708;
            Institutional.ICP0709 = ICP0709;
            Institutional.ICP0710 = ICP0710;
            Institutional.ICP0711 = ICP0711;
            Institutional.ICP0712 = ICP0712;
            Institutional.ICP08 = ICP08;
            Institutional.ICP09 = ICP09;
            Institutional.ICP10 = ICP10;
            Institutional.ICP1101 = ICP1101;
            Institutional.ICP1102 = ICP1102;
            Institutional.ICP1103 = ICP1103;
            Institutional.ICP1104 = ICP1104;
            Institutional.ICP1105 = ICP1105;
            Institutional.ICP12 = ICP12;
            Institutional.ICP13 = ICP13;
            Institutional.ICP14 = ICP14;
            Institutional.ABP02 = ABP02;
            Institutional.ABP0301 = ABP0301;
            Institutional.ABP0302 = ABP0302;
            Institutional.ABP0303 = ABP0303;
            Institutional.ABP0304 = ABP0304;
            Institutional.ABP0305 = ABP0305;
            Institutional.ABP0306 = ABP0306;
            Institutional.ABP0307 = ABP0307;
            Institutional.ABP0308 = ABP0308;
            Institutional.ABP0401 = ABP0401;
            Institutional.ABP0402 = ABP0402;
            Institutional.ABP0403 = ABP0403;
            Institutional.ABP0404 = ABP0404;
            Institutional.ABP0405 = ABP0405;
            Institutional.ABP0406 = ABP0406;
            Institutional.ABP0407 = ABP0407;
            Institutional.ABP0408 = ABP0408;
            Institutional.ABP0409 = ABP0409;
            Institutional.ABP0410 = ABP0410;
            Institutional.ABP0501 = ABP0501;
            Institutional.ABP0502 = ABP0502;
            Institutional.ABP0503 = ABP0503;
            Institutional.ABP06 = ABP06;
            Institutional.ABP07 = ABP07;
            Institutional.ABP08 = ABP08;
            Institutional.DC0601 = DC0601;
            Institutional.DC0602 = DC0602;
            Institutional.DC0603 = DC0603;
            Institutional.DC07 = DC07;
            Institutional.ICP1501 = ICP1501;
            Institutional.ICP1502 = ICP1502;
            Institutional.ICP1503 = ICP1503;
            Institutional.ICP1504 = ICP1504;
            Institutional.ICP16 = ICP16;
            Institutional.ICP1701 = ICP1701;
            Institutional.ICP1702 = ICP1702;
            Institutional.ICP1703 = ICP1703;
            Institutional.ICP1704 = ICP1704;
            Institutional.ICP1801 = ICP1801;
            Institutional.ICP1802 = ICP1802;
            Institutional.ICP1803 = ICP1803;
            Institutional.ICP1804 = ICP1804;
            Institutional.ICP1805 = ICP1805;
            Institutional.ABP0411 = ABP0411;
        }
        #region Private CAT_ID declaration
        /// <summary>
        /// These answer fields are declared apart from the annotated fields above, but they are
        /// loaded and saved exactly like them.
        /// </summary>
        private short _MC0601;
        private short _MC0602;
        private short _MC0603;
        private short _MC0604;
        private short _MC0605;
        private short _MC0606;

        private short _MC0608;
        private short _MC0609;
        private short _MC0610;
        private short _MC0611;
        private short _MC0612;
        private short _MC0607;
        private short _MC07;
        private short _MC08;
        #endregion

        public short GI01
        {
            get { return _GI01; }
            set { _GI01 = value; }
        }
        public short GI06
        {
            get { return _GI06; }
            set { _GI06 = value; }
        }
        public short GI07
        {
            get { return _GI07; }
            set { _GI07 = value; }
        }
        public short GI08
        {
            get { return _GI08; }
            set { _GI08 = value; }
        }
        public short DD01
        {
            get { return _DD01; }
            set { _DD01 = value; }
        }
        public short DD02
        {
            get { return _DD02; }
            set { _DD02 = value; }
        }
        public short DD03
        {
            get { return _DD03; }
            set { _DD03 = value; }
        }
        public short DD04
        {
            get { return _DD04; }
            set { _DD04 = value; }
        }
        public short DD05
        {
            get { return _DD05; }
            set { _DD05 = value; }
        }
        public short DD06
        {
            get { return _DD06; }
            set { _DD06 = value; }
        }
        public short DD07
        {
            get { return _DD07; }
            set { _DD07 = value; }
        }
        public short DD08
        {
            get { return _DD08; }
            set { _DD08 = value; }
        }
        public short DD09
        {
            get { return _DD09; }
            set { _DD09 = value; }
        }
        public short DD10
        {
            get { return _DD10; }
            set { _DD10 = value; }
        }
        public short DD11
        {
            get { return _DD11; }
            set { _DD11 = value; }
        }
        public short DD12
        {
            get { return _DD12; }
            set { _DD12 = value; }
        }
        public short DD13
        {
            get { return _DD13; }
            set { _DD13 = value; }
        }
        public short DD14
        {
            get { return _DD14; }
            set { _DD14 = value; }
        }
        public short DD15
        {
            get { return _DD15; }
            set { _DD15 = value; }
        }
        public short DD16
        {
            get { return _DD16; }
            set { _DD16 = value; }
        }
        public short MC01
        {
            get { return _MC01; }
            set { _MC01 = value; }
        }
        public short MC03
        {
            get { return _MC03; }
            set { _MC03 = value; }
        }

        public short MC0601
        {
            get { return _MC0601; }
            set { _MC0601 = value; }
        }
        public short MC0602
        {
            get { return _MC0602; }
            set { _MC0602 = value; }
        }
        public short MC0603
        {
            get { return _MC0603; }
            set { _MC0603 = value; }
        }
        public short MC0604
        {
            get { return _MC0604; }
            set { _MC0604 = value; }
        }
        public short MC0605
        {
            get { return _MC0605; }
            set { _MC0605 = value; }
        }
        public short MC0606
        {
            get { return _MC0606; }
            set { _MC0606 = value; }
        }

        public short MC0607
        {
            get { return _MC0607; }
            set { _MC0607 = value; }
        }
        public short MC0608
        {
            get { return _MC0608; }
            set { _MC0608 = value; }
        }
        public short MC0609
        {
            get { return _MC0609; }
            set { _MC0609 = value; }
        }
        public short MC0610
        {
            get { return _MC0610; }
            set { _MC0610 = value; }
        }
        public short MC0611
        {
            get { return _MC0611; }
            set { _MC0611 = value; }
        }
        public short MC0612
        {
            get { return _MC0612; }
            set { _MC0612 = value; }
        }
        public short MC07
        {
            get { return _MC07; }
            set { _MC07 = value; }
        }
        public short MC08
        {
            get { return _MC08; }
            set { _MC08 = value; }
        }
        public short ICP01
        {
            get { return _ICP01; }
            set { _ICP01 = value; }
        }
        public short ICP0201
        {
            get { return _ICP0201; }
            set { _ICP0201 = value; }
        }
        public short ICP0202
        {
            get { return _ICP0202; }
            set { _ICP0202 = value; }
        }
        public short ICP0701
        {
            get { return _ICP0701; }
            set { _ICP0701 = value; }
        }
        public short ICP0702
        {
            get { return _ICP0702; }
            set { _ICP0702 = value; }
        }
        public short ICP0703
        {
            get { return _ICP0703; }
            set { _ICP0703 = value; }
        }
        public short ICP0704
        {
            get { return _ICP0704; }
            set { _ICP0704 = value; }
        }
        public short ICP0705
        {
            get { return _ICP0705; }
            set { _ICP0705 = value; }
        }
        public short ICP0706
        {
            get { return _ICP0706; }
            set { _ICP0706 = value; }
        }
        public short ICP0707
        {
            get { return _ICP0707; }
            set { _ICP0707 = value; }
        }
        public short ICP0708
        {
            get { return _ICP0708; }
            set { _ICP0708 = value; }
        }
        public short ICP0709
        {
            get { return _ICP0709; }
            set { _ICP0709 = value; }
        }
        public short ICP0710
        {
            get { return _ICP0710; }
            set { _ICP0710 = value; }
        }
        public short ICP0711
        {
            get { return _ICP0711; }
            set { _ICP0711 = value; }
        }
        public short ICP0712
        {
            get { return _ICP0712; }
            set { _ICP0712 = value; }
        }
        public short ICP08
        {
            get { return _ICP08; }
            set { _ICP08 = value; }
        }
        public short ICP09
        {
            get { return _ICP09; }
            set { _ICP09 = value; }
        }
        public short ICP10
        {
            get { return _ICP10; }
            set { _ICP10 = value; }
        }
        public short ICP1101
        {
            get { return _ICP1101; }
            set { _ICP1101 = value; }
        }
        public short ICP1102
        {
            get { return _ICP1102; }
            set { _ICP1102 = value; }
        }
        public short ICP1103
        {
            get { return _ICP1103; }
            set { _ICP1103 = value; }
        }
        public short ICP1104
        {
            get { return _ICP1104; }
            set { _ICP1104 = value; }
        }
        public short ICP1105
        {
            get { return _ICP1105; }
            set { _ICP1105 = value; }
        }
        public short ICP12
        {
            get { return _ICP12; }
            set { _ICP12 = value; }
        }

        public short ICP1501
        {
            get { return _ICP1501; }
            set { _ICP1501 = value; }
        }
        public short ICP1502
        {
            get { return _ICP1502; }
            set { _ICP1502 = value; }
        }
        public short ICP1503
        {
            get { return _ICP1503; }
            set { _ICP1503 = value; }
        }
        public short ICP1504
        {
            get { return _ICP1504; }
            set { _ICP1504 = value; }
        }
        public short ICP13
        {
            get { return _ICP13; }
            set { _ICP13 = value; }
        }
        public short ICP14
        {
            get { return _ICP14; }
            set { _ICP14 = value; }
        }
        public short ABP02
        {
            get { return _ABP02; }
            set { _ABP02 = value; }
        }
        public short ABP0301
        {
            get { return _ABP0301; }
            set { _ABP0301 = value; }
        }
        public short ABP0302
        {
            get { return _ABP0302; }
            set { _ABP0302 = value; }
        }
        public short ABP0303
        {
            get { return _ABP0303; }
            set { _ABP0303 = value; }
        }
        public short ABP0304
        {
            get { return _ABP0304; }
            set { _ABP0304 = value; }
        }
        public short ABP0305
        {
            get { return _ABP0305; }
            set { _ABP0305 = value; }
        }
        public short ABP0306
        {
            get { return _ABP0306; }
            set { _ABP0306 = value; }
        }
        public short ABP0307
        {
            get { return _ABP0307; }
            set { _ABP0307 = value; }
        }
        public short ABP0308
        {
            get { return _ABP0308; }
            set { _ABP0308 = value; }
        }
        #region Private CAT_ID declaration
        /// <summary>
        /// Further antibiotic-program answers that, like the group above, have no descriptive
        /// summary but are still part of every load and save.
        /// </summary>
        private short _ABP0401;
        private short _ABP0402;
        private short _ABP0403;
        private short _ABP0404;
        private short _ABP0405;
        private short _ABP0406;
        private short _ABP0407;
        private short _ABP0408;
        private short _ABP0409;
        private short _ABP0410;
        private short _ABP0501;
        private short _ABP0502;
        private short _ABP0503;
        private short _ABP06;
        private short _ABP07;
        private short _ABP08;
        #endregion
        public short ABP0401
        {
            get { return _ABP0401; }
            set { _ABP0401 = value; }
        }
        public short ABP0402
        {
            get { return _ABP0402; }
            set { _ABP0402 = value; }
        }
        public short ABP0403
        {
            get { return _ABP0403; }
            set { _ABP0403 = value; }
        }
        public short ABP0404
        {
            get { return _ABP0404; }
            set { _ABP0404 = value; }
        }
        public short ABP0405
        {
            get { return _ABP0405; }
            set { _ABP0405 = value; }
        }
        public short ABP0406
        {
            get { return _ABP0406; }
            set { _ABP0406 = value; }
        }
        public short ABP0407
        {
            get { return _ABP0407; }
            set { _ABP0407 = value; }
        }
        public short ABP0408
        {
            get { return _ABP0408; }
            set { _ABP0408 = value; }
        }
        public short ABP0409
        {
            get { return _ABP0409; }
            set { _ABP0409 = value; }
        }
        public short ABP0410
        {
            get { return _ABP0410; }
            set { _ABP0410 = value; }
        }

        public short ABP0501
        {
            get { return _ABP0501; }
            set { _ABP0501 = value; }
        }
        public short ABP0502
        {
            get { return _ABP0502; }
            set { _ABP0502 = value; }
        }
        public short ABP0503
        {
            get { return _ABP0503; }
            set { _ABP0503 = value; }
        }
        public short ABP06
        {
            get { return _ABP06; }
            set { _ABP06 = value; }
        }
        public short ABP07
        {
            get { return _ABP07; }
            set { _ABP07 = value; }
        }
        public short ABP08
        {
            get { return _ABP08; }
            set { _ABP08 = value; }
        }
        public short DC0601
        {
            get { return _DC0601; }
            set { _DC0601 = value; }
        }
        public short DC0602
        {
            get { return _DC0602; }
            set { _DC0602 = value; }
        }
        public short DC0603
        {
            get { return _DC0603; }
            set { _DC0603 = value; }
        }
        public short DC07
        {
            get { return _DC07; }
            set { _DC07 = value; }
        }
        public short ICP16
        {
            get { return _ICP16; }
            set { _ICP16 = value; }
        }
        public short ICP1701
        {
            get { return _ICP1701; }
            set { _ICP1701 = value; }
        }
        public short ICP1702
        {
            get { return _ICP1702; }
            set { _ICP1702 = value; }
        }
        public short ICP1703
        {
            get { return _ICP1703; }
            set { _ICP1703 = value; }
        }
        public short ICP1704
        {
            get { return _ICP1704; }
            set { _ICP1704 = value; }
        }
        public short ICP1801
        {
            get { return _ICP1801; }
            set { _ICP1801 = value; }
        }
        public short ICP1802
        {
            get { return _ICP1802; }
            set { _ICP1802 = value; }
        }
        public short ICP1803
        {
            get { return _ICP1803; }
            set { _ICP1803 = value; }
        }
        public short ICP1804
        {
            get { return _ICP1804; }
            set { _ICP1804 = value; }
        }
        public short ICP1805
        {
            get { return _ICP1805; }
            set { _ICP1805 = value; }
        }
        public short ABP0411
        {
            get { return _ABP0411; }
            set { _ABP0411 = value; }
        }
    }
}
