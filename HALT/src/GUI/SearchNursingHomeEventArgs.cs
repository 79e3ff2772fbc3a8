/*
 * Event data that carries one NursingHome, set in the constructor and replaceable afterwards
 * through the settable property.
 */
using System;
using HALT.BO;

namespace HALT.GUI
{
    public class SearchNursingHomeEventArgs : EventArgs
    {
        private NursingHome _NursingHome;

        public SearchNursingHomeEventArgs(NursingHome NursingHome)
        {
            _NursingHome = NursingHome;
        }

        public NursingHome NursingHome
        {
            get { return _NursingHome; }
            set { _NursingHome = value; }
        }
    }
}
