/*
 * Pairs two strings through DbValue and UIValue; each setter stores the value as given, and
 * neither property affects the other.
 */
using System;

namespace HALT.BO
{
    public class TestedAntibioticas
    {
        /// <summary>
        /// Both stay null until set.
        /// </summary>
        String dbValue,uiValue;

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
