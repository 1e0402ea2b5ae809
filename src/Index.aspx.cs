/*
 * Logs a user in. The typed name is trimmed and lowercased, the password is hashed with that
 * name's salt, and the pair is checked against the stored hash. A missing user, or an empty
 * UserType such as an inactive dealer has, stays on the page with a message.
 */
using System;
using System.Web.Security;
using System.Web.UI.WebControls;
using TalralorData.Objects;
using TalralorData.Objects.ValueObject;
using TalralorData.Services;

namespace Talralor
{
    /// <summary>
    /// The login page. Administrators go on to ViewDealerRegistrations.aspx, dealers to DealerHome.aspx.
    /// </summary>
    public partial class Index : Base
    {
        protected TextBox txtUsername;
        protected TextBox txtPassword;
        protected Button btnLogin;
        protected Label lblMessage;

        protected void btnLogin_Click(object sender, EventArgs e)
        {
            var username = txtUsername.Text.Trim().ToLower();
            Tools oTools = new Tools();
            var passwordHash = oTools.CreatePasswordHash(txtPassword.Text, oTools.CreateSalt(username));

            User user = new UserData().VALIDATE_USER(username, passwordHash) ? new User(username, Session.SessionID) : null;
            if (user == null || user.UserType.Equals(""))
            {
                lblMessage.Text = "The e-mail address or password is wrong, or the dealership is not active yet.";
                return;
            }

            // The cookie is not persistent, so it lasts only for the browser session.
            FormsAuthentication.SetAuthCookie(username, false);
            PortalUser = user;
            // Every UserType other than "1" goes to DealerHome.aspx.
            Response.Redirect(user.UserType.Equals("1") ? "~/ViewDealerRegistrations.aspx" : "~/DealerHome.aspx");
        }
    }
}
