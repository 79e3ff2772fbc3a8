/*
 * Adds nothing to Skin; it reads and writes only through Skin's members.
 */
using System.Windows.Forms;
using System.Data.OleDb;

namespace HALT.DA
{
    public class Scabies : Skin
    {
    }
}
