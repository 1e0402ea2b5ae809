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
                User aUser = PortalUser ?? GetCurrentUser();

                if (aUser != null)
                {
                    PortalUser = new User(aUser.Username, Page.Session.SessionID);

                    if (!PortalUser.UserType.Equals(""))
                    {
                        if (Request.Params["Action"] != null)
                        {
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
                            if (!IsPostBack)
                            {
                                VehicleData vehicleDatails = new VehicleData();
                                DataTable dtAllVehiclesofDealer = new DataTable();

                                string strError = "";
                                dtAllVehiclesofDealer = vehicleDatails.GetVehicles(PortalUser.UserID, out strError);
                                string serializedPredictedPricesList = JsonConvert.SerializeObject(dtAllVehiclesofDealer, new JsonSerializerSettings { StringEscapeHandling = StringEscapeHandling.EscapeHtml });


                                Page.ClientScript.RegisterStartupScript(GetType(), "AllVehicles", "var AllVehicles=" + serializedPredictedPricesList + ";", true);

                                DealerData dealerWebLink = new DealerData();
                                dtAllVehiclesofDealer = dealerWebLink.GET_DEALER_WEBLINK(Convert.ToInt32(PortalUser.DealerID));
                                string serializedPredictedWeblinks = JsonConvert.SerializeObject(dtAllVehiclesofDealer);
                                Page.ClientScript.RegisterStartupScript(GetType(), "AllWebsites", "var AllWebsites=" + serializedPredictedWeblinks + ";", true);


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

        public void VehicleAvailable()
        {
            Response.Expires = -1;
            Response.ContentType = "application/json";

            Response.StatusCode = (int)HttpStatusCode.NotFound;
            System.Web.Script.Serialization.JavaScriptSerializer oSerializer =
            new System.Web.Script.Serialization.JavaScriptSerializer();

            string vehicleID = !string.IsNullOrEmpty(Request.Params["vehicleID"]) ? Request.Params["vehicleID"] : null;
            try
            {
                VehicleData vehicleDatails = new VehicleData();
                DataTable dtAllVehiclesofDealer = new DataTable();

                string serializedPredictedPricesList = string.Empty;
                dtAllVehiclesofDealer = vehicleDatails.UPDATEVEHICLE_STATUS(PortalUser.UserID, vehicleID, "Active");
                serializedPredictedPricesList = JsonConvert.SerializeObject(dtAllVehiclesofDealer);

                Response.Write(oSerializer.Serialize(serializedPredictedPricesList));
                Response.StatusCode = (int)HttpStatusCode.OK;


            }
            catch (Exception ex)
            {
                Response.Write(oSerializer.Serialize("Error " + ex.Message));
                Response.StatusCode = (int)HttpStatusCode.OK;
            }
            Response.End();
        }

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
                VehicleData vehicleDatails = new VehicleData();
                DataTable dtAllVehiclesofDealer = new DataTable();

                string serializedPredictedPricesList = string.Empty;
                dtAllVehiclesofDealer = vehicleDatails.UPDATEVEHICLE_STATUS(PortalUser.UserID, vehicleID, "Sold");
                serializedPredictedPricesList = JsonConvert.SerializeObject(dtAllVehiclesofDealer);

                Response.Write(oSerializer.Serialize(serializedPredictedPricesList));
                Response.StatusCode = (int)HttpStatusCode.OK;


            }
            catch (Exception ex)
            {
                Response.Write(oSerializer.Serialize("Error " + ex.Message));
                Response.StatusCode = (int)HttpStatusCode.OK;
            }
            Response.End();
        }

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
                VehicleData vehicleDatails = new VehicleData();
                DataTable dtAllVehiclesofDealer = new DataTable();

                string serializedPredictedPricesList = string.Empty;
                dtAllVehiclesofDealer = vehicleDatails.REMOVE_VEHICLE(PortalUser.UserID, vehicleID);
                serializedPredictedPricesList = JsonConvert.SerializeObject(dtAllVehiclesofDealer);

                Response.Write(oSerializer.Serialize(serializedPredictedPricesList));
                Response.StatusCode = (int)HttpStatusCode.OK;


            }
            catch (Exception ex)
            {
                Response.Write(oSerializer.Serialize("Error " + ex.Message));
                Response.StatusCode = (int)HttpStatusCode.OK;
            }
            Response.End();
        }

        public void ViewDealerVehicleImages()
        {
            Response.Expires = -1;
            Response.ContentType = "application/json";

            Response.StatusCode = (int)HttpStatusCode.NotFound;
            System.Web.Script.Serialization.JavaScriptSerializer oSerializer =
            new System.Web.Script.Serialization.JavaScriptSerializer();
            oSerializer.MaxJsonLength = Int32.MaxValue;
            string vehicleID = !string.IsNullOrEmpty(Request.Params["vehicleID"]) ? Request.Params["vehicleID"] : null;
            try
            {
                VehicleData vehicleDatails = new VehicleData();
                DataTable dtAllVehiclesofDealer = new DataTable();

                AccessVehicleImageDetails vehiclelist = vehicleDatails.GetVehiclesImages(vehicleID);

               

                Response.Write(oSerializer.Serialize(vehiclelist));
                Response.StatusCode = (int)HttpStatusCode.OK;


            }
            catch (Exception ex)
            {
                Response.Write(oSerializer.Serialize("Error " + ex.Message));
                Response.StatusCode = (int)HttpStatusCode.OK;
            }
            Response.End();
        }

        public void UPDATE_VEHICLE()
        {
            Response.Expires = -1;
            Response.ContentType = "application/json";

            Response.StatusCode = (int)HttpStatusCode.NotFound;
            System.Web.Script.Serialization.JavaScriptSerializer oSerializer =
            new System.Web.Script.Serialization.JavaScriptSerializer();


            string AcutionType = !string.IsNullOrEmpty(Request.Params["vehicleCondition"]) ? Request.Params["vehicleCondition"] : null;
            string VehicleId = !string.IsNullOrEmpty(Request.Params["vehicleID"]) ? Request.Params["vehicleID"] : null;
            string VehiclePrice = !string.IsNullOrEmpty(Request.Params["vehiclePrice"]) ? Request.Params["vehiclePrice"] : null;
            string VehicleMileage = !string.IsNullOrEmpty(Request.Params["vehicleMileage"]) ? Request.Params["vehicleMileage"] : null;
            string VehicleDescription = !string.IsNullOrEmpty(Request.Params["vehicleDescription"]) ? Request.Params["vehicleDescription"] : null;
            string Websites = !string.IsNullOrEmpty(Request.Params["websites"]) ? Request.Params["websites"] : null;
            string Comments = !string.IsNullOrEmpty(Request.Params["comments"]) ? Request.Params["comments"] : null;
            

            try
            {
                VehicleData vehicleDatails = new VehicleData();
                bool isOwnVehicle = vehicleDatails.UPDATE_VEHICLE(PortalUser.UserID, VehicleId,AcutionType,VehicleMileage, VehiclePrice,Comments, VehicleDescription);
                if(isOwnVehicle && !string.IsNullOrEmpty(Websites))
                {
                    Websites = Websites.Substring(0, Websites.Length - 1);
                    Int32[] ints = Array.ConvertAll(Websites.Split(','), int.Parse);
                    foreach(Int32 webId in ints)
                    {
                        vehicleDatails.INSERT_VEHICLESWEBLINKS(Convert.ToInt32(VehicleId), webId);
                    }
                }

                DataTable dtAllVehiclesofDealer = new DataTable();
                string strError = "";
                dtAllVehiclesofDealer = vehicleDatails.GetVehicles(PortalUser.UserID, out strError);
                string serializedPredictedPricesList = JsonConvert.SerializeObject(dtAllVehiclesofDealer);
               
                Response.Write(oSerializer.Serialize(serializedPredictedPricesList));
                Response.StatusCode = (int)HttpStatusCode.OK;


            }
            catch (Exception ex)
            {
                Response.Write(oSerializer.Serialize("Error " + ex.Message));
                Response.StatusCode = (int)HttpStatusCode.OK;
            }
            finally
            {
                Response.End();
            }
        }
               }
}
