/*
 * Adds fields to the business object: two nullable integers and three decimals starting at zero,
 * and a date set at construction.
 */
using System;

namespace HALT.BO
{
    public partial class Institutional
    {
        private Int32? _ICP1001 = 0;
        private Int32? _ICP1002 = 0;

        private decimal _GI14 = 0;
        private decimal _GI15 = 0;
        private decimal _GI16 = 0;

        private DateTime _PPS_data = DateTime.Now;
    }
}
