using System;
using System.Collections;

namespace HALT.BO
{
    /// <summary>
    /// One infection episode as entered on the infection form: its site, whether it was present
    /// at admission, its origin, its onset date and one to three isolated microorganisms. Nothing
    /// stores it.
    /// </summary>
    public class InfectionEpisode
    {
        private int _RefmicroId;
        private InfectionCode _InfectionSite;
        private string _Other;
        private string _HAIAtAdmission;
        private string _OrginOfInfection;
        private ArrayList _RefMicroOrganism;
        private DateTime _DateOfOnset;

        public int RefmicroId
        {
            get { return _RefmicroId; }
            set { _RefmicroId = value; }
        }
        public InfectionCode InfectionSite
        {
            get { return _InfectionSite; }
            set { _InfectionSite = value; }
        }
        public string Other
        {
            get { return _Other; }
            set { _Other = value; }
        }
        public string HAIAtAdmission
        {
            get { return _HAIAtAdmission; }
            set { _HAIAtAdmission = value; }
        }
        public string OrginOfInfection
        {
            get { return _OrginOfInfection; }
            set { _OrginOfInfection = value; }
        }
        /// <summary>
        /// The isolated organisms, as BO.Microorganism.
        /// </summary>
        public ArrayList RefMicroOrganism
        {
            get { return _RefMicroOrganism; }
            set { _RefMicroOrganism = value; }
        }
        public DateTime DateOfOnset
        {
            get { return _DateOfOnset; }
            set { _DateOfOnset = value; }
        }
    }
}
