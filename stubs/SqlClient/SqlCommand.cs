// Stand-in for SQL Server's System.Data.SqlClient: a command whose SQL and parameters are handed to SQLite.
using System.Data.SQLite;
using System.Text.RegularExpressions;

namespace System.Data.SqlClient
{
    public sealed class SqlCommand : IDisposable
    {
        public SqlConnection Connection { get; set; }

        public string CommandText { get; set; }

        public int CommandTimeout { get; set; } = 30;

        public SqlParameterCollection Parameters { get; } = new SqlParameterCollection();

        public void Dispose()
        {
        }

        // The SQL goes to SQLite as it is, except SQL Server's "db.dbo.x" and "dbo.x" naming, which becomes "x".
        internal SQLiteCommand ToSQLite()
        {
            if (Connection == null)
                throw new InvalidOperationException("SqlCommand.Connection has not been set.");
            string sql = Regex.Replace(CommandText ?? "", @"\b\w+\.dbo\.", "");
            sql = Regex.Replace(sql, @"\bdbo\.", "");
            var cmd = new SQLiteCommand(sql, Connection.Inner) { CommandTimeout = CommandTimeout };
            foreach (var p in Parameters.Items)
                cmd.Parameters.AddWithValue(p.Key, p.Value ?? DBNull.Value);
            return cmd;
        }
    }
}
