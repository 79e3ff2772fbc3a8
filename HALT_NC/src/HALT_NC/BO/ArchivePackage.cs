using System;

namespace HALT_NC.BO
{
    /// <summary>
    /// Business-layer wrapper that passes the call to the data layer unchanged.
    /// </summary>
    public class ArchivePackage
    {
        public static void EmptyDatabase(string filePath)
        {
            try
            {
                HALT_NC.DA.ArchivePackage.EmptyDatabase(filePath);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
    }
}
