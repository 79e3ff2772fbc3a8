/*
 * An ORL subtype with no members of its own; it saves through ORL's procedures.
 */
namespace HALT.DA
{
    public class EI : ORL
    {
        public EI()
        {
        }
    }
}
