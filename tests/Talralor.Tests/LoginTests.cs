/*
 * Drives the login page over HTTP through Site's helpers and checks three outcomes. A correct
 * administrator login redirects to the registrations page and sets an auth cookie. A wrong
 * password re-renders the page with a message and no auth cookie. An anonymous request for a
 * dealer page is redirected to Index.aspx.
 */
using System.Linq;
using System.Net;
using Xunit;

namespace Talralor.Tests
{
    public class LoginTests
    {
        [Fact]
        public void AdministratorLogsInAndGoesToDealerRegistrations()
        {
            var client = Site.NewClient();
            // The username differs in letter case from Site.Admin, so this passes only if the
            // login matches usernames regardless of case.
            var response = Site.LogIn(client, "Admin@DealerPortal.example", Site.AdminPassword);

            Assert.Equal(HttpStatusCode.Found, response.StatusCode);
            Assert.Equal("/ViewDealerRegistrations.aspx", response.Headers.Location.OriginalString);
            Assert.Contains(response.Headers.GetValues("Set-Cookie"), c => c.StartsWith(".MONOAUTH=") || c.StartsWith(".ASPXAUTH="));
        }

        [Fact]
        public void WrongPasswordStaysOnTheLoginPageWithAMessage()
        {
            var response = Site.LogIn(Site.NewClient(), Site.Admin, "Wrong#2026");

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains("password is wrong", response.Content.ReadAsStringAsync().Result);
            // Holds when there is no Set-Cookie header at all, or when none of its values carries
            // an auth cookie.
            Assert.False(response.Headers.TryGetValues("Set-Cookie", out var cookies) && cookies.Any(c => c.Contains("AUTH=")));
        }

        [Fact]
        public void AnonymousRequestForDealerHomeIsSentToIndex()
        {
            var response = Site.NewClient().GetAsync("DealerHome.aspx").Result;

            Assert.Equal(HttpStatusCode.Found, response.StatusCode);
            Assert.Equal("/Index.aspx", response.Headers.Location.OriginalString);
        }
    }
}
