/*
 * Exercises the dealer-facing pages: registration, password reset, the contact form, campaign
 * bookings, dashboard access and the refusal of weak passwords and inactive dealers. Mails are
 * checked through Site.MailsTo, which returns the bodies sent to an address; since those addresses
 * also receive mail from other tests, each test tags its mail with a random value or counts mails
 * before acting. Errors from the pages come back as JSON strings beginning with "Error ".
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using Xunit;

namespace Talralor.Tests
{
    public class DealerPagesTests
    {
        [Fact]
        public void RegistrationStoresAnInactiveDealerAndMailsAdministratorAndDealer()
        {
            var client = Site.NewClient();
            Assert.Equal(HttpStatusCode.OK, client.GetAsync("DealerRegistration.aspx").Result.StatusCode);
            Assert.Equal(HttpStatusCode.OK, client.GetAsync("AffilliatedPartners.aspx").Result.StatusCode);
            var email = Site.NewEmail();
            // Taken before registering because this address collects a mail from every
            // registration in the run.
            var adminMails = Site.MailsTo("sales@dealerportal.example").Count;

            // Registering with the upper-cased email must still store a user that the lookup below
            // finds by the address as generated, exactly once.
            Assert.Equal("true", Site.Register(email.ToUpper(), Site.DealerPassword));

            var dealer = Site.Sql("SELECT d.IsActive, d.DealerName, u.UserType FROM dealers d JOIN users u ON u.UserID = d.UserID WHERE u.Username = @p0", email).Rows;
            Assert.Single(dealer);
            Assert.False(Convert.ToBoolean(dealer[0]["IsActive"]));
            Assert.Equal("dealer " + email, dealer[0]["DealerName"]);
            // The dealer gets exactly one mail, the registration thanks.
            Assert.Contains("Thank you for registering", Assert.Single(Site.MailsTo(email)));
            Assert.Equal(adminMails + 1, Site.MailsTo("sales@dealerportal.example").Count);
        }

        [Fact]
        public void ResetPasswordChangesThePasswordThatLogsIn()
        {
            var email = Site.NewEmail();
            Site.ActiveDealer(email);

            Assert.Equal("\"Password reset successfully\"", Site.Post(Site.LoggedIn(email, Site.DealerPassword), "DealerHome.aspx", ("Action", "resetpassword"), ("password", "Changed#99")));

            // The old password now only gets the login page back, while the new one redirects to
            // the dealer home page.
            Assert.Equal(HttpStatusCode.OK, Site.LogIn(Site.NewClient(), email, Site.DealerPassword).StatusCode);
            Assert.Equal("/DealerHome.aspx", Site.LogIn(Site.NewClient(), email, "Changed#99").Headers.Location.OriginalString);
        }

        [Fact]
        public void ContactUsMailsTheEncodedFieldsInTheTemplate()
        {
            var email = Site.NewEmail();
            Site.ActiveDealer(email);
            // A random subject picks this mail out among all those sent to the shared contact
            // address.
            var subject = "Question " + Guid.NewGuid().ToString("N");

            var answer = Site.Post(Site.LoggedIn(email, Site.DealerPassword), "DealerHome.aspx", ("Action", "contactus"),
                ("DealershipNameContactUs", "R&D \"Motors\""), ("ContactNameContactUs", "Jo Smith"), ("MobileNumberContactUs", "0820000000"),
                ("EmailAddressContactUs", email), ("SubjectContactUs", subject), ("MessageContactUs", "Call me & quote"));

            Assert.Equal("\"Success\"", answer);
            var mail = Assert.Single(Site.MailsTo("contactus@dealerportal.example"), m => m.Contains(subject));
            // Ampersands and quotes from the form are HTML-encoded before being placed in the
            // template.
            Assert.Contains("Dealership name: R&amp;D &quot;Motors&quot;", mail);
            Assert.Contains("Mobile number: 0820000000", mail);
            Assert.Contains("<p>Call me &amp; quote</p>", mail);
            // No "##" may remain in the mail, which the test uses to see that the template was
            // fully filled.
            Assert.DoesNotContain("##", mail);
            Assert.Single(Site.MailsTo(email), m => m.Contains(subject));
        }

        /// <summary>
        /// Both booking actions use the same field names with a different suffix, plus a details
        /// field named differently for each.
        /// </summary>
        [Theory]
        [InlineData("bookmarketingcampaign", "Marketing", "CampaignDetailsMarketing", "marketing@dealerportal.example")]
        [InlineData("booksmscampaign", "Sms", "SMSDetailsSms", "sms@dealerportal.example")]
        public void CampaignBookingIsMailedToTheConfiguredAddressAndTheDealer(string action, string suffix, string details, string address)
        {
            var email = Site.NewEmail();
            Site.ActiveDealer(email);
            var text = "Details " + Guid.NewGuid().ToString("N");

            var answer = Site.Post(Site.LoggedIn(email, Site.DealerPassword), "DashBoardMain.aspx", ("Action", action),
                ("DealershipName" + suffix, "Acme"), ("EmailAddress" + suffix, email), ("PreferredDeliveryDate" + suffix, "2027-01-15"), (details, text));

            Assert.Equal("\"Success\"", answer);
            var mail = Assert.Single(Site.MailsTo(address), m => m.Contains(text));
            Assert.Contains("Preferred delivery date: 2027-01-15", mail);
            Assert.DoesNotContain("##", mail);
            Assert.Single(Site.MailsTo(email), m => m.Contains(text));
        }

        [Fact]
        public void ContactRequestsAndBookingsAnswerAnErrorWhenTheMailIsNotSent()
        {
            var email = Site.NewEmail();
            Site.ActiveDealer(email);
            var client = Site.LoggedIn(email, Site.DealerPassword);

            // Only the email field is posted; with the mail sink withdrawn, each action must
            // answer with error text.
            Site.WithoutMailSink(() =>
            {
                Assert.StartsWith("\"Error ", Site.Post(client, "DealerHome.aspx", ("Action", "contactus"), ("EmailAddressContactUs", email)));
                Assert.StartsWith("\"Error ", Site.Post(client, "DashBoardMain.aspx", ("Action", "bookmarketingcampaign"), ("EmailAddressMarketing", email)));
                Assert.StartsWith("\"Error ", Site.Post(client, "DashBoardMain.aspx", ("Action", "booksmscampaign"), ("EmailAddressSms", email)));
            });
        }

        [Fact]
        public void DashboardOpensForALoginWhoseSessionHasEnded()
        {
            var email = Site.NewEmail();
            Site.ActiveDealer(email);
            var login = Site.LogIn(Site.NewClient(), email, Site.DealerPassword);
            // A client with no cookie store sends only the AUTH cookie from the login response, so
            // the dashboard must open without any session cookie.
            var client = new HttpClient(new HttpClientHandler { UseCookies = false, AllowAutoRedirect = false }) { BaseAddress = new Uri(Site.Url) };
            // Keeps only the name=value part before the first semicolon of the Set-Cookie header.
            client.DefaultRequestHeaders.Add("Cookie", login.Headers.GetValues("Set-Cookie").First(c => c.Contains("AUTH=")).Split(';')[0]);

            Assert.Equal(HttpStatusCode.OK, client.GetAsync("DashBoardMain.aspx").Result.StatusCode);
        }

        [Fact]
        public void WeakPasswordsAndInactiveDealersAreRefused()
        {
            var email = Site.NewEmail();
            // A refused password must leave no user row behind; COUNT(*) comes back as a long,
            // hence 0L.
            Assert.Equal("\"Password check Failed\"", Site.Register(email, "password1"));
            Assert.Equal(0L, Site.Scalar("SELECT COUNT(*) FROM users WHERE Username = @p0", email));

            Assert.Equal("true", Site.Register(email, Site.DealerPassword));
            var login = Site.LogIn(Site.NewClient(), email, Site.DealerPassword);
            Assert.Equal(HttpStatusCode.OK, login.StatusCode);
            // An inactive dealer's login returns the login page with a notice instead of a
            // redirect.
            Assert.Contains("not active yet", login.Content.ReadAsStringAsync().Result);

            var active = Site.NewEmail();
            Site.ActiveDealer(active);
            var client = Site.LoggedIn(active, Site.DealerPassword);
            // A password without a symbol is refused on reset, and the old password still logs in
            // afterwards.
            Assert.Equal("\"Password check Failed\"", Site.Post(client, "DealerHome.aspx", ("Action", "resetpassword"), ("password", "NoSymbol123")));
            Assert.Equal(HttpStatusCode.Found, Site.LogIn(Site.NewClient(), active, Site.DealerPassword).StatusCode);
        }
    }
}
