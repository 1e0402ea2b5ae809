/*
 * Serves a dashboard page that also works as a JSON endpoint for two booking forms. Page_Load
 * sends unauthenticated users, and users whose type is empty, to the index page. For other users
 * it rebuilds Base.PortalUser from the username and session ID. A booking action fills an HTML
 * mail template from request fields, mails it to an inbox named in app settings and to the dealer,
 * writes one JSON string and ends the response. The marketing and SMS bookings run the same steps
 * and differ only in field names, template, placeholders and settings key.
 */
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
            // The inner test lets the request through when no portal user is cached yet or the
            // cached one has a user type; a cached user with an empty type goes straight to the
            // redirect below.
            if (this.User.Identity.IsAuthenticated && (Base.PortalUser == null || !Base.PortalUser.UserType.Equals("")))
            {
                // GetCurrentUser is consulted only when nothing is cached; if it also returns
                // null, no action runs and no redirect happens in this branch.
                var user = Base.PortalUser ?? GetCurrentUser();

                if (user != null)
                {
                    // The portal user is replaced on every load with a new object built from the
                    // username and current session ID, so the type check below reads that new
                    // object.
                    Base.PortalUser = new TalralorData.Objects.ValueObject.User(user.Username, this.Session.SessionID);

                    if (!Base.PortalUser.UserType.Equals(""))
                    {
                        // Action is lower-cased before matching, so "BookSmsCampaign" and
                        // "booksmscampaign" both match; a missing or unknown action skips the
                        // switch and the page renders normally.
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

        /// <summary>
        /// Answers an AJAX marketing booking with a JSON string: "Success" when the inbox mail is
        /// sent, otherwise an error text beginning with "Error".
        /// </summary>
        protected void BookMarketingCampaign()
        {
            // An expiry of -1 keeps browsers from caching the reply. The status starts at 404 and
            // each outcome below overwrites it with 200, so the client reads the result from the
            // JSON text rather than the HTTP status.
            Response.Expires = -1;
            Response.ContentType = "application/json";
            Response.StatusCode = 404;

            var jsSerializer = new JavaScriptSerializer();
           
            //Booking Properties
            var sDealershipName = (!string.IsNullOrEmpty(Request.Params["DealershipNameMarketing"]) ? Request.Params["DealershipNameMarketing"] : null);
            var sContactName = (!string.IsNullOrEmpty(Request.Params["ContactNameMarketing"]) ? Request.Params["ContactNameMarketing"] : null);
            var sMobileNumber = (!string.IsNullOrEmpty(Request.Params["MobileNumberMarketing"]) ? Request.Params["MobileNumberMarketing"] : null);
            var sEmailAddress = (!string.IsNullOrEmpty(Request.Params["EmailAddressMarketing"]) ? Request.Params["EmailAddressMarketing"] : null);
            var sPreferredDeliveryDate = (!string.IsNullOrEmpty(Request.Params["PreferredDeliveryDateMarketing"]) ? Request.Params["PreferredDeliveryDateMarketing"] : null);
            var sCampaignDetails = (!string.IsNullOrEmpty(Request.Params["CampaignDetailsMarketing"]) ? Request.Params["CampaignDetailsMarketing"] : null);
            var sSpecialInstructions = (!string.IsNullOrEmpty(Request.Params["SpecialInstructionsMarketing"]) ? Request.Params["SpecialInstructionsMarketing"] : null);

            Tools oTool = new Tools();
            // The template loads before the try block, so a failure here is not turned into a JSON
            // error reply.
            var messageBody = oTool.GetTemplate("~/Mails/MarketingCampaignMail.ascx");
                       
            try
            {
                // Values are HTML-encoded because the template is an HTML mail body; a dealership
                // named A&B is inserted as A&amp;B.
                messageBody = messageBody.Replace("##DEALERSHIPNAME", HttpUtility.HtmlEncode(sDealershipName));
                messageBody = messageBody.Replace("##CONTACTNAME", HttpUtility.HtmlEncode(sContactName));
                messageBody = messageBody.Replace("##MOBILENUMBER", HttpUtility.HtmlEncode(sMobileNumber));
                messageBody = messageBody.Replace("##EMAILADDRESS", HttpUtility.HtmlEncode(sEmailAddress));
                messageBody = messageBody.Replace("##PREFERREDDELIVERYDATE", HttpUtility.HtmlEncode(sPreferredDeliveryDate));
                messageBody = messageBody.Replace("##CAMPAIGNDETAILS", HttpUtility.HtmlEncode(sCampaignDetails));
                messageBody = messageBody.Replace("##SPECIALINSTRUCTIONS", HttpUtility.HtmlEncode(sSpecialInstructions));

                var sEmailSendTo = (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["MARKETINGCAMPAIGNEMAIL"]) ? ConfigurationManager.AppSettings["MARKETINGCAMPAIGNEMAIL"].ToString() : "admin@dealerportal.example");
                Mail oMail = new Mail();

                bool bMailSent = oMail.SendNetMail(sEmailSendTo, "e-auto dealer Marketing Campaign", "info@dealerportal.example", "e-auto dealer Marketing Campaign", messageBody, "relay.mweb.co.za", "");

                bool bMailSentToDealer = oMail.SendNetMail(sEmailAddress, sDealershipName, "info@dealerportal.example", "e-auto dealer Marketing Campaign", messageBody, "relay.mweb.co.za", "");

                // Only the inbox send decides the reply; the result of the dealer copy does not
                // change it, while an exception from either send ends in the catch.
                Response.Write(jsSerializer.Serialize(bMailSent ? "Success" : "Error The mail could not be sent"));
                Response.StatusCode = 200;
            }
            catch (Exception exc)
            {
                Response.Write(jsSerializer.Serialize("Error " + exc.Message));
                Response.StatusCode = 200;
            }
            // Response.End stops page processing so no page markup follows the JSON; it sits
            // outside the try so its end-of-request signal is not caught and written as an error.
            Response.End();
        }

        /// <summary>
        /// Same steps as BookMarketingCampaign, but with the Sms-suffixed fields, the SMS template
        /// with its ##SMSDETAILS placeholder and the SMSCAMPAIGNEMAIL setting for the inbox
        /// address.
        /// </summary>
        protected void BookSmsCampaign()
        {
            Response.Expires = -1;
            Response.ContentType = "application/json";
            Response.StatusCode = 404;

            var jsSerializer = new JavaScriptSerializer();

            //Booking Properties
            var sDealershipName = (!string.IsNullOrEmpty(Request.Params["DealershipNameSms"]) ? Request.Params["DealershipNameSms"] : null);
            var sContactName = (!string.IsNullOrEmpty(Request.Params["ContactNameSms"]) ? Request.Params["ContactNameSms"] : null);
            var sMobileNumber = (!string.IsNullOrEmpty(Request.Params["MobileNumberSms"]) ? Request.Params["MobileNumberSms"] : null);
            var sEmailAddress = (!string.IsNullOrEmpty(Request.Params["EmailAddressSms"]) ? Request.Params["EmailAddressSms"] : null);
            var sPreferredDeliveryDate = (!string.IsNullOrEmpty(Request.Params["PreferredDeliveryDateSms"]) ? Request.Params["PreferredDeliveryDateSms"] : null);
            var sSMSDetails = (!string.IsNullOrEmpty(Request.Params["SMSDetailsSms"]) ? Request.Params["SMSDetailsSms"] : null);
            var sSpecialInstructions = (!string.IsNullOrEmpty(Request.Params["SpecialInstructionsSms"]) ? Request.Params["SpecialInstructionsSms"] : null);

            Tools oTool = new Tools();
            var messageBody = oTool.GetTemplate("~/Mails/SmsCampaignMail.ascx");

            try
            {
                messageBody = messageBody.Replace("##DEALERSHIPNAME", HttpUtility.HtmlEncode(sDealershipName));
                messageBody = messageBody.Replace("##CONTACTNAME", HttpUtility.HtmlEncode(sContactName));
                messageBody = messageBody.Replace("##MOBILENUMBER", HttpUtility.HtmlEncode(sMobileNumber));
                messageBody = messageBody.Replace("##EMAILADDRESS", HttpUtility.HtmlEncode(sEmailAddress));
                messageBody = messageBody.Replace("##PREFERREDDELIVERYDATE", HttpUtility.HtmlEncode(sPreferredDeliveryDate));
                messageBody = messageBody.Replace("##SMSDETAILS", HttpUtility.HtmlEncode(sSMSDetails));
                messageBody = messageBody.Replace("##SPECIALINSTRUCTIONS", HttpUtility.HtmlEncode(sSpecialInstructions));

                var sEmailSendTo = (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["SMSCAMPAIGNEMAIL"]) ? ConfigurationManager.AppSettings["SMSCAMPAIGNEMAIL"].ToString() : "admin@dealerportal.example");
                Mail oMail = new Mail();

                bool bMailSent = oMail.SendNetMail(sEmailSendTo, "e-auto dealer Sms Campaign", "info@dealerportal.example", "e-auto dealer Sms Campaign", messageBody, "relay.mweb.co.za", "");

                bool bMailSentToDealer = oMail.SendNetMail(sEmailAddress, sDealershipName, "info@dealerportal.example", "e-auto dealer Sms Campaign", messageBody, "relay.mweb.co.za", "");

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
