/*
 * Code-behind for a user control; its Page_Load performs no work.
 */
using System;

namespace Talralor.Mails
{
    public class ConctactUs : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
