/*
 * Holds two strings behind DbValue and UIValue; the class is internal, so it is visible only
 * within its own assembly, and setters store values unchanged.
 */
using System;

namespace HALT.DA
{
  internal  class InfectionCode
    {
        /// <summary>
        /// Both fields read as null until assigned.
        /// </summary>
        String dbValue, uiValue;

        public String DbValue
        {
            get
            {
                return dbValue;
            }
            set
            {
                dbValue= value;
            }
        }

        public String UIValue
        {
            get
            {
                return uiValue;
            }
            set
            {
                uiValue= value;
            }
        }
    }
}
