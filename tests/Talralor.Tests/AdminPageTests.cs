/*
 * Drives the administrator page ViewDealerRegistrations.aspx through a logged-in admin client,
 * posting one form Action per step and checking the JSON or text it answers against rows read
 * straight from the database. Each test registers its own dealer under a fresh email, so its rows
 * don't collide with those of other tests. A dealer login's status code shows whether activation
 * took effect: Found is the redirect after a successful login, while OK means the login page was
 * sent back.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace Talralor.Tests
{
    public class AdminPageTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own admin session.
        /// </summary>
        private readonly HttpClient admin = Site.LoggedIn(Site.Admin, Site.AdminPassword);

        /// <summary>
        /// Sends the tuples as form fields to the admin page and returns the raw response body.
        /// </summary>
        private string Post(params (string, string)[] fields) => Site.Post(admin, "ViewDealerRegistrations.aspx", fields);

        /// <summary>
        /// Returns the first column of each row as an int, so lists of website ids compare as
        /// arrays; callers add ORDER BY where the order is asserted.
        /// </summary>
        private static int[] Ids(string sql, object key) =>
            Site.Sql(sql, key).Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt32(r[0])).ToArray();

        [Fact]
        public void OverviewListsWebsitesDealersAndTheRequestCount()
        {
            var email = Site.NewEmail();
            Site.Register(email, Site.DealerPassword);
            // Makes sure at least one request row exists; the expected count is read back from the
            // table, so rows left by other tests don't matter.
            Site.Sql("INSERT INTO transunion_requests (DealerID, SearchValue) VALUES (1, '00815050')");

            var page = admin.GetStringAsync("ViewDealerRegistrations.aspx").Result;

            // The websites reach the page as a JSON array in script; the first entry is checked
            // whole, the second only by its id.
            Assert.Contains("var AllWebsites=[{\"WebsiteID\":1,\"WebsiteName\":\"EM\"},{\"WebsiteID\":2", page);
            // The search is confined to the AllDealers line, and [^}]* keeps the match inside one
            // dealer object, so the false IsActive must belong to the dealer just registered.
            Assert.Matches("\"EmailAddress\":\"" + Regex.Escape(email) + "\"[^}]*\"IsActive\":false", Regex.Match(page, "var AllDealers=.*").Value);
            Assert.Contains("Total number of transunion requests: " + Site.Scalar("SELECT COUNT(*) FROM transunion_requests"), page);
        }

        [Fact]
        public void ActivatedDealerLogsInAndDeactivatedDealerDoesNot()
        {
            var email = Site.NewEmail();
            Site.Register(email, Site.DealerPassword);
            var id = Site.DealerId(email).ToString();

            var dealers = Site.Json(Post(("Action", "activatedealer"), ("DealerID", id)));
            Assert.True(dealers.EnumerateArray().Single(d => d.GetProperty("DealerID").GetInt32().ToString() == id).GetProperty("IsActive").GetBoolean());
            Assert.Equal(HttpStatusCode.Found, Site.LogIn(Site.NewClient(), email, Site.DealerPassword).StatusCode);

            // After deactivation the same credentials must get the login page back (OK) instead of
            // a redirect.
            Post(("Action", "deactivatedealer"), ("DealerID", id));
            Assert.Equal(HttpStatusCode.OK, Site.LogIn(Site.NewClient(), email, Site.DealerPassword).StatusCode);
        }

        [Fact]
        public void CreateUserStoresAnAdministratorWithAValidPassword()
        {
            var email = Site.NewEmail();

            // The email is posted upper-cased, yet the login below uses it as generated, so the
            // stored user must be found either way.
            Assert.Equal("\"User create successfully\"", Post(("Action", "createuser"), ("email", email.ToUpper()), ("password", "System#2026")));
            // Being redirected to the admin page rather than a dealer page shows the new user is
            // an administrator.
            Assert.Equal("/ViewDealerRegistrations.aspx", Site.LogIn(Site.NewClient(), email, "System#2026").Headers.Location.OriginalString);

            Assert.Equal("\"Password check Failed\"", Post(("Action", "createuser"), ("email", Site.NewEmail()), ("password", "weakpass")));
            // With no password field at all the action answers with error text rather than the
            // password-check message.
            Assert.StartsWith("\"Error ", Post(("Action", "createuser"), ("email", Site.NewEmail())));
        }

        [Fact]
        public void DealerVehiclesAreViewedActivatedAndRemoved()
        {
            var dealer = Site.ActiveDealer(Site.NewEmail()).ToString();
            var kept = Site.AddVehicle(int.Parse(dealer), "Opel");
            var removed = Site.AddVehicle(int.Parse(dealer), "Fiat");
            // The kept vehicle is set to Sold and given one image, so activation has a status to
            // change and the image listing has data to return.
            Site.Sql("UPDATE vehicles SET Status = 'Sold' WHERE VehicleID = @p0", kept);
            Site.Sql("INSERT INTO vehicle_images (VehicleID, Image) VALUES (@p0, @p1)", kept, new byte[] { 7 });

            Assert.Equal(2, Site.Json(Post(("Action", "viewdealervehicles"), ("DealerID", dealer))).GetArrayLength());
            // The single byte inserted above must come back Base64-encoded as the first entry of
            // Images.
            Assert.Equal("Bw==", Site.Json(Post(("Action", "viewdealervehicleimages"), ("vehicleID", kept.ToString()))).GetProperty("Images")[0].GetString());
            var activated = Site.Json(Post(("Action", "activatedealervehicle"), ("dealerid", dealer), ("vehicleID", kept.ToString())));
            Assert.Equal("Active", activated[0].GetProperty("Status").GetString());
            // Removal answers with the dealer's remaining vehicles, which must be only the kept
            // one.
            var left = Site.Json(Post(("Action", "removedealervehicle"), ("dealerid", dealer), ("vehicleID", removed.ToString())));
            Assert.Equal(new[] { kept }, left.EnumerateArray().Select(v => v.GetProperty("VehicleID").GetInt32()));
        }

        [Fact]
        public void DealerDetailsAreSavedLowerCasedAndTheWebsitesReplaced()
        {
            var dealer = Site.ActiveDealer(Site.NewEmail()).ToString();

            // The trailing comma in "2,3," must not produce an extra website, and the mixed-case
            // fields must be stored lower-cased.
            Assert.Equal("\"Success\"", Post(("Action", "updatedealerwebsites"), ("dealerid", dealer), ("websitesSelected", "2,3,"),
                ("DirectorName", "Sam LEE"), ("StreetAddress1", "1 Main Road"), ("VatNumber", "VAT99X")));

            var row = Site.Sql("SELECT Director, StreetAddress1, VAT FROM dealers WHERE DealerID = @p0", dealer).Rows[0];
            Assert.Equal(("sam lee", "1 main road", "vat99x"), ((string)row[0], (string)row[1], (string)row[2]));
            Assert.Equal(new[] { 2, 3 }, Ids("SELECT WebsiteID FROM dealer_websites WHERE DealerID = @p0 ORDER BY WebsiteID", dealer));
            var websites = Site.Json(Post(("Action", "getdealerwebsites"), ("dealerid", dealer)));
            Assert.Equal(new[] { "Prem", "Zam" }, websites.EnumerateArray().Select(w => w.GetProperty("WebsiteName").GetString()));
        }

        [Fact]
        public void VehicleWebsitesBecomeExactlyTheSelection()
        {
            var vehicle = Site.AddVehicle(Site.ActiveDealer(Site.NewEmail()), "Jeep");
            // An existing link to website 1 has to disappear, showing the selection replaces the
            // links rather than adding to them.
            Site.Sql("INSERT INTO vehicle_websites (VehicleID, WebsiteID) VALUES (@p0, 1)", vehicle);

            Assert.Equal("\"Success\"", Post(("Action", "updatevehicledetails"), ("vehicleID", vehicle.ToString()), ("websites", "2,3,")));

            Assert.Equal(new[] { 2, 3 }, Ids("SELECT WebsiteID FROM vehicle_websites WHERE VehicleID = @p0 ORDER BY WebsiteID", vehicle));
        }

        [Fact]
        public void DealersAreSentAwayAndBadInputIsAnswered()
        {
            var email = Site.NewEmail();
            var dealer = Site.ActiveDealer(email).ToString();
            var dealerClient = Site.LoggedIn(email, Site.DealerPassword);
            // A dealer who opens the admin page is redirected to the index page.
            Assert.Equal("/Index.aspx", dealerClient.GetAsync("ViewDealerRegistrations.aspx").Result.Headers.Location.OriginalString);
            // A dealer's POST is redirected too, and the check below shows it did not deactivate
            // anyone.
            var posted = dealerClient.PostAsync("ViewDealerRegistrations.aspx", new FormUrlEncodedContent(
                new System.Collections.Generic.Dictionary<string, string> { ["Action"] = "deactivatedealer", ["DealerID"] = dealer })).Result;
            Assert.Equal("/Index.aspx", posted.Headers.Location.OriginalString);
            Assert.True(Convert.ToBoolean(Site.Scalar("SELECT IsActive FROM dealers WHERE DealerID = @p0", dealer)));

            // A non-numeric id is answered with error text, not a failed request.
            Assert.StartsWith("\"Error ", Post(("Action", "activatedealer"), ("DealerID", "abc")));

            // An empty selection must clear every website link of the dealer.
            Assert.Equal("\"Success\"", Post(("Action", "updatedealerwebsites"), ("dealerid", dealer), ("websitesSelected", "")));
            Assert.Empty(Ids("SELECT WebsiteID FROM dealer_websites WHERE DealerID = @p0", dealer));
        }
    }
}
