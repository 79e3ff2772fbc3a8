/*
 * Declares FSI as a Skin with no members of its own.
 */
using System.Data.OleDb;
using System.Windows.Forms;

namespace HALT.DA
{
    public class FSI : Skin
    {
    }
}
