using System;
using System.IO;
using System.Windows.Forms;
using DB;
using MySql.Data.MySqlClient;
using TalroRen.FileOperation;
using Xunit;

namespace TalroRen.Tests
{
    [CollectionDefinition("Database", DisableParallelization = true)]
    public class DatabaseCollection
    {
    }

    /// <summary>
    /// The program reads the files it ships (CreateTorsaRix.sql, XML/settings.xml, Logo/) next to its executable. Under
    /// the test host that is the host's folder, so they are copied there from the test output.
    /// </summary>
    internal static class ProgramFiles
    {
        private static bool _xInstalled;

        internal static void Install()
        {
            if (_xInstalled) return;
            string sSource = Path.GetDirectoryName(new Uri(typeof(ProgramFiles).Assembly.CodeBase).LocalPath);
            string sTarget = Path.GetDirectoryName(Application.ExecutablePath);
            foreach (string sName in new[] { "CreateTorsaRix.sql", "XML/settings.xml", "Logo/logo.ico", "Logo/logo.png",
                "CDB/screw.xml", "CDB/piston.xml", "CDB/varspeed.xml", "CDB/screw.xsd", "CDB/piston.xsd", "CDB/varspeed.xsd" })
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(sTarget, sName)));
                File.Copy(Path.Combine(sSource, sName), Path.Combine(sTarget, sName), true);
            }
            _xInstalled = true;
        }
    }

    /// <summary>
    /// Logs DbHandler in with the account Main's start uses, and makes recordings through
    /// CreateNewShema as the program does.
    /// </summary>
    internal static class TestDatabase
    {
        internal const string sPassword = DEF_DB.sDbPassword;

        internal static void Init()
        {
            ProgramFiles.Install();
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

        /// <summary>A recording made from a sample device file, as File > New > Device file makes it.</summary>
        internal static void ImportDeviceFile(string sName, string sFile, DateTime start, DateTime end)
        {
            DatFileInfo info = new DatFileInfo(1, start, end, sName, sFile);
            using (decode decodeFile = new decode(info, Path.Combine(sDataFolder, "device"), sFile, sName, true))
            {
                decodeFile.ShowDialog();
            }
        }

        internal static readonly string sDataFolder = Path.Combine(Path.GetDirectoryName(new Uri(typeof(TestDatabase).Assembly.CodeBase).LocalPath), "data");

        internal static void RunScript(string sSchema, string sFile)
        {
            using (MySqlConnection conn = new MySqlConnection(DbHandler.Instance.GetConnectionString()))
            {
                conn.Open();
                conn.ChangeDatabase(sSchema);
                new MySqlScript(conn, File.ReadAllText(sFile)).Execute();
            }
        }

        /// <summary>The first value a query gives; the values go to @p0, @p1, ….</summary>
        internal static object Scalar(string sSql, params object[] aValues)
        {
            using (MySqlConnection conn = new MySqlConnection(DbHandler.Instance.GetConnectionString()))
            {
                conn.Open();
                MySqlCommand cmd = new MySqlCommand(sSql, conn);
                for (int i = 0; i < aValues.Length; i++) cmd.Parameters.AddWithValue("@p" + i, aValues[i]);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Runs a statement; the values go to @p0, @p1, ….</summary>
        internal static void Execute(string sSql, params object[] aValues)
        {
            using (MySqlConnection conn = new MySqlConnection(DbHandler.Instance.GetConnectionString()))
            {
                conn.Open();
                MySqlCommand cmd = new MySqlCommand(sSql, conn);
                for (int i = 0; i < aValues.Length; i++) cmd.Parameters.AddWithValue("@p" + i, aValues[i]);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
