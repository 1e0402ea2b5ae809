/*
 * ViewDealerRegistrations serves an admin page for dealer registrations and, on the same URL, a
 * set of JSON endpoints chosen by the Action request parameter. Page_Load redirects
 * unauthenticated users to Index.aspx, and also found users whose UserType is not "1". For the
 * remaining users it either dispatches to one handler or, on a first non-postback load, injects
 * the website and dealer tables as global script variables. Each dispatched handler reads its
 * inputs from Request.Params, calls DealerData, VehicleData or UserData, writes a JSON string and
 * ends the response.
 */
using TalralorData.Objects.ValueObject;
using TalralorData.Services;
using Newtonsoft.Json;
using System;
using System.Data;
using Talralor.Properties;
using System.Text.RegularExpressions;

namespace Talralor
{
    /// <summary>
    /// PortalUser and GetCurrentUser come from the base class Base; Page_Load uses both to resolve
    /// the signed-in user.
    /// </summary>
    public class ViewDealerRegistrations : TalralorData.Objects.Base
    {
        /// <summary>
        /// These controls are declared in the page markup. Page_Load shows the tracker panel and
        /// its label only for two specific UserID values.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.HtmlControls.HtmlGenericControl TransunionRequestTracker;
        protected System.Web.UI.WebControls.Label lblTransuinRequestCounter;

        /// <summary>
        /// Not used by any method.
        /// </summary>
        private UserData userData = new UserData();
        /// <summary>
        /// Only SendDealerEmail uses this field. Inside CreateUser, a local string named email
        /// hides it.
        /// </summary>
        Mail email = new Mail();

        protected void Page_Load(object sender, EventArgs e)
        {
            // Unauthenticated requests are redirected before any handler runs, including AJAX
            // calls that carry an Action.
            if (this.User.Identity.IsAuthenticated)
            {
                // An existing PortalUser is reused; otherwise the base class is asked for the
                // current user. If neither yields a user, nothing is written and the page renders
                // without any injected data.
                var userValueObject = PortalUser == null ? base.GetCurrentUser() : PortalUser;

                if (userValueObject != null)
                {
                    // PortalUser is rebuilt on every request from the username and the current
                    // session id. The UserType checked below therefore comes from this new object.
                    PortalUser = new TalralorData.Objects.ValueObject.User(userValueObject.Username, Session.SessionID, false);

                    if (PortalUser.UserType.Equals("1"))
                    {


                        if (Request.Params["Action"] != null)
                        {
                            // Action is lowercased, so matching ignores case: "ActivateDealer" and
                            // "activatedealer" reach the same handler. An unknown Action matches
                            // no case, and the else-if below is skipped, so the page renders
                            // without the injected data.
                            switch (Request.Params["Action"].ToLower())
                            {
                                case "activatedealer":
                                    this.ActivateDealer();
                                    // Each handler ends the response itself. The return keeps
                                    // Page_Load from doing anything more if control comes back
                                    // here.
                                    return;
                                case "deactivatedealer":
                                    this.DeactivateDealer();
                                    return;
                                case "createuser":
                                    this.CreateUser();
                                    return;
                                case "viewdealervehicles":
                                    this.ViewDealerVehicles();
                                    return;
                                case "viewdealervehicleimages":
                                    this.ViewDealerVehicleImages();
                                    return;
                                case "removedealervehicle":
                                    this.RemoveDealerVehicle();
                                    return;
                                case "activatedealervehicle":
                                    this.ActivateDealerVehicle();
                                    return;
                                case "updatedealerwebsites":
                                    this.UpdateDealerWebsites();
                                    return;
                                case "getdealerwebsites":
                                    this.GetDealerWebsites();
                                    return;
                                case "updatevehicledetails":
                                    this.UpdateVehicleWebsites();
                                    return;
                            }
                        }
                        else if (!this.IsPostBack)
                        {
                            DealerData dealerData = new DealerData();
                            DataTable datatable = new DataTable();

                            VehicleData vehicleData = new VehicleData();
                            datatable = vehicleData.GET_WEBSITES();
                            JsonSerializerSettings scriptJsonSettings = new JsonSerializerSettings { StringEscapeHandling = StringEscapeHandling.EscapeHtml };
                            string json = JsonConvert.SerializeObject(datatable, scriptJsonSettings);
                            // Json.NET writes the DataTable as an array with one object per row,
                            // keyed by column name. That array is emitted as the global JavaScript
                            // variable AllWebsites.
                            this.Page.ClientScript.RegisterStartupScript(GetType(), "AllWebsites", "var AllWebsites=" + json + ";", true);


                            string errors = "";
                            // The errors string is filled by reference but never checked; the
                            // returned table is serialized as it is.
                            datatable = dealerData.GetAllDealers(ref errors);
                            json = JsonConvert.SerializeObject(datatable, scriptJsonSettings);
                            this.Page.ClientScript.RegisterStartupScript(GetType(), "AllDealers", "var AllDealers=" + json + ";", true);

                            // The panel is hidden by default, so only the two UserID values tested
                            // next see the counter.
                            TransunionRequestTracker.Visible = false;
                            if (PortalUser.UserID == "1022" || PortalUser.UserID == "18")
                            {
                                string requestCount = "";
                                // The count arrives through the ref string and is shown as text
                                // without being parsed.
                                vehicleData.GET_TRANSUNION_SERVICE_TRACKER_COUNT(ref requestCount);
                                lblTransuinRequestCounter.Text = "Total number of transunion requests: " + requestCount;
                                TransunionRequestTracker.Visible = true;
                            }

                        }
                    }
                    else
                        Response.Redirect("~/Index.aspx");

                }

            }
            else
                Response.Redirect("~/Index.aspx");
        }


        /// <summary>
        /// Handles Action=removedealervehicle, and an empty vehicleID or dealerid is passed on as
        /// null. Json.NET turns the returned table into JSON text, which is then serialized again
        /// as a JSON string, so the client must parse twice. For example, a one-row table becomes
        /// [{"ID":1}] and is sent as "[{\"ID\":1}]".
        /// </summary>
        public void RemoveDealerVehicle()
        {
            // Expires = -1 marks the response as already expired, so browsers do not cache it. The
            // 404 set here is replaced by 200 on both the success path and the error path below.
            Response.Expires = -1;
            Response.ContentType = "application/json";
            Response.StatusCode = 404;
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();

            string vehicleID = !string.IsNullOrEmpty(Request.Params["vehicleID"]) ? Request.Params["vehicleID"] : null;
            string dealerid = !string.IsNullOrEmpty(Request.Params["dealerid"]) ? Request.Params["dealerid"] : null;

            try
            {
                VehicleData vehicleData = new VehicleData();
                DataTable datatable = new DataTable();
                string jsonResult = string.Empty;

                datatable = vehicleData.REMOVE_DEALER_VEHICLE(dealerid, vehicleID);
                jsonResult = JsonConvert.SerializeObject(datatable);


                Response.Write(serializer.Serialize(jsonResult));
                Response.StatusCode = 200;
            }
            catch (Exception error)
            {
                // Failures also return status 200; the client tells them apart by a body that
                // starts with "Error ".
                Response.Write(serializer.Serialize("Error " + error.Message));
                Response.StatusCode = 200;
            }

            // Response.End stops the request by aborting the thread. It sits outside the try
            // because the catch would otherwise turn that abort into an "Error" reply.
            Response.End();
        }

        /// <summary>
        /// Works like RemoveDealerVehicle, but sets the vehicle's status to the literal "Active"
        /// through UPDATE_DEALER_VEHICLE. The table that call returns is sent double-encoded.
        /// </summary>
        public void ActivateDealerVehicle()
        {
            Response.Expires = -1;
            Response.ContentType = "application/json";
            Response.StatusCode = 404;
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();

            string vehicleID = !string.IsNullOrEmpty(Request.Params["vehicleID"]) ? Request.Params["vehicleID"] : null;
            string dealerid = !string.IsNullOrEmpty(Request.Params["dealerid"]) ? Request.Params["dealerid"] : null;

            try
            {
                VehicleData vehicleData = new VehicleData();
                DataTable datatable = new DataTable();
                string jsonResult = string.Empty;

                datatable = vehicleData.UPDATE_DEALER_VEHICLE(dealerid, vehicleID,"Active");
                jsonResult = JsonConvert.SerializeObject(datatable);


                Response.Write(serializer.Serialize(jsonResult));
                Response.StatusCode = 200;
            }
            catch (Exception error)
            {
                Response.Write(serializer.Serialize("Error " + error.Message));
                Response.StatusCode = 200;
            }

            Response.End();
        }
        /// <summary>
        /// Marks the dealer active, then returns the whole dealer list, so the client can redraw it
        /// from this one response.
        /// </summary>
        public void ActivateDealer()
        {
            Response.Expires = -1;
            Response.ContentType = "application/json";
            Response.StatusCode = 404;
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();

            string DealerID = !string.IsNullOrEmpty(Request.Params["DealerID"]) ? Request.Params["DealerID"] : null;

            try
            {

                DealerData dealerData = new DealerData();
                DataTable datatable = new DataTable();
                string errors = null;

                // A missing DealerID is null here, and Convert.ToInt32(null) returns 0, so the
                // call runs for id 0. A non-numeric value throws FormatException, and the reply is
                // an "Error" string.
                dealerData.SET_DEALER_ACTIVE(Convert.ToInt32(DealerID));
                datatable = dealerData.GetAllDealers(ref errors);
                string json = JsonConvert.SerializeObject(datatable);


                Response.Write(serializer.Serialize(json));
                Response.StatusCode = 200;
            }
            catch (Exception error)
            {
                Response.Write(serializer.Serialize("Error " + error.Message));
                Response.StatusCode = 200;
            }

            Response.End();
        }

        /// <summary>
        /// Mirrors ActivateDealer but sets the dealer inactive. It also returns the full dealer list.
        /// </summary>
        public void DeactivateDealer()
        {
            Response.Expires = -1;
            Response.ContentType = "application/json";
            Response.StatusCode = 404;
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();

            string DealerID = !string.IsNullOrEmpty(Request.Params["DealerID"]) ? Request.Params["DealerID"] : null;

            try
            {

                DealerData dealerData = new DealerData();
                DataTable datatable = new DataTable();
                string errors = null;

                // The id is handled as in ActivateDealer: null becomes 0, and text that is not a
                // number ends in the catch.
                dealerData.SET_DEALER_INACTIVE(Convert.ToInt32(DealerID));
                datatable = dealerData.GetAllDealers(ref errors);
                string json = JsonConvert.SerializeObject(datatable);


                Response.Write(serializer.Serialize(json));
                Response.StatusCode = 200;
            }
            catch (Exception error)
            {
                Response.Write(serializer.Serialize("Error " + error.Message));
                Response.StatusCode = 200;
            }

            Response.End();
        }

        private void SendDealerEmail(string dealerId)
        {
            DataTable dealerDetails = null;       

            try
            {
                string username = string.Empty;
                string pass = string.Empty;

                foreach (DataRow row in dealerDetails.Rows)
                {
                    username = row[12].ToString();
                    pass = row[18].ToString();
                }

                string body = "<span style = \"font-face:Verdana;font-size:10pt;\">Welcome to the Carvista portal.<br/><br/>"
                    + "Your account has been successfully activated. All your credentials are below:<br/><br/>"
                    + "Carvista portal:<a href=http://carvista.example/talralor/>http://carvista.example/talralor</a><br/>"
                    + "User Name:" + username + "<br/>"
                    + "Password:" + pass + "<br/><br/>"
                    + "Please log into the <a href=http://carvista.example/talralor/>Carvista portal</a> to upload and manage your vehicle registrations <br/><br/>"
                    + "If you have any questions, please don’t hesitate to contact us on 012-555 0100 or visit us at 1 Sample Road Pretoria.<br/><br/>"
                    + "Carvista Administration </span>";
                email.SendNetMail(username, "Carvista administration", "sales@carvista.example", "Welcome to Carvista", body, "relay.mweb.co.za", "");
            }
            finally
            {
                // The null-conditional call lets the finally block run without throwing when no
                // table was assigned.
                dealerDetails?.Dispose();
            }
        }

    /// <summary>
    /// Creates a system user from the email and password parameters after a strength check. The
    /// email is lowercased first, so it is stored and passed to CreateSalt in lowercase whatever
    /// case the client sent. Within this method the local email string hides the Mail field of the
    /// same name.
    /// </summary>
    public void CreateUser()
        {
            Response.Expires = -1;
            Response.ContentType = "application/json";
            Response.StatusCode = 404;
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();


            string email = !string.IsNullOrEmpty(Request.Params["email"]) ? Request.Params["email"].ToLower() : null;
            string password = !string.IsNullOrEmpty(Request.Params["password"]) ? Request.Params["password"] : null;

            try
            {
                // The lookaheads require at least one digit, one lowercase letter, one uppercase
                // letter and one character outside a-z, A-Z and 0-9. (?!.*\s) forbids whitespace,
                // and .{8,20} limits the length to 8 to 20 characters. "Abcdef1!" passes;
                // "abcdef1!" fails because it has no uppercase letter. A missing password is null,
                // which makes IsMatch throw, and the catch reports that as an "Error" string.
                bool pass = System.Text.RegularExpressions.Regex.IsMatch(password, "^(?=.*\\d)(?=.*[a-z])(?=.*[A-Z])(?=.*[^a-zA-Z0-9])(?!.*\\s).{8,20}$");

                if (pass)
                {
                    TalralorData.Objects.Tools tools = new TalralorData.Objects.Tools();
                    UserData userService = new UserData();

                    string salt = tools.CreateSalt(email);
                    // Only the hash is passed to CREATE_SYSTEM_USER; this method does not pass the
                    // salt on.
                    string passwordHash = tools.CreatePasswordHash(password, salt);

                    userService.CREATE_SYSTEM_USER(email, passwordHash);

                    Response.Write(serializer.Serialize("User create successfully"));
                    Response.StatusCode = 200;
                }else
                {
                    // A rejected password still returns 200, with the message as the body.
                    Response.StatusCode = 200;
                    Response.Write(serializer.Serialize("Password check Failed"));
                }
                
            }
            catch (Exception error)
            {
                Response.Write(serializer.Serialize("Error " + error.Message));
                Response.StatusCode = 200;
            }

            Response.End();
        }


        /// <summary>
        /// Returns the dealer's vehicles from GetDealerVehicles, double-encoded like the other
        /// table handlers. The errors string filled by reference is not checked.
        /// </summary>
        public void ViewDealerVehicles()
        {
            Response.Expires = -1;
            Response.ContentType = "application/json";
            Response.StatusCode = 404;
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();

            string DealerID = !string.IsNullOrEmpty(Request.Params["DealerID"]) ? Request.Params["DealerID"] : null;

            try
            {
                VehicleData vehicleData = new VehicleData();
                DataTable datatable = new DataTable();
                string errors = null;

                datatable = vehicleData.GetDealerVehicles(DealerID, ref errors);

                

                string json = JsonConvert.SerializeObject(datatable);


                Response.Write(serializer.Serialize(json));
                Response.StatusCode = 200;
            }
            catch (Exception error)
            {
                Response.Write(serializer.Serialize("Error " + error.Message));
                Response.StatusCode = 200;
            }

            Response.End();
        }

        public void ViewDealerVehicleImages()
        {
            Response.Expires = -1;
            Response.ContentType = "application/json";
            Response.StatusCode = 404;
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            // JavaScriptSerializer refuses output longer than its default limit of 2,097,152
            // characters. Raising the limit to Int32.MaxValue lets large image results through.
            serializer.MaxJsonLength = Int32.MaxValue;

            string vehicleId = !string.IsNullOrEmpty(Request.Params["vehicleID"]) ? Request.Params["vehicleID"] : null;

            try
            {
                VehicleData vehicleData = new VehicleData();

                var images = vehicleData.GetVehiclesImages(vehicleId);

                // Unlike the table handlers, the images result is serialized once, straight to
                // JSON, with no Json.NET step.
                Response.Write(serializer.Serialize(images));
                Response.StatusCode = 200;
            }
            catch (Exception error)
            {
                Response.Write(serializer.Serialize("Error " + error.Message));
                Response.StatusCode = 200;
            }

            Response.End();
        }

        /// <summary>
        /// Overwrites a dealer's details and replaces its website links. The details are updated
        /// first, then every existing link is removed, then one link is inserted for each id in
        /// websitesSelected.
        /// </summary>
        public void UpdateDealerWebsites()
        {
            Response.Expires = -1;
            Response.ContentType = "application/json";
            Response.StatusCode = 404;
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();

            string websitesSelected = !string.IsNullOrEmpty(Request.Params["websitesSelected"]) ? Request.Params["websitesSelected"] : null;
            string dealerid = !string.IsNullOrEmpty(Request.Params["dealerid"]) ? Request.Params["dealerid"] : null;
            // Every text field is lowercased before it is stored. An absent or empty field becomes
            // null on the Dealer object.
            string DirectorName = !string.IsNullOrEmpty(Request.Params["DirectorName"]) ? Request.Params["DirectorName"].ToLower() : null;
            string Registration = !string.IsNullOrEmpty(Request.Params["Registration"]) ? Request.Params["Registration"].ToLower() : null;
            string FSPNumber = !string.IsNullOrEmpty(Request.Params["FSPNumber"]) ? Request.Params["FSPNumber"].ToLower() : null;
            string VatNumber = !string.IsNullOrEmpty(Request.Params["VatNumber"]) ? Request.Params["VatNumber"].ToLower() : null;
            string TelephoneNumber = !string.IsNullOrEmpty(Request.Params["TelephoneNumber"]) ? Request.Params["TelephoneNumber"].ToLower() : null;
            string MobileNumber = !string.IsNullOrEmpty(Request.Params["MobileNumber"]) ? Request.Params["MobileNumber"].ToLower() : null;
            string StreetAddress1 = !string.IsNullOrEmpty(Request.Params["StreetAddress1"]) ? Request.Params["StreetAddress1"].ToLower() : null;
            string StreetAddress2 = !string.IsNullOrEmpty(Request.Params["StreetAddress2"]) ? Request.Params["StreetAddress2"].ToLower() : null;
            string StreetCode = !string.IsNullOrEmpty(Request.Params["StreetCode"]) ? Request.Params["StreetCode"].ToLower() : null;
            string PostalAddress1 = !string.IsNullOrEmpty(Request.Params["PostalAddress1"]) ? Request.Params["PostalAddress1"].ToLower() : null;
            string PostalAddress2 = !string.IsNullOrEmpty(Request.Params["PostalAddress2"]) ? Request.Params["PostalAddress2"].ToLower() : null;
            string PostalCode = !string.IsNullOrEmpty(Request.Params["PostalCode"]) ? Request.Params["PostalCode"].ToLower() : null;

            try
            {
                DealerData dealerData = new DealerData();
                TalralorData.Objects.Dealer d = new TalralorData.Objects.Dealer();

                d.CompanyRegistration = Registration;
                d.Director = DirectorName;
                d.FSPNumber = FSPNumber;
                d.MobileNumber = MobileNumber;
                d.PostalAddress1 = PostalAddress1;
                d.PostalAddress2 = PostalAddress2;
                d.PostalAddressCode = PostalCode;
                d.StreetAddress1 = StreetAddress1;
                d.StreetAddress2 = StreetAddress2;
                d.StreetAddressPostalCode = StreetCode;
                d.TelephoneNumber = TelephoneNumber;
                d.VAT = VatNumber;

                // The update and the link removal both run before the id list is parsed. A list
                // that fails to parse therefore leaves the new details saved and the dealer with
                // no links.
                dealerData.UPDATE_DEALER(Convert.ToInt32(dealerid), d);
                dealerData.REMOVE_DEALER_WEBLINK(Convert.ToInt32(dealerid));


                if (!string.IsNullOrEmpty(websitesSelected))
                {
                    // The list is expected to end in a comma, which this cut removes: "3,7,12,"
                    // becomes "3,7,12" and yields ids 3, 7 and 12. Without the trailing comma the
                    // last digit is cut instead. For example, "3,7" becomes "3,", and parsing its
                    // empty last piece throws into the catch.
                    websitesSelected = websitesSelected.Substring(0, websitesSelected.Length - 1);
                    int[] websiteIds = Array.ConvertAll(websitesSelected.Split(','), int.Parse);

                    foreach (int website in websiteIds)
                    {
                        dealerData.INSERT_DEALER_WEBLINK(Convert.ToInt32(dealerid), website);
                    }
                }


                // On success the reply is the plain string "Success", not a table.
                Response.Write(serializer.Serialize("Success"));
                Response.StatusCode = 200;
            }
            catch (Exception error)
            {
                Response.Write(serializer.Serialize("Error " + error.Message));
                Response.StatusCode = 200;
            }

            Response.End();
        }

        /// <summary>
        /// Returns the links stored for one dealer, double-encoded. A missing dealerid reaches
        /// GET_DEALER_WEBLINK as 0.
        /// </summary>
        public void GetDealerWebsites()
        {
            Response.Expires = -1;
            Response.ContentType = "application/json";
            Response.StatusCode = 404;
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();

            string dealerid = !string.IsNullOrEmpty(Request.Params["dealerid"]) ? Request.Params["dealerid"] : null;

            try
            {
                DealerData dealerData = new DealerData();
                DataTable datatable = new DataTable();

                datatable = dealerData.GET_DEALER_WEBLINK(Convert.ToInt32(dealerid));

                string jsonResult = "";
                jsonResult = JsonConvert.SerializeObject(datatable);

                Response.Write(serializer.Serialize(jsonResult));
                Response.StatusCode = 200;
            }
            catch (Exception error)
            {
                Response.Write(serializer.Serialize("Error " + error.Message));
                Response.StatusCode = 200;
            }

            Response.End();
        }

        /// <summary>
        /// Reached through Action=updatevehicledetails. It clears all links for the vehicle and
        /// reinserts one for each id in websites, using the same trailing-comma list format as
        /// UpdateDealerWebsites. The links are removed even when the list is empty, so sending no
        /// websites clears them all.
        /// </summary>
        public void UpdateVehicleWebsites()
        {
            Response.Expires = -1;
            Response.ContentType = "application/json";
            Response.StatusCode = 404;
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();

            string vehicleID = !string.IsNullOrEmpty(Request.Params["vehicleID"]) ? Request.Params["vehicleID"] : null;
            string websites = !string.IsNullOrEmpty(Request.Params["websites"]) ? Request.Params["websites"] : null;           

            try
            {
                VehicleData data = new VehicleData();                

                data.REMOVE_VEHICLE_WEBLINKS(Convert.ToInt32(vehicleID));

                if (!string.IsNullOrEmpty(websites))
                {
                    websites = websites.Substring(0, websites.Length - 1);
                    int[] websiteIds = Array.ConvertAll(websites.Split(','), int.Parse);
                    foreach (int website in websiteIds)
                    {
                        data.INSERT_VEHICLESWEBLINKS(Convert.ToInt32(vehicleID), website);
                    }
                }

                Response.Write(serializer.Serialize("Success"));
                Response.StatusCode = 200;
            }
            catch (Exception error)
            {
                Response.Write(serializer.Serialize("Error " + error.Message));
                Response.StatusCode = 200;
            }

            Response.End();
        }
    }
}
