using System;
using System.Net.Mail;

namespace TalralorData.Services
{
    public class Mail
    {
        /// <summary>
        /// Sends an HTML mail. The SMTP host and port are those of the configuration's mail settings
        /// where it names a host, else the given host on port 25. Answers whether it was sent.
        /// </summary>
        /// <param name="cc">Addresses to copy, or empty.</param>
        public bool SendNetMail(string to, string toName, string from, string subject, string body, string host, string cc)
        {
            try
            {
                using (var message = new MailMessage(new MailAddress(from), new MailAddress(to, toName)))
                using (var client = new SmtpClient())
                {
                    message.Subject = subject;
                    message.Body = body;
                    message.IsBodyHtml = true;
                    if (!string.IsNullOrEmpty(cc))
                    {
                        message.CC.Add(cc);
                    }
                    if (string.IsNullOrEmpty(client.Host))
                    {
                        client.Host = host;
                    }
                    client.Send(message);
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
