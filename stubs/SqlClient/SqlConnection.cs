// Stand-in for SQL Server's System.Data.SqlClient: a connection that opens the local SQLite database named by the "SqlServerStandIn" setting.
using System.Configuration;
using System.Data;
using System.Data.SQLite;

namespace System.Data.SqlClient
{
    /// <summary>
    /// Unlike SqlClient's SqlConnection, this stub derives from no DbConnection and implements only
    /// IDisposable, so it cannot be passed where a DbConnection or IDbConnection is expected.
    /// </summary>
    public sealed class SqlConnection : IDisposable
    {
        private const string SettingName = "SqlServerStandIn";

        private SQLiteConnection _inner;

        // The SQL Server connection string (host, password) is kept but never used.
        public SqlConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; }

        public ConnectionState State => _inner == null ? ConnectionState.Closed : _inner.State;

        public void Open() => Inner.Open();

        public void Close() => _inner?.Close();

        public void Dispose()
        {
            _inner?.Dispose();
            _inner = null;
        }

        internal SQLiteConnection Inner
        {
            get
            {
                if (_inner == null)
                {
                    ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings[SettingName];
                    if (setting == null || string.IsNullOrWhiteSpace(setting.ConnectionString))
                        throw new InvalidOperationException(
                            "No connection string named '" + SettingName + "' in the program's config: it must name the SQLite database "
                            + "that stands in for SQL Server, e.g. <add name=\"" + SettingName + "\" connectionString=\"data source=|DataDirectory|SE0085CT.db\" />.");
                    _inner = new SQLiteConnection(setting.ConnectionString);
                }
                return _inner;
            }
        }
    }
}
