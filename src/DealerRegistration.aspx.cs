/*
 * Handles public dealer sign-up: the page derives from Page rather than Base, so no login is
 * checked, and a request with Action=register is answered as JSON. Register lower-cases every form
 * field except the password and checks the password's strength. It then builds a Dealer record
 * with a salted password hash and a dealership-type code, saves it through DealerData.Add, and
 * mails an administrator notice and a thank-you note to the dealer. The reply is JSON true on
 * success, "Password check Failed" for a weak or missing password, or the exception message on
 * failure.
 */
using System;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using TalralorData.Objects;
using TalralorData.Services;
using System.Web.Script.Serialization;
using System.Net.NetworkInformation;

namespace Talralor
{
    public partial class DealerRegistration : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Only the register action is handled; any other or missing action lets the page
            // render its form.
            switch ((Request.Params["Action"] != null ? Request.Params["Action"].ToLower() : null))
            {
                case "register":
                    Register();
                    break;
            }
        }

        protected void btnLogin_Click(Object sender, EventArgs e) { Response.Redirect("Index.aspx"); }

        protected void Register()
        {
            // The preset 404 is replaced by 200 in every branch, so the client tells outcomes
            // apart by the JSON value: boolean true versus a string.
            Response.Expires = -1;
            Response.ContentType = "application/json";
            Response.StatusCode = 404;

            var jsSerializer = new JavaScriptSerializer();

            // Every value except the password is lower-cased, so names, addresses and the email
            // are stored in lowercase; empty or missing fields become null.
            var sDealerShipName = (!string.IsNullOrEmpty(Request.Params["DealershipName"]) ? Request.Params["DealershipName"].ToLower() : null);
            var sDirectorName = (!string.IsNullOrEmpty(Request.Params["DirectorName"]) ? Request.Params["DirectorName"].ToLower() : null);
            var sRegistration = (!string.IsNullOrEmpty(Request.Params["Registration"]) ? Request.Params["Registration"].ToLower() : null);
            var sFinanceHouse = (!string.IsNullOrEmpty(Request.Params["FinanceHouse"]) ? Request.Params["FinanceHouse"].ToLower() : null);
            var sFSPNumber = (!string.IsNullOrEmpty(Request.Params["FSPNumber"]) ? Request.Params["FSPNumber"].ToLower() : null);
            var sVatNumber = (!string.IsNullOrEmpty(Request.Params["VatNumber"]) ? Request.Params["VatNumber"].ToLower() : null);
            var sTelephoneNumber = (!string.IsNullOrEmpty(Request.Params["TelephoneNumber"]) ? Request.Params["TelephoneNumber"].ToLower() : null);
            var sMobileNumber = (!string.IsNullOrEmpty(Request.Params["MobileNumber"]) ? Request.Params["MobileNumber"].ToLower() : null);
            var sEmailAddress = (!string.IsNullOrEmpty(Request.Params["EmailAddress"]) ? Request.Params["EmailAddress"].ToLower() : null);

            var sStreetAddress1 = (!string.IsNullOrEmpty(Request.Params["StreetAddress1"]) ? Request.Params["StreetAddress1"].ToLower() : null);
            var sStreetAddress2 = (!string.IsNullOrEmpty(Request.Params["StreetAddress2"]) ? Request.Params["StreetAddress2"].ToLower() : null);
            var sStreetCode = (!string.IsNullOrEmpty(Request.Params["StreetCode"]) ? Request.Params["StreetCode"].ToLower() : null);

            var sPostalAddress1 = (!string.IsNullOrEmpty(Request.Params["PostalAddress1"]) ? Request.Params["PostalAddress1"].ToLower() : null);
            var sPostalAddress2 = (!string.IsNullOrEmpty(Request.Params["PostalAddress2"]) ? Request.Params["PostalAddress2"].ToLower() : null);
            var sPostalCode = (!string.IsNullOrEmpty(Request.Params["PostalCode"]) ? Request.Params["PostalCode"].ToLower() : null);

            var sDealerWebsite = (!string.IsNullOrEmpty(Request.Params["DealerWebsite"]) ? Request.Params["DealerWebsite"].ToLower() : null);
            // The two checkbox values are later parsed with Convert.ToBoolean: null gives false,
            // "true" and "false" parse, and any other text throws FormatException, which ends in
            // the catch and returns its message.
            var sUsedCheck = (!string.IsNullOrEmpty(Request.Params["chkDealerShipTypeUsed"]) ? Request.Params["chkDealerShipTypeUsed"].ToLower() : null);

            var sNewCheck = (!string.IsNullOrEmpty(Request.Params["chkDealerShipTypeNew"]) ? Request.Params["chkDealerShipTypeNew"].ToLower() : null);
            // The password keeps its original case because the strength rule requires both upper
            // and lower letters.
            var sPassword = (!string.IsNullOrEmpty(Request.Params["Password"]) ? Request.Params["Password"] : null);

            try
            {
                // The ?? string.Empty guard turns a missing password into a failed match rather
                // than an exception; the rule is 8 to 20 characters with a digit, lowercase and
                // uppercase letters, a non-alphanumeric character and no whitespace.
                bool match = Regex.IsMatch(sPassword ?? string.Empty, @"^(?=.*\d)(?=.*[a-z])(?=.*[A-Z])(?=.*[^a-zA-Z0-9])(?!.*\s).{8,20}$");

                if (match)
                {
                    TalralorData.Objects.Dealer objDealer = new TalralorData.Objects.Dealer();
                    objDealer.CompanyRegistration = sRegistration;
                    objDealer.Director = sDirectorName;
                    objDealer.DealerName = sDealerShipName;
                    Tools oTools = new Tools();

                    // The salt is created from the lowercased email address, which is also stored
                    // below as the dealer user name.
                    var salt = oTools.CreateSalt(sEmailAddress);
                    var passwordHash = oTools.CreatePasswordHash(sPassword, salt);

                    objDealer.DealerPassword = passwordHash;

                    // The code is 0 when neither type is ticked, 1 for new only and 2 for used
                    // only, and the third test overrides it to 3 when both are ticked; new="true"
                    // and used="false" gives 1.
                    int intDealerShipStatusId = 0;
                    if (Convert.ToBoolean(sNewCheck))
                    {
                        intDealerShipStatusId = 1;
                    }

                    if (Convert.ToBoolean(sUsedCheck))
                    {
                        intDealerShipStatusId = 2;
                    }

                    if (Convert.ToBoolean(sUsedCheck) && Convert.ToBoolean(sNewCheck))
                    {
                        intDealerShipStatusId = 3;
                    }

                    // Dealer status 2 = used 3 both
                    objDealer.DealerShipStatusId = intDealerShipStatusId;

                    objDealer.DealerUserName = sEmailAddress;
                    objDealer.EmailAddress = sEmailAddress;
                    // Every new registration gets EMWebsite set to true and PremWebsite and
                    // ZamWebsite set to false.
                    objDealer.EMWebsite = true;
                    objDealer.FinanceHouse = sFinanceHouse;
                    objDealer.FSPNumber = sFSPNumber;
                    objDealer.MobileNumber = sMobileNumber;
                    objDealer.PostalAddress1 = sPostalAddress1;
                    objDealer.PostalAddress2 = sPostalAddress2;
                    objDealer.PostalAddressCode = sPostalCode;
                    objDealer.PremWebsite = false;
                    objDealer.StreetAddress1 = sStreetAddress1;
                    objDealer.StreetAddress2 = sStreetAddress2;
                    objDealer.StreetAddressPostalCode = sStreetCode;
                    objDealer.TelephoneNumber = sTelephoneNumber;
                    objDealer.VAT = sVatNumber;
                    objDealer.ZamWebsite = false;
                    objDealer.DealerWebsite = sDealerWebsite;

                    DealerData oData = new DealerData();
                    // The record is saved before any mail goes out, so an exception from Add stops
                    // both mails, while a send that returns false still leaves the saved record
                    // and a reply of true.
                    oData.Add(objDealer);

                    Mail oMail = new Mail();
                    // The admin notice embeds the HTML-encoded dealer name and email, and the
                    // server's local time formatted as year-month-day with 24-hour hours and
                    // minutes.
                    var AdminMessageBody = "<span style = \"font-face:Verdana;font-size:10pt;\">New Dealer Registration" +
                                                                              "<br/><br/>Dealer Name:" + HttpUtility.HtmlEncode(sDealerShipName) +
                                                                              "<br/>Dealer Email Address:" + HttpUtility.HtmlEncode(sEmailAddress) +
                                                                              "<br/>New Dealer Request emailed through at " + DateTime.Now.ToString("yyyy-MM-dd HH:mm") +
                                                                              "<br/><br/>Please log into the e-auto dealer portal</a> to view further details of the new registration <br/>" + "</span>";
                    bool bMailSent = oMail.SendNetMail("sales@dealerportal.example", "e-auto dealer administration", "sales@dealerportal.example", "e-auto dealer new dealer registration", AdminMessageBody, "relay.mweb.co.za", "");

                    var DealerMessageBody = "<span style = \"font-face:Verdana;font-size:10pt;\">Thank you for registering with E-auto dealer" +
                                                                             "<br/><br/>Your request has been sent to our administrators and we will get back to you within 24 hours" +
                                                                             "<br/><br/>If you have any questions, please don’t hesitate to contact us on 000-000 0000 or visit us at 1 Example Street Sampletown." +
                                                                             "<br/><br/>E-auto dealer Administration " + "</span>";
                    // The thank-you note goes to the lowercased submitted address; neither send's
                    // result affects the reply.
                    bool bMailSentToDealer = oMail.SendNetMail(sEmailAddress, sDealerShipName, "sales@dealerportal.example", "E-auto dealer registration request", DealerMessageBody, "relay.mweb.co.za", "");

                    Response.StatusCode = 200;
                    Response.Write(jsSerializer.Serialize(true));
                }
                else
                {
                    Response.StatusCode = 200;
                    Response.Write(jsSerializer.Serialize("Password check Failed"));
                }
            }
            catch (Exception exc)
            {
                Response.StatusCode = 200;
                // Here the exception message is written without the "Error" prefix used on the
                // other pages.
                Response.Write(jsSerializer.Serialize(exc.Message));
            }
            // Response.End sits outside the try so its end-of-request signal is not caught and
            // written as an error.
            Response.End();
        }
    }
}
