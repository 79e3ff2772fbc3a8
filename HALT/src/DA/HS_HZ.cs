/*
 * Skin subclass that adds no members; its constructor only calls Skin's parameterless constructor.
 */
namespace HALT.DA
{
    public class HS_HZ : Skin
    {
        public HS_HZ():base()
        {
        }
    }
}
