using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

namespace HALT.BO
{
    /// <summary>
    /// Survey answers for the FSI skin section; sees Skin's FUNG01 as a byte, so that Insert and
    /// Update save what is set here.
    /// </summary>
    public class FSI : Skin
    {

        public byte FUNG01
        {
            get { return (byte)base.FUNG01; }
            set { base.FUNG01 = value; }
        }
    }
}
