// Stand-in for SQL Server's System.Data.SqlClient: a command's parameters (name and value), passed on to SQLite under the same names.
using System.Collections.Generic;

namespace System.Data.SqlClient
{
    public sealed class SqlParameterCollection
    {
        internal List<KeyValuePair<string, object>> Items { get; } = new List<KeyValuePair<string, object>>();

        public void Clear() => Items.Clear();

        public void AddWithValue(string parameterName, object value) =>
            Items.Add(new KeyValuePair<string, object>(parameterName, value));
    }
}
