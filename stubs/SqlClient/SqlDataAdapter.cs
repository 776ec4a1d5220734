// Stand-in for SQL Server's System.Data.SqlClient: fills a DataSet by running the select command on SQLite.
using System.Data.SQLite;

namespace System.Data.SqlClient
{
    public sealed class SqlDataAdapter : IDisposable
    {
        public SqlDataAdapter(SqlCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public SqlCommand SelectCommand { get; set; }

        // The command is read at Fill time, so text and parameters set after construction are used.
        public int Fill(DataSet dataSet)
        {
            using (SQLiteCommand cmd = SelectCommand.ToSQLite())
            using (var adapter = new SQLiteDataAdapter(cmd))
                return adapter.Fill(dataSet);
        }

        public void Dispose()
        {
        }
    }
}
