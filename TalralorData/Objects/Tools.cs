using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Web.UI;

namespace TalralorData.Objects
{
    public class Tools
    {
        /// <summary>
        /// The salt of a user's password, derived from the user name.
        /// </summary>
        public string CreateSalt(string username)
        {
            using (var sha = SHA256.Create())
            {
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(username)));
            }
        }

        public string CreatePasswordHash(string password, string salt)
        {
            using (var pbkdf2 = new Rfc2898DeriveBytes(password, Convert.FromBase64String(salt), 10000))
            {
                return Convert.ToBase64String(pbkdf2.GetBytes(32));
            }
        }

        /// <summary>
        /// Renders a user control, such as "~/Mails/ConctactUs.ascx", to an HTML string.
        /// </summary>
        public string GetTemplate(string virtualPath)
        {
            var control = new Page().LoadControl(virtualPath);
            using (var writer = new StringWriter())
            {
                control.RenderControl(new HtmlTextWriter(writer));
                return writer.ToString();
            }
        }
    }
}
