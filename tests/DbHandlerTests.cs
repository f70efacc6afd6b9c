/*
 * Exercises DbHandler.Instance against a live database. Each test creates a schema with
 * TestDatabase helpers, checks how DbHandler lists, opens or upgrades it, and deletes it again in
 * a finally block, so a failed assertion leaves no schema behind. xUnit runs tests that share the
 * "Database" collection one at a time. That matters because ChangeDatabase switches the
 * singleton's current schema for every later call.
 */
using System;
using System.IO;
using System.Linq;
using DB;
using MySql.Data.MySqlClient;
using Xunit;

namespace TalroRen.Tests
{
    /// <summary>
    /// DbHandler against the local MariaDB, logged in as the program's start does.
    /// </summary>
    [Collection("Database")]
    public class DbHandlerTests
    {
        public DbHandlerTests()
        {
            // xUnit builds a new instance of the class for each test, so TestDatabase.Init runs
            // before every one of them.
            TestDatabase.Init();
        }

        [Fact]
        public void NewRecordingIsListedOpenedAtTheCurrentVersionAndDeleted()
        {
            string sName = TestDatabase.NewSchemaName();
            TestDatabase.CreateRecording(sName);
            try
            {
                Assert.Contains(sName, DbHandler.Instance.GetSchemas());

                // Config reads that take no schema name go to the current database, so the new
                // schema has to be selected first.
                DbHandler.Instance.ChangeDatabase(sName);
                Assert.Equal("V1.13", DbHandler.Instance.GetConfigParam(DbHandler.DB_VERSION));
            }
            finally
            {
                DbHandler.Instance.DeleteDatabase(sName);
            }
            // This runs after the finally block, so the deletion has already happened whether or
            // not the assertions above passed.
            Assert.DoesNotContain(sName, DbHandler.Instance.GetSchemas());
        }

        [Fact]
        public void OldRecordingIsUpgradedWhenOpened()
        {
            string sName = TestDatabase.NewSchemaName();
            TestDatabase.Execute("CREATE SCHEMA `" + sName + "` DEFAULT CHARACTER SET utf8");
            try
            {
                // The script builds an old-format recording, so the version read by schema name is
                // the old one before anything opens it.
                TestDatabase.RunScript(sName, Path.Combine(TestDatabase.sDataFolder, "recording_v1_0.sql"));
                Assert.Equal("V1.0", DbHandler.Instance.GetConfigParam(sName, DbHandler.DB_VERSION));

                DbHandler.Instance.ChangeDatabase(sName);

                // Opening the schema through ChangeDatabase is what raises the version; the read
                // by schema name above left it unchanged.
                Assert.Equal("V1.13", DbHandler.Instance.GetConfigParam(DbHandler.DB_VERSION));
                Assert.Contains(sName, DbHandler.Instance.GetSchemas());
            }
            finally
            {
                DbHandler.Instance.DeleteDatabase(sName);
            }
        }

        [Fact]
        public void SchemaNameWithBacktickIsCreatedAndDropped()
        {
            // The name contains a backtick, the MySQL identifier quote, and must still survive
            // creation, listing and dropping.
            string sName = TestDatabase.NewSchemaName() + "`x";
            TestDatabase.CreateRecording(sName);
            Assert.Contains(sName, DbHandler.Instance.GetSchemasNames());
            DbHandler.Instance.DeleteDatabase(sName);
            Assert.DoesNotContain(sName, DbHandler.Instance.GetSchemasNames());
        }

        [Fact]
        public void SchemaWithoutAllRecordingTablesIsNotARecording()
        {
            string sName = TestDatabase.NewSchemaName();
            // Only the data and config tables are made. GetSchemasNames lists every schema, while
            // GetSchemas leaves out this one because it lacks the rest of a recording's tables.
            TestDatabase.Execute("CREATE SCHEMA `" + sName + "`; CREATE TABLE `" + sName + "`.`data` (id INT); CREATE TABLE `" + sName + "`.`config` (id INT);");
            try
            {
                Assert.Contains(sName, DbHandler.Instance.GetSchemasNames());
                Assert.DoesNotContain(sName, DbHandler.Instance.GetSchemas());
            }
            finally
            {
                DbHandler.Instance.DeleteDatabase(sName);
            }
        }
    }
}
