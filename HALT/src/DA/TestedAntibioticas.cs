/*
 * Public holder of two strings exposed as DbValue and UIValue; getters return exactly what the
 * setters last stored, or null before any set.
 */
using System;

namespace HALT.DA
{
    public class TestedAntibioticas
    {
        String dbValue, uiValue;

        public String DbValue {
            get
            {
                return dbValue;
            }
            set
            {
                dbValue=value;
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
                uiValue=value;
            }
        }
    }
}
