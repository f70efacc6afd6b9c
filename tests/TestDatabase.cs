using System;
using DB;
using MySql.Data.MySqlClient;
using Xunit;

namespace TalroRen.Tests
{
    [CollectionDefinition("Database", DisableParallelization = true)]
    public class DatabaseCollection
    {
    }

    /// <summary>
    /// Logs DbHandler in with the account Main's start uses, and makes recordings through
    /// CreateNewShema as the program does.
    /// </summary>
    internal static class TestDatabase
    {
        internal const string sPassword = "DB_PASSWORD_PLACEHOLDER";

        internal static void Init()
        {
            DbHandler.Instance.Init("localhost", Properties.Settings.Default.i32DbPort, "talroren", sPassword);
            // The program lists the recordings first; that opens the shared connection.
            DbHandler.Instance.GetSchemas();
        }

        internal static string NewSchemaName()
        {
            return "test_" + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        internal static void CreateRecording(string sName)
        {
            IAsyncResult result = DbHandler.Instance.CreateNewShema(sName, null, null, null, null);
            Assert.True(result.AsyncWaitHandle.WaitOne(TimeSpan.FromMinutes(2)));
            ((AsyncDatabaseScript)result.AsyncState).EndExecuteScript(result);
        }

        internal static void Execute(string sSql)
        {
            using (MySqlConnection conn = new MySqlConnection(DbHandler.Instance.GetConnectionString()))
            {
                conn.Open();
                new MySqlCommand(sSql, conn).ExecuteNonQuery();
            }
        }
    }
}
