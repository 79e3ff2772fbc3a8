using System;

namespace HALT.BO
{
    public partial class Institutional
    {
        private decimal _GI07 = 0;
        private decimal _GI08 = 0;
        /// <summary>
        /// Nullable, yet each starts at 0 rather than null, so null appears only if something
        /// assigns it.
        /// </summary>
        private Int32? _ICP1001 = 0;
        private Int32? _ICP1002 = 0;
        private Int32? _ICP1101 = 0;
        private Int32? _ICP1102 = 0;
        private Int32? _ICP1103 = 0;
        private Int32? _ICP1104 = 0;
        private Int32? _ICP1105 = 0;
        private decimal _ICP09 = 0;
        private decimal _ICP12 = 0;
        private decimal _ICP13 = 0;
        private decimal _ICP14 = 0;
        private Int32? _ICP1501 = 0;
        private Int32? _ICP1502 = 0;
        private Int32? _ICP1503 = 0;
        private Int32? _ICP1504 = 0;
        private Int32? _ICP1801 = 0;
        private Int32? _ICP1802 = 0;
        private Int32? _ICP1803 = 0;
        private Int32? _ICP1804 = 0;
        private Int32? _ICP1805 = 0;
        private Int32? _ABP0501 = 0;
        private Int32? _ABP0502 = 0;
        private Int32? _ABP0503 = 0;

        private decimal _GI14 = 0;
        private decimal _GI15 = 0;
        private decimal _GI16 = 0;

        /// <summary>
        /// Set once, in local time, when this object is constructed.
        /// </summary>
        private DateTime _PPS_data = DateTime.Now;
    }
}
