using System;
using System.Data.SQLite;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PELSALOR.Tests
{
    /// <summary>
    /// The database the tests run on: created anew from the shipped scripts (PELSALOR's schema and the MES tables
    /// of the SQL Server stand-in) at the path the test config names.
    /// </summary>
    public static class TestDatabase
    {
        public static readonly string FilePath = Path.Combine(AppContext.BaseDirectory, "SE0085CT.test.db");

        public static void Reset()
        {
            SQLiteConnection.ClearAllPools();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (File.Exists(FilePath)) File.Delete(FilePath);
            Run(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Database", "SE0085CT.sql")));
            Run(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Database", "mes_tables.sql")));
        }

        /// <summary>Runs SQL with positional parameters @p0, @p1, ...; returns the last inserted row id.</summary>
        public static long Run(string sql, params object[] args)
        {
            using (SQLiteConnection cn = new SQLiteConnection("data source=" + FilePath))
            {
                cn.Open();
                using (SQLiteCommand cmd = new SQLiteCommand(sql, cn))
                {
                    for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                    cmd.ExecuteNonQuery();
                }
                return cn.LastInsertRowId;
            }
        }

        public static object Scalar(string sql, params object[] args)
        {
            using (SQLiteConnection cn = new SQLiteConnection("data source=" + FilePath))
            {
                cn.Open();
                using (SQLiteCommand cmd = new SQLiteCommand(sql, cn))
                {
                    for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                    return cmd.ExecuteScalar();
                }
            }
        }
    }
}
