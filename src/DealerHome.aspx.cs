/*
 * Serves the dealer home page and two JSON actions on it: changing the signed-in user's password
 * and sending a contact-us message. Page_Load redirects to the index page unless the request is
 * authenticated, a user can be resolved and that user's type is non-empty. Before that type check
 * it rebuilds Base.PortalUser from the username and session ID. Both actions set the caching and
 * content headers first, write one JSON string and end the response, so the page markup is never
 * sent for them.
 */
using TalralorData.Objects;
using TalralorData.Services;
using System;
using System.Configuration;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Talralor
{
    public partial class DealerHome : Base
    {
        #region Page Events

        protected void Page_Load(object sender, EventArgs e)
        {
            if (this.User.Identity.IsAuthenticated)
            {
                var user = Base.PortalUser ?? GetCurrentUser();

                // Unlike the dashboard page, a user that cannot be resolved here leads to the
                // redirect below.
                if (user != null)
                {
                    Base.PortalUser = new TalralorData.Objects.ValueObject.User(user.Username, this.Session.SessionID);

                    if (!Base.PortalUser.UserType.Equals(""))
                    {
                        switch ((Request.Params["Action"] != null ? Request.Params["Action"].ToLower() : null))
                        {
                            case "resetpassword":
                                ResetPassword();
                                break;
                            case "contactus":
                                ContactUs();
                                break;
                        }
                    }
                    else
                    {
                        Response.Redirect("~/Index.aspx");
                    }
                }
                else
                {
                    Response.Redirect("~/Index.aspx");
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
        /// Sets a new password for the signed-in user after a strength check and stores a salted
        /// hash through UserData.SET_PASSWORD against PortalUser.UserID.
        /// </summary>
        public void ResetPassword()
        {
            Response.Expires = -1;
            Response.ContentType = "application/json";
            Response.StatusCode = 404;

            var jsSerializer = new JavaScriptSerializer();

            // An empty password becomes null, and Regex.IsMatch throws ArgumentNullException on
            // null, so that case reaches the catch and returns an "Error" message rather than
            // "Password check Failed".
            var new_password = (!string.IsNullOrEmpty(Request.Params["password"]) ? Request.Params["password"] : null);

            try
            {
                // The pattern needs 8 to 20 characters with a digit, a lowercase letter, an
                // uppercase letter and a non-alphanumeric character, and no whitespace: "Abcdef1!"
                // passes, "abcdef1!" fails for lack of an uppercase letter.
                bool match = Regex.IsMatch(new_password, @"^(?=.*\d)(?=.*[a-z])(?=.*[A-Z])(?=.*[^a-zA-Z0-9])(?!.*\s).{8,20}$");

                if (match)
                {
                    Tools oTools = new Tools();
                    UserData oUserData = new UserData();

                    // The salt input is the portal username; registration instead passes the
                    // lowercased email address, which it also stores as the dealer user name.
                    var salt = oTools.CreateSalt(PortalUser.Username);
                    var passwordHash = oTools.CreatePasswordHash(new_password, salt);


                    // A UserID that cannot be converted to an int throws here and is reported
                    // through the catch.
                    oUserData.SET_PASSWORD(Convert.ToInt32(PortalUser.UserID), passwordHash);
                    Response.Write(jsSerializer.Serialize("Password reset successfully"));
                    Response.StatusCode = 200;
                }
                else
                {
                    Response.StatusCode = 200;          
                    Response.Write(jsSerializer.Serialize("Password check Failed"));
                }
            }
            catch (Exception exc)
            {
                Response.Write(jsSerializer.Serialize("Error " + exc.Message));
                Response.StatusCode = 200;
            }
            Response.End();

        }

        /// <summary>
        /// Mails a contact-us message built from the ContactUs-suffixed fields to the address in
        /// the CONTACTUS app setting, or a fixed fallback, and sends a copy to the sender's own
        /// address; the reply reflects only the first send.
        /// </summary>
        protected void ContactUs()
        {
            Response.Expires = -1;
            Response.ContentType = "application/json";
            Response.StatusCode = 404;

            var jsSerializer = new JavaScriptSerializer();

            var sDealershipName = (!string.IsNullOrEmpty(Request.Params["DealershipNameContactUs"]) ? Request.Params["DealershipNameContactUs"] : null);
            var sContactName = (!string.IsNullOrEmpty(Request.Params["ContactNameContactUs"]) ? Request.Params["ContactNameContactUs"] : null);
            var sMobileNumber = (!string.IsNullOrEmpty(Request.Params["MobileNumberContactUs"]) ? Request.Params["MobileNumberContactUs"] : null);
            var sEmailAddress = (!string.IsNullOrEmpty(Request.Params["EmailAddressContactUs"]) ? Request.Params["EmailAddressContactUs"] : null);
            var sSubject = (!string.IsNullOrEmpty(Request.Params["SubjectContactUs"]) ? Request.Params["SubjectContactUs"] : null);
            var sMessage = (!string.IsNullOrEmpty(Request.Params["MessageContactUs"]) ? Request.Params["MessageContactUs"] : null);

            Tools oTool = new Tools();
            var messageBody = oTool.GetTemplate("~/Mails/ConctactUs.ascx");

            try
            {
                messageBody = messageBody.Replace("##DEALERSHIPNAME", HttpUtility.HtmlEncode(sDealershipName));
                messageBody = messageBody.Replace("##CONTACTNAME", HttpUtility.HtmlEncode(sContactName));
                messageBody = messageBody.Replace("##MOBILENUMBER", HttpUtility.HtmlEncode(sMobileNumber));
                messageBody = messageBody.Replace("##EMAILADDRESS", HttpUtility.HtmlEncode(sEmailAddress));
                messageBody = messageBody.Replace("##SUBJECT", HttpUtility.HtmlEncode(sSubject));
                messageBody = messageBody.Replace("##MESSAGE", HttpUtility.HtmlEncode(sMessage));

                var sEmailSendTo = (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["CONTACTUS"]) ? ConfigurationManager.AppSettings["CONTACTUS"].ToString() : "admin@dealerportal.example");
                Mail oMail = new Mail();

                // A missing subject is null, and concatenating null gives an empty string, so the
                // text becomes "e-auto dealer Contact Us " with a trailing space.
                bool bMailSent = oMail.SendNetMail(sEmailSendTo, "e-auto dealer Contact Us " + sSubject, "info@dealerportal.example", "e-auto dealer Contact Us", messageBody, "relay.mweb.co.za", "");

                // The copy passes the sender's email address in both the first and second
                // arguments, where the booking pages pass the dealership name second.
                bool bMailSentToDealer = oMail.SendNetMail(sEmailAddress, sEmailAddress, "info@dealerportal.example", "e-auto dealer Contact Us " + sSubject, messageBody, "relay.mweb.co.za", "");

                Response.Write(jsSerializer.Serialize(bMailSent ? "Success" : "Error The mail could not be sent"));
                Response.StatusCode = 200;
            }
            catch (Exception exc)
            {
                Response.Write(jsSerializer.Serialize("Error " + exc.Message));
                Response.StatusCode = 200;
            }
            // Ending here keeps the page markup out of the JSON reply.
            Response.End();
        }

        #endregion
    }
}
