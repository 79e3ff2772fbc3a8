/*
 * With no access modifier this top-level class is internal; it holds two strings, read and written
 * unchanged through DbValue and UIValue.
 */
using System;

namespace HALT.DA
{
    class Resistence
    {
        String dbValue, uiValue;

        public String DbValue
        {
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
