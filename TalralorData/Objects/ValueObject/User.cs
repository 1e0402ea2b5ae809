using System;
using System.Data;
using TalralorData.Services;

namespace TalralorData.Objects.ValueObject
{
    /// <summary>
    /// A portal user as stored. UserType is "1" for an administrator, "2" for an active dealer and
    /// "" for an unknown user or, when read as a dealer, a dealer that is not active.
    /// </summary>
    public class User
    {
        public string Username { get; set; }
        public string UserID { get; set; }
        public string UserType { get; set; }
        public string DealerID { get; set; }

        public User(string username, string sessionId) : this(username, sessionId, true)
        {
        }

        /// <param name="isDealer">Whether the user is read as a dealer: its DealerID and active state.</param>
        public User(string username, string sessionId, bool isDealer)
        {
            Username = username;
            UserID = "";
            UserType = "";
            DealerID = "";

            DataTable user = new UserData().GET_USER(username);
            if (user.Rows.Count == 0)
            {
                return;
            }
            DataRow row = user.Rows[0];
            UserID = Convert.ToString(row["UserID"]);
            UserType = Convert.ToString(row["UserType"]);
            if (isDealer && row["DealerID"] != DBNull.Value)
            {
                DealerID = Convert.ToString(row["DealerID"]);
                if (!Convert.ToBoolean(row["IsActive"]))
                {
                    UserType = "";
                }
            }
        }
    }
}
