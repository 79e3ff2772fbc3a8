/*
 * Subclass of RTI that adds no members or behaviour of its own.
 */
namespace HALT.DA
{
    public class ILI : RTI
    {
        public ILI()
        { }
    }
}
