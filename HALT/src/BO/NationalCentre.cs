/*
 * Empty BO type with only a do-nothing public constructor.
 */
namespace HALT.BO
{
    public class NationalCentre
    {
        # region Constructor
        public NationalCentre(){

        }
        # endregion
    }
}
