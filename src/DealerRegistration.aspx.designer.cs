namespace Talralor
{
    public partial class DealerRegistration
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm frmDealerRegistration;
    }
}
