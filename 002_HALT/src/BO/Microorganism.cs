using System;
using System.Windows.Forms;

namespace HALT.BO
{
    /// <summary>
    /// Serves as a catalogue entry (code, display name, mandatory flag) and also as a result tied
    /// to one treatment (ABCode, ABRoute, RES01).
    /// </summary>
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
        /// List controls display this value. It is null when the object was built from a code
        /// alone.
        /// </summary>
        public override string ToString()
        {
            return FullName;
        }
        /// <summary>
        /// Equality uses the MO01 code only, and FullName and every other field are ignored. DBNull
        /// compares unequal. Any other argument must be a non-null Microorganism, or the cast or
        /// call throws, and this instance's MO01 must not be null.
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
    }
}
