/*
 * An ORL subtype adding no members; it persists through ORL's procedures.
 */
namespace HALT.DA
{
    public class Sinusit : ORL
    {
        public Sinusit()
        {
        }
    }
}
