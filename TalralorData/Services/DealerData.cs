/*
 * Reads and writes dealerships and their website links through Database. A registration stores the
 * login, the dealership and its links in one transaction, and the dealership starts with IsActive
 * 0. While IsActive is 0, User clears UserType, so Index refuses the login until SET_DEALER_ACTIVE
 * runs. REMOVE_DEALER_WEBLINK deletes all of a dealer's links and INSERT_DEALER_WEBLINK adds one.
 * A new set is therefore written as one removal followed by one insert per website.
 */
using System.Data;
using TalralorData.Objects;

namespace TalralorData.Services
{
    public class DealerData
    {
        /// <summary>
        /// Stores a new dealer, not active, with its login and the websites its flags name.
        /// </summary>
        public void Add(Dealer dealer)
        {
            // The statements run as one batch on one connection so that LAST_INSERT_ID() carries
            // each new key forward. First the new UserID goes into dealers, then the key of the
            // new dealers row goes into dealer_websites. UserType '2' marks a dealer. The flags
            // @p19 to @p21 act as WHERE conditions, so a website is linked only when its flag is
            // true. For example, EMWebsite and ZamWebsite true with PremWebsite false links
            // websites 1 and 3.
            Database.Execute(
                "START TRANSACTION;" +
                "INSERT INTO users (Username, PasswordHash, UserType) VALUES (@p0, @p1, '2');" +
                "INSERT INTO dealers (UserID, DealerName, Director, CompanyRegistration, FinanceHouse, FSPNumber, VAT, TelephoneNumber, MobileNumber, EmailAddress," +
                " StreetAddress1, StreetAddress2, StreetAddressPostalCode, PostalAddress1, PostalAddress2, PostalAddressCode, DealerWebsite, DealerShipStatusId, IsActive)" +
                " VALUES (LAST_INSERT_ID(), @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, 0);" +
                "INSERT INTO dealer_websites (DealerID, WebsiteID) SELECT LAST_INSERT_ID(), WebsiteID FROM websites" +
                " WHERE (WebsiteID = 1 AND @p19) OR (WebsiteID = 2 AND @p20) OR (WebsiteID = 3 AND @p21);" +
                "COMMIT;",
                dealer.DealerUserName, dealer.DealerPassword, dealer.DealerName, dealer.Director, dealer.CompanyRegistration, dealer.FinanceHouse,
                dealer.FSPNumber, dealer.VAT, dealer.TelephoneNumber, dealer.MobileNumber, dealer.EmailAddress, dealer.StreetAddress1, dealer.StreetAddress2,
                dealer.StreetAddressPostalCode, dealer.PostalAddress1, dealer.PostalAddress2, dealer.PostalAddressCode, dealer.DealerWebsite,
                dealer.DealerShipStatusId, dealer.EMWebsite, dealer.PremWebsite, dealer.ZamWebsite);
        }

        public DataTable GetAllDealers(ref string errors)
        {
            // A failed query puts its message into errors and returns an empty table. Username
            // comes from the joined users row.
            return Database.Query(ref errors, "SELECT d.*, u.Username FROM dealers d JOIN users u ON u.UserID = d.UserID ORDER BY d.DealerID");
        }

        public void SET_DEALER_ACTIVE(int dealerId)
        {
            // Only IsActive changes. The change takes effect the next time a User is built for
            // this dealer.
            Database.Execute("UPDATE dealers SET IsActive = 1 WHERE DealerID = @p0", dealerId);
        }

        public void SET_DEALER_INACTIVE(int dealerId)
        {
            // After this, a newly built User for the dealer has an empty UserType, so Index turns
            // the login away.
            Database.Execute("UPDATE dealers SET IsActive = 0 WHERE DealerID = @p0", dealerId);
        }

        /// <summary>
        /// Saves the details an administrator edits.
        /// </summary>
        public void UPDATE_DEALER(int dealerId, Dealer dealer)
        {
            // The final argument, dealerId, binds @p12 and selects the row. The other twelve
            // arguments match @p0 to @p11 in order.
            Database.Execute(
                "UPDATE dealers SET CompanyRegistration = @p0, Director = @p1, FSPNumber = @p2, MobileNumber = @p3, PostalAddress1 = @p4, PostalAddress2 = @p5," +
                " PostalAddressCode = @p6, StreetAddress1 = @p7, StreetAddress2 = @p8, StreetAddressPostalCode = @p9, TelephoneNumber = @p10, VAT = @p11 WHERE DealerID = @p12",
                dealer.CompanyRegistration, dealer.Director, dealer.FSPNumber, dealer.MobileNumber, dealer.PostalAddress1, dealer.PostalAddress2,
                dealer.PostalAddressCode, dealer.StreetAddress1, dealer.StreetAddress2, dealer.StreetAddressPostalCode, dealer.TelephoneNumber, dealer.VAT, dealerId);
        }

        public DataTable GET_DEALER_WEBLINK(int dealerId)
        {
            // Returns only the websites linked to this dealer, ordered by WebsiteID.
            return Database.Query("SELECT w.WebsiteID, w.WebsiteName FROM dealer_websites dw JOIN websites w ON w.WebsiteID = dw.WebsiteID WHERE dw.DealerID = @p0 ORDER BY w.WebsiteID", dealerId);
        }

        public void REMOVE_DEALER_WEBLINK(int dealerId)
        {
            Database.Execute("DELETE FROM dealer_websites WHERE DealerID = @p0", dealerId);
        }

        public void INSERT_DEALER_WEBLINK(int dealerId, int websiteId)
        {
            // Adds a single link per call. Calling REMOVE_DEALER_WEBLINK before a run of these
            // calls leaves the dealer with exactly the chosen websites.
            Database.Execute("INSERT INTO dealer_websites (DealerID, WebsiteID) VALUES (@p0, @p1)", dealerId, websiteId);
        }
    }
}
