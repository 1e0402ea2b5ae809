using System.Web;
using TalralorData.Objects.ValueObject;

namespace TalralorData.Objects
{
    /// <summary>
    /// Base of the portal's pages that need a logged-in user.
    /// </summary>
    public class Base : System.Web.UI.Page
    {
        /// <summary>
        /// The logged-in user, kept in the current session.
        /// </summary>
        public static User PortalUser
        {
            get { return HttpContext.Current.Session["PortalUser"] as User; }
            set { HttpContext.Current.Session["PortalUser"] = value; }
        }

        /// <summary>
        /// The user of the forms-authenticated name, or null when nobody is logged in.
        /// </summary>
        public User GetCurrentUser()
        {
            return User.Identity.IsAuthenticated ? new User(User.Identity.Name, Session.SessionID) : null;
        }
    }
}
