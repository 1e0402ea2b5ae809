/*
 * Code-behind whose empty load handler leaves the page to render its markup alone.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Talralor
{
    public partial class AffilliatedPartners : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }
    }
}
