/*
 * Defines C_ST_W as a Skin subtype that adds no members of its own.
 */
using HALT.BO;

namespace HALT.DA
{
    public class C_ST_W : Skin
    {
    }
}
