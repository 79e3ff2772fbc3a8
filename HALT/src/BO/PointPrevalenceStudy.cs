/*
 * Gives callers a business-layer copy of the study date. GetInstance reads PPSStudyDate from the
 * data-layer PointPrevalenceStudy and wraps it in a new object. It turns the data layer's
 * PointPrevalenceStudyException into the business-layer exception.
 */
using System;
using HALT.DA;

namespace HALT.BO
{
    public class PointPrevalenceStudy
    {

        private DateTime ppsStudyDate;

        public PointPrevalenceStudy()
        {
        }

        public PointPrevalenceStudy(DateTime PPSStudyDate)
        {
            this.PPSStudyDate = PPSStudyDate;
        }

        public DateTime PPSStudyDate
        {
            get { return ppsStudyDate; }
            set { ppsStudyDate = value; }
        }

        public static PointPrevalenceStudy GetInstance()
        {
            try
            {
                return new PointPrevalenceStudy(HALT.DA.PointPrevalenceStudy.GetInstance().PPSStudyDate);
            }
            catch (HALT.DA.PointPrevalenceStudyException)
            {
                // The new exception has no message and no inner exception, so the data-layer
                // exception's details are dropped here.
                throw new PointPrevalenceStudyException();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
