/*
 * Looks up and stores portal logins in the users table, where UserType '1' is an administrator and
 * '2' is a dealer. Passwords are stored and compared as the hash strings the callers pass in.
 */
using System;
using System.Data;

namespace TalralorData.Services
{
    public class UserData
    {
        /// <summary>
        /// The user of that name with its dealer, if any: UserID, UserType, DealerID, IsActive.
        /// </summary>
        public DataTable GET_USER(string username)
        {
            // The LEFT JOIN keeps users without a dealership. For them DealerID and IsActive come
            // back as DBNull, and User then skips the dealer fields.
            return Database.Query("SELECT u.UserID, u.UserType, d.DealerID, d.IsActive FROM users u LEFT JOIN dealers d ON d.UserID = u.UserID WHERE u.Username = @p0", username);
        }

        public bool VALIDATE_USER(string username, string passwordHash)
        {
            // True when a row matches both the name and the hash. The hash must be built the same
            // way it was when it was stored.
            return Convert.ToInt32(Database.Scalar("SELECT COUNT(*) FROM users WHERE Username = @p0 AND PasswordHash = @p1", username, passwordHash)) > 0;
        }

        public void SET_PASSWORD(int userId, string passwordHash)
        {
            Database.Execute("UPDATE users SET PasswordHash = @p0 WHERE UserID = @p1", passwordHash, userId);
        }

        /// <summary>
        /// Stores an administrator.
        /// </summary>
        public void CREATE_SYSTEM_USER(string username, string passwordHash)
        {
            // UserType '1' makes this user an administrator, whom Index sends to
            // ViewDealerRegistrations.aspx.
            Database.Execute("INSERT INTO users (Username, PasswordHash, UserType) VALUES (@p0, @p1, '1')", username, passwordHash);
        }
    }
}
