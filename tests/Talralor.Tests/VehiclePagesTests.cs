/*
 * Checks VehicleManagement.aspx and DealerUpload.aspx for a logged-in dealer: the script variables
 * on the pages, each posted Action on the vehicle list, and that another dealer's vehicle stays as
 * it was. xUnit builds a new instance for each test, so the constructor registers and activates
 * two fresh dealers every time. The first dealer is the one that logs in, and the second owns the
 * vehicles that must stay out of reach. Vehicles and images go straight into the database, and
 * results are read both from the JSON answers and back from the tables.
 */
using System;
using System.Linq;
using System.Net;
using System.Text.Json;
using System.Text.RegularExpressions;
using Xunit;

namespace Talralor.Tests
{
    public class VehiclePagesTests
    {
        private readonly string email = Site.NewEmail();
        private readonly int dealerId;
        private readonly int otherDealerId;

        public VehiclePagesTests()
        {
            dealerId = Site.ActiveDealer(email);
            otherDealerId = Site.ActiveDealer(Site.NewEmail());
        }

        /// <summary>
        /// Logs in again as the first dealer on every call, so each post runs in a new session.
        /// </summary>
        private string Post(params (string, string)[] fields) => Site.Post(Site.LoggedIn(email, Site.DealerPassword), "VehicleManagement.aspx", fields);

        private static JsonElement ScriptVariable(string page, string name) =>
            JsonDocument.Parse(Regex.Match(page, "var " + name + "=(.*?);(var |//)").Groups[1].Value).RootElement;

        private static string Status(int vehicleId) => (string)Site.Scalar("SELECT Status FROM vehicles WHERE VehicleID = @p0", vehicleId);

        [Fact]
        public void VehicleListHoldsOnlyTheDealersVehiclesAndWebsites()
        {
            var own = Site.AddVehicle(dealerId, "Volkswagen");
            Site.AddVehicle(otherDealerId, "Toyota");
            // The description holds a closing script tag, so the page must carry it inside the
            // JSON without ending its script block.
            Site.Sql("UPDATE vehicles SET Description = '</script><p>Low mileage</p>' WHERE VehicleID = @p0", own);

            var page = Site.LoggedIn(email, Site.DealerPassword).GetStringAsync("VehicleManagement.aspx").Result;

            Assert.Equal(new[] { own }, ScriptVariable(page, "AllVehicles").EnumerateArray().Select(v => v.GetProperty("VehicleID").GetInt32()));
            Assert.Equal("</script><p>Low mileage</p>", ScriptVariable(page, "AllVehicles")[0].GetProperty("Description").GetString());
            // The value round-trips through the JSON yet never appears raw in the HTML, so the
            // page must escape it there.
            Assert.DoesNotContain("</script><p>", page);
            // Expects exactly one website, with WebsiteID 1.
            Assert.Equal(new[] { 1 }, ScriptVariable(page, "AllWebsites").EnumerateArray().Select(w => w.GetProperty("WebsiteID").GetInt32()));
        }

        [Fact]
        public void MarkSoldAndAvailableChangesTheStatus()
        {
            var vehicle = Site.AddVehicle(dealerId, "Ford");

            var sold = Site.Json(Post(("Action", "vehiclesold"), ("vehicleID", vehicle.ToString())));
            // The answer is the dealer's vehicle list, so index 0 is this dealer's only vehicle.
            Assert.Equal("Sold", sold[0].GetProperty("Status").GetString());
            Assert.Equal("Sold", Status(vehicle));

            var available = Site.Json(Post(("Action", "vehicleavailable"), ("vehicleID", vehicle.ToString())));
            Assert.Equal("Active", available[0].GetProperty("Status").GetString());
            Assert.Equal("Active", Status(vehicle));
        }

        [Fact]
        public void RemoveVehicleTakesItOffTheList()
        {
            var kept = Site.AddVehicle(dealerId, "Kia");
            var removed = Site.AddVehicle(dealerId, "Mazda");

            var list = Site.Json(Post(("Action", "removevehicle"), ("vehicleID", removed.ToString())));

            Assert.Equal(new[] { kept }, list.EnumerateArray().Select(v => v.GetProperty("VehicleID").GetInt32()));
            // The row is deleted outright, not just left off the list.
            Assert.Equal(0L, Site.Scalar("SELECT COUNT(*) FROM vehicles WHERE VehicleID = @p0", removed));
        }

        [Fact]
        public void VehicleImagesAreTheStoredImages()
        {
            var vehicle = Site.AddVehicle(dealerId, "Audi");
            // @p0 is used twice, so both images belong to the same vehicle.
            Site.Sql("INSERT INTO vehicle_images (VehicleID, Image) VALUES (@p0, @p1), (@p0, @p2)", vehicle, new byte[] { 1, 2, 3 }, new byte[] { 4, 5 });

            var images = Site.Json(Post(("Action", "viewdealervehicleimages"), ("vehicleID", vehicle.ToString())));

            // Each stored blob comes back as base64 text under Images, in the order it was
            // inserted.
            Assert.Equal(new[] { "AQID", "BAU=" }, images.GetProperty("Images").EnumerateArray().Select(i => i.GetString()));
        }

        [Fact]
        public void UpdateVehicleDetailsSavesTheFieldsAndWebsites()
        {
            var vehicle = Site.AddVehicle(dealerId, "BMW");

            // The websites value keeps its trailing comma, and only WebsiteIDs 1 and 3 may be
            // stored from it.
            var list = Site.Json(Post(("Action", "updatevehicledetails"), ("vehicleID", vehicle.ToString()), ("vehicleCondition", "Used"),
                ("vehiclePrice", "185000"), ("vehicleMileage", "42000"), ("vehicleDescription", "One owner"), ("comments", "Full service history"), ("websites", "1,3,")));

            Assert.Equal("One owner", list[0].GetProperty("Description").GetString());
            var row = Site.Sql("SELECT VehicleCondition, Price, Mileage, Comments FROM vehicles WHERE VehicleID = @p0", vehicle).Rows[0];
            // Price is read as decimal and Mileage as int.
            Assert.Equal(("Used", 185000m, 42000, "Full service history"), ((string)row[0], (decimal)row[1], (int)row[2], (string)row[3]));
            Assert.Equal(new[] { 1, 3 }, Site.Sql("SELECT WebsiteID FROM vehicle_websites WHERE VehicleID = @p0 ORDER BY WebsiteID", vehicle)
                .Rows.Cast<System.Data.DataRow>().Select(r => (int)r[0]));
        }

        [Fact]
        public void UploadPageHoldsTheDealerAndItsWebsites()
        {
            var page = Site.LoggedIn(email, Site.DealerPassword).GetStringAsync("DealerUpload.aspx").Result;

            // The hidden field must carry the logged-in dealer's id.
            Assert.Matches("name=\"hdnDealerID\"[^>]*value=\"" + dealerId + "\"", page);
            Assert.Equal("EM", ScriptVariable(page, "AllWebsites")[0].GetProperty("WebsiteName").GetString());
        }

        [Fact]
        public void AnotherDealersVehicleStaysAsItWasAndAnonymousUsersAreSentToIndex()
        {
            var others = Site.AddVehicle(otherDealerId, "Honda");

            // Each action targets the other dealer's vehicle and is followed by a check that its
            // row is unchanged.
            Post(("Action", "vehiclesold"), ("vehicleID", others.ToString()));
            Assert.Equal("Active", Status(others));
            // Status is set to Sold by hand so that vehicleavailable would have something to
            // change.
            Site.Sql("UPDATE vehicles SET Status = 'Sold' WHERE VehicleID = @p0", others);
            Post(("Action", "vehicleavailable"), ("vehicleID", others.ToString()));
            Assert.Equal("Sold", Status(others));
            Post(("Action", "removevehicle"), ("vehicleID", others.ToString()));
            Assert.Equal(1L, Site.Scalar("SELECT COUNT(*) FROM vehicles WHERE VehicleID = @p0", others));
            Post(("Action", "updatevehicledetails"), ("vehicleID", others.ToString()), ("vehicleDescription", "Changed"), ("websites", "2,"));
            // Description was never set for this vehicle, so it must still be NULL.
            Assert.Equal(DBNull.Value, Site.Scalar("SELECT Description FROM vehicles WHERE VehicleID = @p0", others));
            Assert.Equal(0L, Site.Scalar("SELECT COUNT(*) FROM vehicle_websites WHERE VehicleID = @p0", others));

            foreach (var page in new[] { "VehicleManagement.aspx", "DealerUpload.aspx" })
            {
                // A new client with no cookies must be redirected from both pages.
                var response = Site.NewClient().GetAsync(page).Result;
                Assert.Equal(HttpStatusCode.Found, response.StatusCode);
                Assert.Equal("/Index.aspx", response.Headers.Location.OriginalString);
            }
        }
    }
}
