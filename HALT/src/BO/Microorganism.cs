/*
 * Represents one microorganism code and display name, as used by the infection form and by
 * ABTreatment, plus the keys that place it under a resident's treatment. ABTreatment reads MO01
 * and RES01 from each instance to build the DA copies. DbValue and UIValue are aliases that read
 * and write MO01 and FullName. Equality follows the code and ToString follows the display name, so
 * two instances with the same MO01 but different names count as equal.
 */
using System;
using System.Windows.Forms;

namespace HALT.BO
{
    public class Microorganism
    {
        private string _FullName;
        private bool _Mandatory;

        private PointPrevalenceStudy _PPSDate;
        private NursingHome _NursingHome;
        private Resident _Resident;
        
        private string _ABCode;
        private string _MO01;
        private int _ABRoute;
        private int _RES01;

        private TestedAntibioticas _Antibiotic, _Antibiotic2;
        private Resistence _Resistance, _Resistance2;
        /// <summary>
        /// Created when the object is built, unlike Antibiotic and Antibiotic2, which stay null
        /// until they are set.
        /// </summary>
        private TestedAntibioticas _DefaultAntibiotica1 = new TestedAntibioticas();
        private TestedAntibioticas _DefaultAntibiotica2 = new TestedAntibioticas();

        /// <summary>
        /// Mandatory stays false with this constructor; only the three-argument form sets it.
        /// </summary>
        public Microorganism(string code, string fullname)
        {
            MO01 = code;
            FullName = fullname;
        }
        public Microorganism(string code, string fullname, bool mandatory)
        {
            MO01 = code;
            FullName = fullname;
            Mandatory = mandatory;
        }
        /// <summary>
        /// Only MO01 is set here; FullName stays null, so ToString returns null until a name is
        /// assigned.
        /// </summary>
        public Microorganism(string code)
        {
            MO01 = code;
        }
        public Microorganism()
        {
        }
        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }
        public bool Mandatory
        {
            get { return _Mandatory; }
            set { _Mandatory = value; }
        }
        /// <summary>
        /// Returns FullName as it is, including null.
        /// </summary>
        public override string ToString()
        {
            return FullName;
        }
        /// <summary>
        /// Trace for a Microorganism argument: its Equals is called with DBNull.Value, and inside
        /// that call DBNull.Value.Equals(DBNull.Value) is true, so it returns false. The negation
        /// then lets the MO01 comparison run. For a DBNull argument the first test is true, and the
        /// method returns false without casting. An argument of any other type throws
        /// InvalidCastException, a null argument throws NullReferenceException, and this.MO01 must
        /// be non-null.
        /// </summary>
        public override bool Equals(object microorganism)
        {
            if (!microorganism.Equals(DBNull.Value) && (this.MO01.Equals(((Microorganism)microorganism).MO01)))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public PointPrevalenceStudy PPSDate
        {
            get { return _PPSDate; }
            set { _PPSDate = value; }
        }
        public NursingHome NursingHome
        {
            get { return _NursingHome; }
            set { _NursingHome = value; }
        }
        public Resident Resident
        {
            get { return _Resident; }
            set { _Resident = value; }
        }

        public string ABCode
        {
            get { return _ABCode; }
            set { _ABCode = value; }
        }
        public string MO01
        {
            get { return _MO01; }
            set { _MO01 = value; }
        }
        public int ABRoute
        {
            get { return _ABRoute; }
            set { _ABRoute = value; }
        }
        public int RES01
        {
            get { return _RES01; }
            set { _RES01 = value; }
        }
        /// <summary>
        /// The infection form's names for MO01 and FullName.
        /// </summary>
        public string DbValue
        {
            get { return MO01; }
            set { MO01 = value; }
        }
        public string UIValue
        {
            get { return FullName; }
            set { FullName = value; }
        }
        /// <summary>
        /// Antibiotics tested against this organism on the infection form, and the resistance
        /// found to each.
        /// </summary>
        public TestedAntibioticas Antibiotic
        {
            get { return _Antibiotic; }
            set { _Antibiotic = value; }
        }
        public TestedAntibioticas Antibiotic2
        {
            get { return _Antibiotic2; }
            set { _Antibiotic2 = value; }
        }
        public Resistence Resistance
        {
            get { return _Resistance; }
            set { _Resistance = value; }
        }
        public Resistence Resistance2
        {
            get { return _Resistance2; }
            set { _Resistance2 = value; }
        }
        /// <summary>
        /// Antibiotics the infection form preselects for a Mandatory organism. They start empty
        /// (DbValue null), never null, since the form reads their DbValue directly.
        /// </summary>
        public TestedAntibioticas DefaultAntibiotica1
        {
            get { return _DefaultAntibiotica1; }
            set { _DefaultAntibiotica1 = value; }
        }
        public TestedAntibioticas DefaultAntibiotica2
        {
            get { return _DefaultAntibiotica2; }
            set { _DefaultAntibiotica2 = value; }
        }
    }
}
