/*
 * Holds a pair of strings, read and written through the DbValue and UIValue properties, which
 * store values as given without checks or conversion.
 */
using System;

namespace HALT.BO
{
    public class InfectionCode
    {
        String dbValue, uiValue;

        public String DbValue {
            get
            {
                return dbValue;
            }
            set
            {
                dbValue = value;
            }
        }

        public String UIValue {
            get
            {
                return uiValue;
            }
            set
            {
                uiValue = value;
            }
        }
    }
}
