/*
 * Serves a dealer's vehicle page. An authenticated dealer user gets, on first load, their vehicle
 * list and the dealer's web links embedded as JavaScript globals, while requests carrying an
 * Action parameter get a JSON reply and the request ends early. Page_Load checks the sign-in,
 * rebuilds PortalUser, and sends each action name to one handler. Each handler reads vehicleID and
 * other fields from Request.Params, calls VehicleData with the current user's ID, writes one
 * response body and calls Response.End. On success, four of the five handlers turn a DataTable
 * into JSON with Json.NET and then serialize that string again, so the client receives a JSON
 * string that itself holds JSON.
 */
using System;
using System.Net;
using System.Web;
using System.Web.UI;
using TalralorData.Services;
using TalralorData.Objects.Objects;
using TalralorData.Objects.ValueObject;
using System.Xml.Serialization;
using System.Web.UI.HtmlControls;
using Newtonsoft.Json;
using TalralorData.Objects;
using System.Drawing.Imaging;
using System.Security.Cryptography.X509Certificates;
using System.Net.Http;

using System.Data;
using static TalralorData.Objects.Objects.RelevanceSearch;

namespace Talralor
{
	public partial class VehicleManagement : Base
    {
        protected HtmlInputText txtVehicleCondition;
        protected HtmlInputText txtVehiclePrice;
        protected HtmlInputText txtVehicleMileage;
        protected HtmlTextArea txtVehicleDescription;
        protected HtmlTextArea txtComments;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Page.User.Identity.IsAuthenticated)
            {
                // Uses the cached PortalUser when set, otherwise looks the user up; PortalUser is
                // then rebuilt from the username and the current session ID, so the code below
                // sees a user built for this session.
                User aUser = PortalUser ?? GetCurrentUser();

                if (aUser != null)
                {
                    PortalUser = new User(aUser.Username, Page.Session.SessionID);

                    // A user whose UserType is empty is sent back to the index page, the same as
                    // an unauthenticated request.
                    if (!PortalUser.UserType.Equals(""))
                    {
                        if (Request.Params["Action"] != null)
                        {
                            // ToLower makes matching case-insensitive, so "VehicleSold" and
                            // "vehiclesold" both reach VehicleSold; a name matching no case falls
                            // through, and the page renders without the embedded data.
                            switch (Request.Params["Action"].ToLower())
                            {
                                case "vehicleavailable":
                                    VehicleAvailable();
                                    break;
                                case "vehiclesold":
                                    VehicleSold();
                                    break;
                                case "removevehicle":
                                    RemoveVehicle();
                                    break;
                                case "viewdealervehicleimages":
                                    ViewDealerVehicleImages();
                                    break;
                                case "updatevehicledetails":
                                    UPDATE_VEHICLE();
                                    break;



                            }
                        }
                        else
                        {
                            // The data is embedded only on the first GET, not on postbacks.
                            if (!IsPostBack)
                            {
                                VehicleData vehicleData = new VehicleData();
                                DataTable dtAllVehiclesofDealer = new DataTable();

                                string strError = "";
                                dtAllVehiclesofDealer = vehicleData.GetVehicles(PortalUser.UserID, out strError);
                                string serializedVehicles = JsonConvert.SerializeObject(dtAllVehiclesofDealer, new JsonSerializerSettings { StringEscapeHandling = StringEscapeHandling.EscapeHtml });


                                // Passing true makes ASP.NET wrap the text in script tags; the key
                                // "AllVehicles" stops the same script being registered twice for
                                // this page type.
                                Page.ClientScript.RegisterStartupScript(GetType(), "AllVehicles", "var AllVehicles=" + serializedVehicles + ";", true);

                                DealerData dealerData = new DealerData();
                                // The same DataTable variable is reused to hold the dealer's web
                                // links, looked up by the numeric DealerID.
                                dtAllVehiclesofDealer = dealerData.GET_DEALER_WEBLINK(Convert.ToInt32(PortalUser.DealerID));
                                string serializedWeblinks = JsonConvert.SerializeObject(dtAllVehiclesofDealer);
                                Page.ClientScript.RegisterStartupScript(GetType(), "AllWebsites", "var AllWebsites=" + serializedWeblinks + ";", true);


                            }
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

        /// <summary>
        /// Sets the vehicle's status to "Active" for the current user and returns the table that
        /// UPDATEVEHICLE_STATUS yields.
        /// </summary>
        public void VehicleAvailable()
        {
            // Expires = -1 marks the reply as already expired, so browsers fetch it again instead
            // of reusing a cached copy.
            Response.Expires = -1;
            Response.ContentType = "application/json";

            // The status starts at 404 and becomes 200 only after a body is written; the catch
            // also sets 200, so a client tells failure apart only by a body that begins with
            // "Error ".
            Response.StatusCode = (int)HttpStatusCode.NotFound;
            System.Web.Script.Serialization.JavaScriptSerializer oSerializer =
            new System.Web.Script.Serialization.JavaScriptSerializer();

            // A missing or empty vehicleID reaches the data layer as null.
            string vehicleID = !string.IsNullOrEmpty(Request.Params["vehicleID"]) ? Request.Params["vehicleID"] : null;
            try
            {
                VehicleData vehicleData = new VehicleData();
                DataTable dtAllVehiclesofDealer = new DataTable();

                string serializedVehicles = string.Empty;
                dtAllVehiclesofDealer = vehicleData.UPDATEVEHICLE_STATUS(PortalUser.UserID, vehicleID, "Active");
                serializedVehicles = JsonConvert.SerializeObject(dtAllVehiclesofDealer);

                // Double serialization: a table with one row {"ID":5} becomes [{"ID":5}] from
                // Json.NET, then "[{\"ID\":5}]" here, so the client must parse twice.
                Response.Write(oSerializer.Serialize(serializedVehicles));
                Response.StatusCode = (int)HttpStatusCode.OK;


            }
            catch (Exception ex)
            {
                Response.Write(oSerializer.Serialize("Error " + ex.Message));
                Response.StatusCode = (int)HttpStatusCode.OK;
            }
            // Ends the request so the page's normal markup is not rendered after the JSON body.
            Response.End();
        }

        /// <summary>
        /// Same flow as VehicleAvailable, but the status written is "Sold".
        /// </summary>
        public void VehicleSold()
        {
            Response.Expires = -1;
            Response.ContentType = "application/json";

            Response.StatusCode = (int)HttpStatusCode.NotFound;
            System.Web.Script.Serialization.JavaScriptSerializer oSerializer =
            new System.Web.Script.Serialization.JavaScriptSerializer();

            string vehicleID = !string.IsNullOrEmpty(Request.Params["vehicleID"]) ? Request.Params["vehicleID"] : null;
            try
            {
                VehicleData vehicleData = new VehicleData();
                DataTable dtAllVehiclesofDealer = new DataTable();

                string serializedVehicles = string.Empty;
                dtAllVehiclesofDealer = vehicleData.UPDATEVEHICLE_STATUS(PortalUser.UserID, vehicleID, "Sold");
                serializedVehicles = JsonConvert.SerializeObject(dtAllVehiclesofDealer);

                Response.Write(oSerializer.Serialize(serializedVehicles));
                Response.StatusCode = (int)HttpStatusCode.OK;


            }
            catch (Exception ex)
            {
                Response.Write(oSerializer.Serialize("Error " + ex.Message));
                Response.StatusCode = (int)HttpStatusCode.OK;
            }
            Response.End();
        }

        /// <summary>
        /// Removes the vehicle through REMOVE_VEHICLE, scoped by the current user's ID, and returns
        /// its table the same double-serialized way.
        /// </summary>
        public void RemoveVehicle()
        {
            Response.Expires = -1;
            Response.ContentType = "application/json";

            Response.StatusCode = (int)HttpStatusCode.NotFound;
            System.Web.Script.Serialization.JavaScriptSerializer oSerializer =
            new System.Web.Script.Serialization.JavaScriptSerializer();

            string vehicleID = !string.IsNullOrEmpty(Request.Params["vehicleID"]) ? Request.Params["vehicleID"] : null;
            try
            {
                VehicleData vehicleData = new VehicleData();
                DataTable dtAllVehiclesofDealer = new DataTable();

                string serializedVehicles = string.Empty;
                dtAllVehiclesofDealer = vehicleData.REMOVE_VEHICLE(PortalUser.UserID, vehicleID);
                serializedVehicles = JsonConvert.SerializeObject(dtAllVehiclesofDealer);

                Response.Write(oSerializer.Serialize(serializedVehicles));
                Response.StatusCode = (int)HttpStatusCode.OK;


            }
            catch (Exception ex)
            {
                Response.Write(oSerializer.Serialize("Error " + ex.Message));
                Response.StatusCode = (int)HttpStatusCode.OK;
            }
            Response.End();
        }

        /// <summary>
        /// Returns the image details object serialized once by JavaScriptSerializer, not first
        /// turned into a string by Json.NET.
        /// </summary>
        public void ViewDealerVehicleImages()
        {
            Response.Expires = -1;
            Response.ContentType = "application/json";

            Response.StatusCode = (int)HttpStatusCode.NotFound;
            System.Web.Script.Serialization.JavaScriptSerializer oSerializer =
            new System.Web.Script.Serialization.JavaScriptSerializer();
            // Lifts the serializer's length limit; past the default limit Serialize throws
            // InvalidOperationException, which would land in the catch and send an error body
            // instead of the images.
            oSerializer.MaxJsonLength = Int32.MaxValue;
            string vehicleID = !string.IsNullOrEmpty(Request.Params["vehicleID"]) ? Request.Params["vehicleID"] : null;
            try
            {
                VehicleData vehicleData = new VehicleData();

                AccessVehicleImageDetails vehicleImages = vehicleData.GetVehiclesImages(vehicleID);

               

                Response.Write(oSerializer.Serialize(vehicleImages));
                Response.StatusCode = (int)HttpStatusCode.OK;


            }
            catch (Exception ex)
            {
                Response.Write(oSerializer.Serialize("Error " + ex.Message));
                Response.StatusCode = (int)HttpStatusCode.OK;
            }
            Response.End();
        }

        /// <summary>
        /// Updates the vehicle's fields, optionally links it to dealer websites, then replies with
        /// the dealer's full vehicle list.
        /// </summary>
        public void UPDATE_VEHICLE()
        {
            Response.Expires = -1;
            Response.ContentType = "application/json";

            Response.StatusCode = (int)HttpStatusCode.NotFound;
            System.Web.Script.Serialization.JavaScriptSerializer oSerializer =
            new System.Web.Script.Serialization.JavaScriptSerializer();


            // Each missing or empty field is passed on as null.
            string VehicleCondition = !string.IsNullOrEmpty(Request.Params["vehicleCondition"]) ? Request.Params["vehicleCondition"] : null;
            string VehicleId = !string.IsNullOrEmpty(Request.Params["vehicleID"]) ? Request.Params["vehicleID"] : null;
            string VehiclePrice = !string.IsNullOrEmpty(Request.Params["vehiclePrice"]) ? Request.Params["vehiclePrice"] : null;
            string VehicleMileage = !string.IsNullOrEmpty(Request.Params["vehicleMileage"]) ? Request.Params["vehicleMileage"] : null;
            string VehicleDescription = !string.IsNullOrEmpty(Request.Params["vehicleDescription"]) ? Request.Params["vehicleDescription"] : null;
            string Websites = !string.IsNullOrEmpty(Request.Params["websites"]) ? Request.Params["websites"] : null;
            string Comments = !string.IsNullOrEmpty(Request.Params["comments"]) ? Request.Params["comments"] : null;
            

            try
            {
                VehicleData vehicleData = new VehicleData();
                // The returned flag gates the link inserts: website links are added only when
                // UPDATE_VEHICLE returns true.
                bool isOwnVehicle = vehicleData.UPDATE_VEHICLE(PortalUser.UserID, VehicleId,VehicleCondition,VehicleMileage, VehiclePrice,Comments, VehicleDescription);
                if(isOwnVehicle && !string.IsNullOrEmpty(Websites))
                {
                    // The websites value is expected to end with a separator: "3,7," loses its
                    // last character to become "3,7", which splits into IDs 3 and 7.
                    Websites = Websites.Substring(0, Websites.Length - 1);
                    // Any entry that is not an integer makes int.Parse throw FormatException,
                    // caught below; the vehicle's own fields have already been updated by then.
                    Int32[] websiteIds = Array.ConvertAll(Websites.Split(','), int.Parse);
                    foreach(Int32 webId in websiteIds)
                    {
                        // Every selected website ID is linked to the same vehicle, whose ID is
                        // converted from text on each pass.
                        vehicleData.INSERT_VEHICLESWEBLINKS(Convert.ToInt32(VehicleId), webId);
                    }
                }

                DataTable dtAllVehiclesofDealer = new DataTable();
                string strError = "";
                // The reply is the whole refreshed vehicle list for this user, not just the edited
                // row, serialized twice like the other handlers.
                dtAllVehiclesofDealer = vehicleData.GetVehicles(PortalUser.UserID, out strError);
                string serializedVehicles = JsonConvert.SerializeObject(dtAllVehiclesofDealer);
               
                Response.Write(oSerializer.Serialize(serializedVehicles));
                Response.StatusCode = (int)HttpStatusCode.OK;


            }
            catch (Exception ex)
            {
                Response.Write(oSerializer.Serialize("Error " + ex.Message));
                Response.StatusCode = (int)HttpStatusCode.OK;
            }
            finally
            {
                // Placed in finally, so the request ends after both the success path and the error
                // path.
                Response.End();
            }
        }
               }
}
