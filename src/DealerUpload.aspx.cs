/*
 * Backs the dealer vehicle upload page and a vehicle lookup against a remote report service.
 * Page_Load admits authenticated users with a non-empty user type and rebuilds Base.PortalUser
 * from the username and session ID. With Action=vehiclesearch it runs VehicleSearch, which logs
 * the lookup for the dealer, sends a hashed report request and writes the returned data as JSON.
 * Without an action, the first load writes the dealer's web links into a script variable and the
 * dealer ID into a hidden field.
 */
using TalralorData.Objects;
using TalralorData.Services;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Net.Http;
using System.Net.Http.Headers;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Talralor
{
    public partial class DealerUpload : Base
    {
        #region Properties

        /// <summary>
        /// VehicleSearch declares a local variable also named client, which hides this field inside
        /// that method.
        /// </summary>
        private static readonly HttpClient client = new HttpClient();
        DealerData dealerData = new DealerData();
        VehicleData vehicleData = new VehicleData();
        Mail email = new Mail();
        #endregion

        #region Page Events

        protected void Page_Load(object sender, EventArgs e)
        {
            if (this.User.Identity.IsAuthenticated)
            {
                var user = Base.PortalUser ?? GetCurrentUser();

                if (user != null)
                {
                    Base.PortalUser = new TalralorData.Objects.ValueObject.User(user.Username, this.Session.SessionID);

                    if (!Base.PortalUser.UserType.Equals(""))
                    {
                        // A present Action takes priority over the page setup; an unrecognised
                        // action does neither.
                        if (Request.Params["Action"] != null)
                        {
                            switch (Request.Params["Action"].ToLower())
                            {
                                case "vehiclesearch":
                                    VehicleSearch();
                                    break;
                            }
                        }
                        else if (!Page.IsPostBack)
                        {
                            DealerData oDealerData = new DealerData();
                            DataTable dtDealerWebsite = new DataTable();
                            // Json.NET writes the DataTable as an array of row objects keyed by
                            // column name, which becomes the global AllWebsites variable in the
                            // page script.
                            dtDealerWebsite = oDealerData.GET_DEALER_WEBLINK(Convert.ToInt32(PortalUser.DealerID));
                            var AllDealerWebsites = JsonConvert.SerializeObject(dtDealerWebsite);

                            hdnDealerID.Value = PortalUser.DealerID;
                            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "AllWebsites", "var AllWebsites=" + AllDealerWebsites + ";", true);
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

        #region Method
        protected void VehicleSearch()
        {
            Response.Expires = -1;
            Response.ContentType = "application/json";
            Response.StatusCode = 404;

            var jsSerializer = new JavaScriptSerializer();

            try
            {
                #region Local Variables
                var sMMcode = (!string.IsNullOrEmpty(Request.Params["vehicleMMcode"]) ? Request.Params["vehicleMMcode"] : null);
                var sVin = (!string.IsNullOrEmpty(Request.Params["vehicleVinNumber"]) ? Request.Params["vehicleVinNumber"] : null);

                if (!string.IsNullOrEmpty(sMMcode))
                {
                    // The MM code is padded to eight digits: "123" becomes 123 and then
                    // "00000123"; non-numeric input throws FormatException, and a longer number is
                    // not shortened.
                    sMMcode = string.Format("{0:00000000}", Convert.ToInt32(sMMcode));
                }
                #endregion

                #region WebService
                var client = new Transunion.ReportApiClient();

                VehicleData oVehicle = new VehicleData();
                // The tracking row is written before the remote call, so it is recorded even if
                // the call fails; the MM code wins over the VIN, and with neither no row is
                // written but the request is still sent.
                if (!string.IsNullOrEmpty(sMMcode))
                {
                    oVehicle.INSERT_INTO_TRANSUNION_SERVICE_TRACKER(Convert.ToInt32(TalralorData.Objects.Base.PortalUser.DealerID), sMMcode);
                }
                else if (!string.IsNullOrEmpty(sVin))
                {
                    oVehicle.INSERT_INTO_TRANSUNION_SERVICE_TRACKER(Convert.ToInt32(TalralorData.Objects.Base.PortalUser.DealerID), sVin);
                }


                // Guide year and month come from the server's current date; the other optional
                // vehicle fields are sent empty.
                var hpiRequest = new Transunion.HPIReportRequest
                {
                    SubscriptionUsername = "YOUR_SUBSCRIPTION_USERNAME",
                    SubscriptionPassword = "YOUR_SUBSCRIPTION_PASSWORD",
                    VehicleVinNumber = sVin,
                    VehicleColour = "",
                    VehicleMMCode = sMMcode,
                    VehicleEngineNumber = "",
                    VehicleManufactureYear = "",
                    ClientReference = "",
                    ConsumerCellularNumber = "",
                    RequestorPerson = "",
                    VehicleRegistrationNumber = "",
                    OptionCodeNew = "",
                    VehicleMileage = 0,
                    GuideYear = DateTime.Now.Year,
                    GuideMonth = DateTime.Now.Month,
                    Condition = ""
                };

                // The hash is computed from the finished request object and sent as the
                // request-hash header, so field changes to the request belong above this line.
                var requestHash = TalralorData.Objects.HashHelper.ComputeHashValue(hpiRequest, "YOUR_REQUEST_HASH_SECRET");

                object Data;
                string ResponseStatus;

                // The using disposes the service client afterwards, and OperationContextScope
                // makes WebOperationContext.Current refer to this client's channel, so the header
                // added next applies to this call.
                using (client)
                using (new OperationContextScope(client.InnerChannel))
                {
                    WebOperationContext.Current.OutgoingRequest.Headers.Add("request-hash", requestHash);
                    var response = client.GetConvergedDataRequest(new Transunion.GetConvergedDataRequest
                    {
                        ApiKey = "YOUR_API_KEY",
                        ReportCode = "A4B4AC82-2F2F-4A4B-AFF4-2BE2E35238D1",
                        Input = hpiRequest
                    });


                    // Only ConvergedData is returned to the browser; a null result serializes as
                    // JSON null.
                    Data = response.ConvergedData;
                    ResponseStatus = response.ResponseStatus != null ? response.ResponseStatus.Message : string.Empty;

                }

                #endregion

                Response.Write(jsSerializer.Serialize(Data));
                Response.StatusCode = 200;
            }
            catch (Exception exc)
            {
                // Failures are reported as a JSON string prefixed with "Error" under status 200.
                Response.Write(jsSerializer.Serialize("Error " + exc.Message));
                Response.StatusCode = 200;
            }
            Response.End();
        }

        #endregion
    }
}
