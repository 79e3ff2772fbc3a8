/*
 * Subclass of RTI adding no members, with only a parameterless constructor.
 */
namespace HALT.DA
{
    public class CCS_P : RTI
    {
        public CCS_P()
        { }
    }
}
