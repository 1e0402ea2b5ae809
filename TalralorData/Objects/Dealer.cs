/*
 * Carries a dealership's details between the pages and DealerData. Add stores every field in one
 * batch. UPDATE_DEALER writes only the registration, contact and address fields, so it leaves the
 * name, login, e-mail, finance house, website and flags as they were.
 */
namespace TalralorData.Objects
{
    /// <summary>
    /// A dealership as it registers and as an administrator edits it.
    /// </summary>
    public class Dealer
    {
        public string DealerName { get; set; }
        public string Director { get; set; }
        public string CompanyRegistration { get; set; }
        public string DealerUserName { get; set; }
        /// <summary>
        /// Add writes this value into users.PasswordHash exactly as given, so it must already be
        /// the hash that Index builds at login.
        /// </summary>
        public string DealerPassword { get; set; }
        public int DealerShipStatusId { get; set; }
        public string EmailAddress { get; set; }
        public string FinanceHouse { get; set; }
        public string FSPNumber { get; set; }
        public string VAT { get; set; }
        public string TelephoneNumber { get; set; }
        public string MobileNumber { get; set; }
        public string StreetAddress1 { get; set; }
        public string StreetAddress2 { get; set; }
        public string StreetAddressPostalCode { get; set; }
        public string PostalAddress1 { get; set; }
        public string PostalAddress2 { get; set; }
        public string PostalAddressCode { get; set; }
        public string DealerWebsite { get; set; }
        /// <summary>
        /// In Add, the three flags in order select website rows 1, 2 and 3.
        /// </summary>
        public bool EMWebsite { get; set; }
        public bool PremWebsite { get; set; }
        public bool ZamWebsite { get; set; }
    }
}
