using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

namespace HALT.BO
{
    /// <summary>
    /// Survey answers for the FSI skin section; adds one byte answer to what Skin already holds.
    /// </summary>
    public class FSI : Skin
    {

        private byte _FUNG01;

        public byte FUNG01
        {
            get { return _FUNG01; }
            set { _FUNG01 = value; }
        }
    }
}
