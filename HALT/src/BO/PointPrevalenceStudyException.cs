/*
 * Exception thrown by the business-layer study lookup when the data layer throws its own study
 * exception.
 */
using System;

namespace HALT.BO
{
    public class PointPrevalenceStudyException : Exception
    {
        public PointPrevalenceStudyException()
        {
        }
        public PointPrevalenceStudyException(string message)
            : base(message)
        {
        }
    }
}
