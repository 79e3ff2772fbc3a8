/*
 * Defines M_PI as an ORL subtype that adds no members of its own.
 */
using HALT.BO;

namespace HALT.DA
{
    public class M_PI : ORL
    {
    }
}
