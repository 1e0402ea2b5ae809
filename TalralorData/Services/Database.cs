/*
 * Every data class reaches MySQL through these helpers. Each call opens its own connection, binds
 * the values by position, runs one SQL text and closes the connection when its using block ends. A
 * transaction must therefore begin and commit inside one SQL text, as DealerData.Add does.
 */
using MySqlConnector;
using System;
using System.Configuration;
using System.Data;

namespace TalralorData.Services
{
    /// <summary>
    /// Runs parameterised SQL against the "Talralor" connection string of the site's Web.config.
    /// The values are bound in order as @p0, @p1, ...
    /// </summary>
    internal static class Database
    {
        private static MySqlCommand Command(MySqlConnection connection, string sql, object[] values)
        {
            var command = new MySqlCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
            {
                // A null value is bound as DBNull, so it is stored as SQL NULL. Names come from
                // positions, so values[0] is @p0, and the argument order must match the numbers in
                // the SQL.
                command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            }
            return command;
        }

        private static MySqlConnection Open()
        {
            var connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["Talralor"].ConnectionString);
            connection.Open();
            return connection;
        }

        public static DataTable Query(string sql, params object[] values)
        {
            using (var connection = Open())
            using (var adapter = new MySqlDataAdapter(Command(connection, sql, values)))
            {
                var table = new DataTable();
                adapter.Fill(table);
                return table;
            }
        }

        /// <summary>
        /// Like Query, but a failure comes back as its message and an empty table.
        /// </summary>
        public static DataTable Query(ref string error, string sql, params object[] values)
        {
            try
            {
                // On success the error string keeps whatever value the caller passed in. Only a
                // thrown exception overwrites it.
                return Query(sql, values);
            }
            catch (Exception exc)
            {
                error = exc.Message;
                return new DataTable();
            }
        }

        public static object Scalar(string sql, params object[] values)
        {
            using (var connection = Open())
            {
                // ExecuteScalar gives the first column of the first row, or null when no row comes
                // back.
                return Command(connection, sql, values).ExecuteScalar();
            }
        }

        public static int Execute(string sql, params object[] values)
        {
            using (var connection = Open())
            {
                // Returns the row count the server reports, which UPDATE_VEHICLE turns into its
                // answer.
                return Command(connection, sql, values).ExecuteNonQuery();
            }
        }
    }
}
