/*
 * Configures a dump of one database by filling the inherited exe path, target folder, database
 * name and argument string in its constructor.
 */
using System;

namespace TalroRen
{
    class ManualMySQLDump : MySQLDump
    {
        #region CTOR
        /// <summary>
        /// The exe path is set first because the base sanity check throws on a blank one.
        /// </summary>
        public ManualMySQLDump(string sHostName, int i32Port, String sDbName, String sUsername, String sPassword, String sPath, Boolean xSingleTransactionMode)
        {
            // Initial Settings
            _sMySqlDumpExePath = GetMySqlExePath();

            // Set Variables
            _sPath = sPath;
            _sDatabaseName = sDbName;

            // Command String
            _sCommandString = base.GetCommandString(sHostName, i32Port, sDbName, sUsername, sPassword, sPath, xSingleTransactionMode);
        }
        #endregion
    }
}
