/*
 * Reads and changes vehicles, their website links and images, and counts TransUnion searches. The
 * user-based methods join dealers and match d.UserID, so they reach only vehicles of the dealer
 * whose login is that user. The dealer-based methods filter on DealerID directly. Each status or
 * delete method first runs its change and then returns the refreshed list through a second query
 * on a new connection.
 */
using System;
using System.Data;
using System.Linq;
using static TalralorData.Objects.Objects.RelevanceSearch;

namespace TalralorData.Services
{
    public class VehicleData
    {
        /// <summary>
        /// Shared by GetVehicles and the user-based update and remove methods, so their tables have
        /// the same columns and VehicleID order.
        /// </summary>
        private const string UserVehicles = "SELECT v.* FROM vehicles v JOIN dealers d ON d.DealerID = v.DealerID WHERE d.UserID = @p0 ORDER BY v.VehicleID";
        /// <summary>
        /// Shared by GetDealerVehicles and the dealer-based update and remove methods.
        /// </summary>
        private const string DealerVehicles = "SELECT * FROM vehicles WHERE DealerID = @p0 ORDER BY VehicleID";

        /// <summary>
        /// The vehicles of the dealer whose login is that user.
        /// </summary>
        public DataTable GetVehicles(string userId, out string error)
        {
            error = "";
            // error is cleared first, so it stays empty unless the query throws.
            return Database.Query(ref error, UserVehicles, userId);
        }

        public DataTable GetDealerVehicles(string dealerId, ref string errors)
        {
            return Database.Query(ref errors, DealerVehicles, dealerId);
        }

        /// <summary>
        /// Sets the status of one of the user's vehicles and answers the user's vehicles.
        /// </summary>
        public DataTable UPDATEVEHICLE_STATUS(string userId, string vehicleId, string status)
        {
            // A vehicle that belongs to another dealer matches no row, so nothing changes and the
            // list still comes back. Failures here throw rather than land in an error string.
            Database.Execute("UPDATE vehicles v JOIN dealers d ON d.DealerID = v.DealerID SET v.Status = @p0 WHERE v.VehicleID = @p1 AND d.UserID = @p2", status, vehicleId, userId);
            return Database.Query(UserVehicles, userId);
        }

        public DataTable REMOVE_VEHICLE(string userId, string vehicleId)
        {
            // DELETE v removes rows only from vehicles. The joined dealers row stays.
            Database.Execute("DELETE v FROM vehicles v JOIN dealers d ON d.DealerID = v.DealerID WHERE v.VehicleID = @p0 AND d.UserID = @p1", vehicleId, userId);
            return Database.Query(UserVehicles, userId);
        }

        public DataTable UPDATE_DEALER_VEHICLE(string dealerId, string vehicleId, string status)
        {
            // Status changes only when the vehicle belongs to dealerId, and the refreshed list is
            // that dealer's.
            Database.Execute("UPDATE vehicles SET Status = @p0 WHERE VehicleID = @p1 AND DealerID = @p2", status, vehicleId, dealerId);
            return Database.Query(DealerVehicles, dealerId);
        }

        public DataTable REMOVE_DEALER_VEHICLE(string dealerId, string vehicleId)
        {
            Database.Execute("DELETE FROM vehicles WHERE VehicleID = @p0 AND DealerID = @p1", vehicleId, dealerId);
            return Database.Query(DealerVehicles, dealerId);
        }

        /// <summary>
        /// Saves the details of one of the user's vehicles; answers whether the user has that vehicle.
        /// </summary>
        public bool UPDATE_VEHICLE(string userId, string vehicleId, string condition, string mileage, string price, string comments, string description)
        {
            // Answers true only when Execute reports a positive count for that vehicle and user. A
            // vehicle of another dealer gives 0, and so false.
            return Database.Execute("UPDATE vehicles v JOIN dealers d ON d.DealerID = v.DealerID SET v.VehicleCondition = @p0, v.Mileage = @p1, v.Price = @p2," +
                " v.Comments = @p3, v.Description = @p4 WHERE v.VehicleID = @p5 AND d.UserID = @p6",
                condition, mileage, price, comments, description, vehicleId, userId) > 0;
        }

        public void INSERT_VEHICLESWEBLINKS(int vehicleId, int websiteId)
        {
            // When the pair hits a unique key, the row is left as it is and no error is raised, so
            // repeating a link is harmless.
            Database.Execute("INSERT INTO vehicle_websites (VehicleID, WebsiteID) VALUES (@p0, @p1) ON DUPLICATE KEY UPDATE WebsiteID = WebsiteID", vehicleId, websiteId);
        }

        public void REMOVE_VEHICLE_WEBLINKS(int vehicleId)
        {
            Database.Execute("DELETE FROM vehicle_websites WHERE VehicleID = @p0", vehicleId);
        }

        public AccessVehicleImageDetails GetVehiclesImages(string vehicleId)
        {
            // Rows come back in ImageID order, and the list keeps that order.
            DataTable images = Database.Query("SELECT Image FROM vehicle_images WHERE VehicleID = @p0 ORDER BY ImageID", vehicleId);
            // Each image's bytes become base64 text. A vehicle with no images gets an empty list,
            // not null.
            return new AccessVehicleImageDetails
            {
                VehicleID = vehicleId,
                Images = images.Rows.Cast<DataRow>().Select(row => Convert.ToBase64String((byte[])row["Image"])).ToList()
            };
        }

        public DataTable GET_WEBSITES()
        {
            return Database.Query("SELECT WebsiteID, WebsiteName FROM websites ORDER BY WebsiteID");
        }

        /// <summary>
        /// Records a TransUnion vehicle search (an MM code or a VIN) of the dealer.
        /// </summary>
        public void INSERT_INTO_TRANSUNION_SERVICE_TRACKER(int dealerId, string searchValue)
        {
            // Each call adds one row, so repeating a search is counted again.
            Database.Execute("INSERT INTO transunion_requests (DealerID, SearchValue) VALUES (@p0, @p1)", dealerId, searchValue);
        }

        /// <summary>
        /// The number of recorded TransUnion searches, as text in count.
        /// </summary>
        public void GET_TRANSUNION_SERVICE_TRACKER_COUNT(ref string count)
        {
            // Counts the searches of every dealer together. Convert.ToString turns the scalar
            // result into text.
            count = Convert.ToString(Database.Scalar("SELECT COUNT(*) FROM transunion_requests"));
        }
    }
}
