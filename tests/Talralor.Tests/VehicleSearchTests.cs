/*
 * Posts vehicle searches to DealerUpload.aspx as a newly activated dealer and checks both the
 * answer and the search rows the site logs under that DealerID. The constructor makes one
 * logged-in client for each test, and that client is reused for every search in the test.
 */
using System.Net.Http;
using System.Text.Json;
using Xunit;

namespace Talralor.Tests
{
    public class VehicleSearchTests
    {
        private readonly int dealerId;
        private readonly HttpClient dealer;

        public VehicleSearchTests()
        {
            var email = Site.NewEmail();
            dealerId = Site.ActiveDealer(email);
            dealer = Site.LoggedIn(email, Site.DealerPassword);
        }

        /// <summary>
        /// The field name picks the kind of search, so one helper serves both code and VIN
        /// searches.
        /// </summary>
        private JsonElement Search(string field, string value) => Site.Json(Site.Post(dealer, "DealerUpload.aspx", ("Action", "vehiclesearch"), (field, value)));

        [Fact]
        public void MMCodeSearchAnswersTheVehicleAndIsTracked()
        {
            var vehicle = Search("vehicleMMcode", "815050").GetProperty("VehicleCodeAndDescription")[0];

            // The six-digit code searched for is answered, and logged, padded to eight digits.
            Assert.Equal("00815050", vehicle.GetProperty("VehicleCode").GetString());
            Assert.Equal("Volkswagen", vehicle.GetProperty("VehicleMake").GetString());
            Assert.Equal("Polo Vivo", vehicle.GetProperty("VehicleModel").GetString());
            // The dealer is new, so the first logged row is the one from this search.
            Assert.Equal("00815050", Site.Scalar("SELECT SearchValue FROM transunion_requests WHERE DealerID = @p0", dealerId));
        }

        [Fact]
        public void VinUnknownVehicleAndBadMMCodeSearches()
        {
            var vehicle = Search("vehicleVinNumber", "AHTBB3CD500000002").GetProperty("VehicleCodeAndDescription")[0];
            Assert.Equal("Toyota", vehicle.GetProperty("VehicleMake").GetString());
            Assert.Equal("Automatic", vehicle.GetProperty("ManualAuto").GetString());

            // An unknown code answers JSON null, and a non-numeric code answers a string that
            // Site.Json leaves as it is because it does not start with a bracket.
            Assert.Equal(JsonValueKind.Null, Search("vehicleMMcode", "99999999").ValueKind);
            Assert.StartsWith("Error ", Search("vehicleMMcode", "abc").GetString());
            // Three searches leave two logged rows for this dealer.
            Assert.Equal(2L, Site.Scalar("SELECT COUNT(*) FROM transunion_requests WHERE DealerID = @p0", dealerId));
        }
    }
}
