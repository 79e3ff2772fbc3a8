/*
 * Event data carrying the nursing home and point prevalence study picked on a form; both can still
 * be replaced through their setters.
 */
using System;

namespace HALT.GUI
{
    public class LTCFEventArgs : EventArgs
    {
        private HALT.BO.NursingHome _NursingHome;
        private HALT.BO.PointPrevalenceStudy _PPSDate;
        /// <summary>
        /// Neither argument is checked, so null values pass through to subscribers.
        /// </summary>
        public LTCFEventArgs(HALT.BO.NursingHome NursingHome, HALT.BO.PointPrevalenceStudy PPSDate)
        {
            this.NursingHome = NursingHome;
            this.PPSDate = PPSDate;
        }
        public HALT.BO.NursingHome NursingHome
        {
            get { return _NursingHome; }
            set { _NursingHome = value; }
        }
        public HALT.BO.PointPrevalenceStudy PPSDate
        {
            get { return _PPSDate; }
            set { _PPSDate = value; }
        }
    }
}
