/*
 * Gives the tests one shared handle on the running site: HTTP clients that keep cookies and stop
 * at redirects, form posts that copy a browser, direct MySQL queries, and the local SMTP sink's
 * maildir. LogIn scrapes the hidden fields of Index.aspx before posting credentials, and LoggedIn,
 * Register and ActiveDealer build on it to set up dealers. Sql backs Scalar, DealerId and
 * AddVehicle. MailsTo and WithoutMailSink find the project folder through Root and probe port 2525
 * to tell whether the sink runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;
using MySqlConnector;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Talralor.Tests
{
    /// <summary>
    /// The started site (./start.sh), its database and its SMTP sink's maildir.
    /// </summary>
    public static class Site
    {
        public const string Url = "http://127.0.0.1:8080/";
        public const string Admin = "admin@dealerportal.example";
        public const string AdminPassword = "Admin#2026";
        public const string DealerPassword = "Dealer#2026";

        public static HttpClient NewClient()
        {
            // Each client owns its cookie jar, so a login session stays with that client only;
            // redirects are not followed, so tests can read the 302 and its Location.
            var handler = new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false };
            return new HttpClient(handler) { BaseAddress = new Uri(Url) };
        }

        /// <summary>Submits the login form of Index.aspx, as a browser does.</summary>
        public static HttpResponseMessage LogIn(HttpClient client, string username, string password)
        {
            var page = client.GetStringAsync("Index.aspx").Result;
            // Collects the hidden fields whose names start with two underscores, given in name,
            // id, value order, and HTML-decodes each value; a repeated name would make
            // ToDictionary throw.
            var fields = Regex.Matches(page, "name=\"(__\\w+)\" id=\"\\w+\" value=\"([^\"]*)\"")
                .ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
            fields["txtUsername"] = username;
            fields["txtPassword"] = password;
            // The button's name and caption are posted so the page can tell that the login button
            // was pressed.
            fields["btnLogin"] = "Log in";
            return client.PostAsync("Index.aspx", new FormUrlEncodedContent(fields)).Result;
        }

        public static HttpClient LoggedIn(string username, string password)
        {
            var client = NewClient();
            // A successful login answers 302 while a wrong password re-renders the page with 200,
            // so this stops the test at a failed login.
            Assert.Equal(HttpStatusCode.Found, LogIn(client, username, password).StatusCode);
            return client;
        }

        /// <summary>Posts a page's form, as its plain HTML forms do, and answers the body.</summary>
        public static string Post(HttpClient client, string page, params (string Name, string Value)[] fields)
        {
            // Only the given fields are sent, with no scraped hidden fields, and the body is read
            // whatever the status code.
            var content = new FormUrlEncodedContent(fields.Select(f => new KeyValuePair<string, string>(f.Name, f.Value)));
            return client.PostAsync(page, content).Result.Content.ReadAsStringAsync().Result;
        }

        /// <summary>A JSON answer; one that is a JSON string holding JSON is read twice.</summary>
        public static JsonElement Json(string body)
        {
            var json = JsonDocument.Parse(body).RootElement;
            // A body such as "[{...}]" quoted as a JSON string is parsed again into an array,
            // while a string like "Error ..." or a JSON null comes back unchanged.
            return json.ValueKind == JsonValueKind.String && json.GetString().StartsWith("[") ? JsonDocument.Parse(json.GetString()).RootElement : json;
        }

        public static DataTable Sql(string sql, params object[] values)
        {
            // Each call opens and disposes its own connection. Values are bound by position as
            // @p0, @p1 and so on, so Sql("... WHERE VehicleID = @p0", 7) binds 7, and a value can
            // be reused by repeating its name.
            using var connection = new MySqlConnection("Server=127.0.0.1;Port=3307;Database=talralor;User ID=talralor;Password=talralor");
            using var command = new MySqlCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
            {
                command.Parameters.AddWithValue("@p" + i, values[i]);
            }
            connection.Open();
            var table = new DataTable();
            // The whole result is loaded into the table before the connection is disposed.
            table.Load(command.ExecuteReader());
            return table;
        }

        /// <summary>
        /// Answers the first column of the first row, or null when there are no rows; COUNT(*)
        /// arrives as a long, which is why tests compare it with 0L.
        /// </summary>
        public static object Scalar(string sql, params object[] values) => Sql(sql, values).Rows.Cast<DataRow>().Select(r => r[0]).FirstOrDefault();

        /// <summary>The project's folder, where start.sh and its .run folder are.</summary>
        private static string Root()
        {
            var root = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "start.sh")))
            {
                // Walks up one folder at a time from the test binaries until it reaches a folder
                // that holds start.sh.
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            }
            return root;
        }

        /// <summary>The mails the SMTP sink holds for that address.</summary>
        public static List<string> MailsTo(string address)
        {
            var maildir = Path.Combine(Root(), ".run", "mail", "new");
            // The sink writes each mail as a file and marks its recipient with an X-RcptTo header,
            // which is what is matched here; a missing folder yields an empty list.
            return Directory.Exists(maildir)
                ? Directory.GetFiles(maildir).Select(File.ReadAllText).Where(m => m.Contains("X-RcptTo: " + address)).Select(Decoded).ToList()
                : new List<string>();
        }

        /// <summary>Runs the action while the SMTP sink is down, as when the relay is unreachable, then starts the sink again as start.sh does.</summary>
        public static void WithoutMailSink(Action action)
        {
            var pidFile = Path.Combine(Root(), ".run", "smtp.pid");
            // The pid file is written by start.sh and rewritten below, so it names the running
            // sink.
            Process.GetProcessById(int.Parse(File.ReadAllText(pidFile))).Kill();
            WaitForMailSink(false);
            // The finally block restarts the sink even when the action's assertions fail, because
            // all later tests share it.
            try
            {
                action();
            }
            finally
            {
                // exec makes the shell become the sink process, so sink.Id is the sink's own pid
                // and a later Kill reaches it; the relative .run paths resolve against the project
                // folder.
                var sink = Process.Start(new ProcessStartInfo("/bin/sh", "-c \"exec /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525" +
                    " -c aiosmtpd.handlers.Mailbox .run/mail </dev/null >>.run/smtp.log 2>&1\"") { WorkingDirectory = Root() });
                File.WriteAllText(pidFile, sink.Id.ToString());
                WaitForMailSink(true);
            }
        }

        private static void WaitForMailSink(bool listening)
        {
            // Polls at most 100 times at 100 ms, about ten seconds, and returns without error if
            // the wanted state never comes.
            for (int i = 0; i < 100 && MailSinkListens() != listening; i++)
            {
                Thread.Sleep(100);
            }
        }

        private static bool MailSinkListens()
        {
            try
            {
                // A connection that opens means the port listens; a refused one throws
                // SocketException.
                using var connection = new TcpClient("127.0.0.1", 2525);
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        /// <summary>A mail's headers and its body, decoded where it is sent as base64.</summary>
        private static string Decoded(string mail)
        {
            // Expects a blank line between headers and body. The decoded body keeps the headers in
            // front, and FromBase64String skips the two leading newlines as whitespace.
            var bodyStart = mail.IndexOf("\n\n");
            var headers = mail.Substring(0, bodyStart);
            return headers.Contains("Content-Transfer-Encoding: base64")
                ? headers + "\n\n" + System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(mail.Substring(bodyStart)))
                : mail;
        }

        /// <summary>
        /// Twelve hex characters of a new Guid make each address unique, so tests never meet rows
        /// left in the shared database.
        /// </summary>
        public static string NewEmail() => "dealer" + Guid.NewGuid().ToString("N").Substring(0, 12) + "@example.com";

        public static string Register(string email, string password)
        {
            // Registers through a fresh anonymous client and answers the raw body, which
            // ActiveDealer expects to be true.
            return Post(NewClient(), "DealerRegistration.aspx", ("Action", "register"), ("DealershipName", "Dealer " + email), ("DirectorName", "Jo Smith"),
                ("EmailAddress", email), ("chkDealerShipTypeUsed", "true"), ("Password", password));
        }

        public static int DealerId(string email) =>
            Convert.ToInt32(Scalar("SELECT d.DealerID FROM dealers d JOIN users u ON u.UserID = d.UserID WHERE u.Username = @p0", email));

        /// <summary>Registers a dealer and has the administrator activate it; answers its DealerID.</summary>
        public static int ActiveDealer(string email)
        {
            Assert.Equal("true", Register(email, DealerPassword));
            var id = DealerId(email);
            // The administrator activates the dealer by DealerID in its own new session.
            Post(LoggedIn(Admin, AdminPassword), "ViewDealerRegistrations.aspx", ("Action", "activatedealer"), ("DealerID", id.ToString()));
            return id;
        }

        public static int AddVehicle(int dealerId, string make)
        {
            // Both statements run on one connection, so LAST_INSERT_ID answers the id of this very
            // insert.
            return Convert.ToInt32(Scalar("INSERT INTO vehicles (DealerID, Make, Model) VALUES (@p0, @p1, 'Model'); SELECT LAST_INSERT_ID();", dealerId, make));
        }
    }
}
