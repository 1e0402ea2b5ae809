using TalralorData.Objects;
using TalralorData.Services;
using System;
using System.Configuration;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Talralor
{
    public partial class DashBoardMain : Base
    {
        #region Page Events

        protected void Page_Load(object sender, EventArgs e)
        {
            if (this.User.Identity.IsAuthenticated && (Base.PortalUser == null || !Base.PortalUser.UserType.Equals("")))
            {
                var user = Base.PortalUser ?? GetCurrentUser();

                if (user != null)
                {
                    Base.PortalUser = new TalralorData.Objects.ValueObject.User(user.Username, this.Session.SessionID);

                    if (!Base.PortalUser.UserType.Equals(""))
                    {
                        switch ((Request.Params["Action"] != null ? Request.Params["Action"].ToLower() : null))
                        {
                            case "bookmarketingcampaign":
                                BookMarketingCampaign();
                                break;
                            case "booksmscampaign":
                                BookSmsCampaign();
                                break;
                        }
                    }
                    else
                    {
                        Response.Redirect("~/Index.aspx");
                    }
                }
            }
            else
            {
                Response.Redirect("~/Index.aspx");
            }
        }

        #endregion

        #region Methods

        protected void BookMarketingCampaign()
        {
            Response.Expires = -1;
            Response.ContentType = "application/json";
            Response.StatusCode = 404;

            var jsSerializer = new JavaScriptSerializer();
           
            //Booking Properties
            var sDealershipName = (!string.IsNullOrEmpty(Request.Params["DealershipNameMarketing"]) ? Request.Params["DealershipNameMarketing"] : Convert.ToString(null));
            var sContactName = (!string.IsNullOrEmpty(Request.Params["ContactNameMarketing"]) ? Request.Params["ContactNameMarketing"] : Convert.ToString(null));
            var sMobileNumber = (!string.IsNullOrEmpty(Request.Params["MobileNumberMarketing"]) ? Request.Params["MobileNumberMarketing"] : Convert.ToString(null));
            var sEmailAddress = (!string.IsNullOrEmpty(Request.Params["EmailAddressMarketing"]) ? Request.Params["EmailAddressMarketing"] : Convert.ToString(null));
            var dPreferredDeliveryDate = (!string.IsNullOrEmpty(Request.Params["PreferredDeliveryDateMarketing"]) ? Request.Params["PreferredDeliveryDateMarketing"] : Convert.ToString(null));
            var sCampaignDetails = (!string.IsNullOrEmpty(Request.Params["CampaignDetailsMarketing"]) ? Request.Params["CampaignDetailsMarketing"] : Convert.ToString(null));
            var sSpecialInstructions = (!string.IsNullOrEmpty(Request.Params["SpecialInstructionsMarketing"]) ? Request.Params["SpecialInstructionsMarketing"] : Convert.ToString(null));

            Tools oTool = new Tools();
            var sTemplatePath = oTool.GetTemplate("~/Mails/MarketingCampaignMail.ascx");
                       
            try
            {
                sTemplatePath = sTemplatePath.Replace("##DEALERSHIPNAME", HttpUtility.HtmlEncode(sDealershipName));
                sTemplatePath = sTemplatePath.Replace("##CONTACTNAME", HttpUtility.HtmlEncode(sContactName));
                sTemplatePath = sTemplatePath.Replace("##MOBILENUMBER", HttpUtility.HtmlEncode(sMobileNumber));
                sTemplatePath = sTemplatePath.Replace("##EMAILADDRESS", HttpUtility.HtmlEncode(sEmailAddress));
                sTemplatePath = sTemplatePath.Replace("##PREFERREDDELIVERYDATE", HttpUtility.HtmlEncode(dPreferredDeliveryDate));
                sTemplatePath = sTemplatePath.Replace("##CAMPAIGNDETAILS", HttpUtility.HtmlEncode(sCampaignDetails));
                sTemplatePath = sTemplatePath.Replace("##SPECIALINSTRUCTIONS", HttpUtility.HtmlEncode(sSpecialInstructions));

                var sEmailySendTo = (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["MARKETINGCAMPAIGNEMAIL"]) ? ConfigurationManager.AppSettings["MARKETINGCAMPAIGNEMAIL"].ToString() : "admin@dealerportal.example");
                Mail oMail = new Mail();
                var messageBody = sTemplatePath;

                bool bMailSent = oMail.SendNetMail(sEmailySendTo, "e-auto dealer Marketing Campaign", "info@dealerportal.example", "e-auto dealer Marketing Campaign", messageBody, "relay.mweb.co.za", "");

                bool bMailSenttToDealer = oMail.SendNetMail(sEmailAddress, sDealershipName, "info@dealerportal.example", "e-auto dealer Marketing Campaign", messageBody, "relay.mweb.co.za", "");

                Response.Write(jsSerializer.Serialize(bMailSent ? "Success" : "Error The mail could not be sent"));
                Response.StatusCode = 200;
            }
            catch (Exception exc)
            {
                Response.Write(jsSerializer.Serialize("Error " + exc.Message));
                Response.StatusCode = 200;
            }
            Response.End();
        }

        protected void BookSmsCampaign()
        {
            Response.Expires = -1;
            Response.ContentType = "application/json";
            Response.StatusCode = 404;

            var jsSerializer = new JavaScriptSerializer();

            //Booking Properties
            var sDealershipName = (!string.IsNullOrEmpty(Request.Params["DealershipNameSms"]) ? Request.Params["DealershipNameSms"] : Convert.ToString(null));
            var sContactName = (!string.IsNullOrEmpty(Request.Params["ContactNameSms"]) ? Request.Params["ContactNameSms"] : Convert.ToString(null));
            var sMobileNumber = (!string.IsNullOrEmpty(Request.Params["MobileNumberSms"]) ? Request.Params["MobileNumberSms"] : Convert.ToString(null));
            var sEmailAddress = (!string.IsNullOrEmpty(Request.Params["EmailAddressSms"]) ? Request.Params["EmailAddressSms"] : Convert.ToString(null));
            var dPreferredDeliveryDate = (!string.IsNullOrEmpty(Request.Params["PreferredDeliveryDateSms"]) ? Request.Params["PreferredDeliveryDateSms"] : Convert.ToString(null));
            var sSMSDetails = (!string.IsNullOrEmpty(Request.Params["SMSDetailsSms"]) ? Request.Params["SMSDetailsSms"] : Convert.ToString(null));
            var sSpecialInstructions = (!string.IsNullOrEmpty(Request.Params["SpecialInstructionsSms"]) ? Request.Params["SpecialInstructionsSms"] : Convert.ToString(null));

            Tools oTool = new Tools();
            var sTemplatePath = oTool.GetTemplate("~/Mails/SmsCampaignMail.ascx");

            try
            {
                sTemplatePath = sTemplatePath.Replace("##DEALERSHIPNAME", HttpUtility.HtmlEncode(sDealershipName));
                sTemplatePath = sTemplatePath.Replace("##CONTACTNAME", HttpUtility.HtmlEncode(sContactName));
                sTemplatePath = sTemplatePath.Replace("##MOBILENUMBER", HttpUtility.HtmlEncode(sMobileNumber));
                sTemplatePath = sTemplatePath.Replace("##EMAILADDRESS", HttpUtility.HtmlEncode(sEmailAddress));
                sTemplatePath = sTemplatePath.Replace("##PREFERREDDELIVERYDATE", HttpUtility.HtmlEncode(dPreferredDeliveryDate));
                sTemplatePath = sTemplatePath.Replace("##SMSDETAILS", HttpUtility.HtmlEncode(sSMSDetails));
                sTemplatePath = sTemplatePath.Replace("##SPECIALINSTRUCTIONS", HttpUtility.HtmlEncode(sSpecialInstructions));

                var sEmailySendTo = (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["SMSCAMPAIGNEMAIL"]) ? ConfigurationManager.AppSettings["SMSCAMPAIGNEMAIL"].ToString() : "admin@dealerportal.example");
                Mail oMail = new Mail();
                var messageBody = sTemplatePath;

                bool bMailSent = oMail.SendNetMail(sEmailySendTo, "e-auto dealer Sms Campaign", "info@dealerportal.example", "e-auto dealer Sms Campaign", messageBody, "relay.mweb.co.za", "");

                bool bMailSenttToDealer = oMail.SendNetMail(sEmailAddress, sDealershipName, "info@dealerportal.example", "e-auto dealer Sms Campaign", messageBody, "relay.mweb.co.za", "");

                Response.Write(jsSerializer.Serialize(bMailSent ? "Success" : "Error The mail could not be sent"));
                Response.StatusCode = 200;
            }
            catch (Exception exc)
            {
                Response.Write(jsSerializer.Serialize("Error " + exc.Message));
                Response.StatusCode = 200;
            }
            Response.End();
        }

        #endregion
    }
}
