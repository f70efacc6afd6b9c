/*
 * Writes imported measurement data into a MySQL schema through the DbHandler singleton. The
 * constructor checks the schema name and looks it up among the existing schemas. If the schema is
 * missing, the constructor starts creating it asynchronously and registers callbacks. The
 * completion callback switches to the new schema and stores the recording's ID, comment and time
 * span as config parameters. Callers then use AddDevice, which blocks until any pending creation
 * has finished, and then AddValue and AddData with the IDs those calls return.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Async;
using DB;
using TalroRen.Properties;
using Modbus;
using MySql.Data.MySqlClient;

namespace TalroRen.FileOperation
{
    internal class DatDBWriter
    {
        /// <summary>
        /// Handle of the asynchronous schema creation. AddDevice waits on it before switching to
        /// the schema and inserting.
        /// </summary>
        private readonly IAsyncResult _result;
        private readonly string _sSchemaName;
        private int _i32RecordID;
        private string _sComment;
        private DateTime _start;
        private DateTime _end;
        private bool _xCreateNewSchema;

        public IAsyncResult Result
        {
            get { return _result; }
        }

        public bool CreateNewSchema
        {
            get { return _xCreateNewSchema; }
        }

        public DatDBWriter(DatFilesCollection filesCollection, DateTime start, DateTime end)
        {
            
        }

        /// <summary>
        /// Either starts creating a missing schema or reuses an existing one. For a new schema, the
        /// connection string, schema name and comment are saved to the application settings as soon
        /// as the creation call returns, which may be before its script has finished.
        /// </summary>
        public DatDBWriter(string sSchemaName, int i32RecordID, string sComment, DateTime start, DateTime end)
        {
            try{
            _i32RecordID = i32RecordID;
            _sComment = sComment;
            _start = start;
            _end = end;

            if (string.IsNullOrWhiteSpace(sSchemaName))
            {
                throw new ArgumentNullException("Schema is null or whitespace");
            }

            // The pattern only requires at least one ASCII letter somewhere in the name, so "run1"
            // passes and "123" throws.
            Regex textRegex = new Regex(@"[a-zA-Z]");
            if(!textRegex.IsMatch(sSchemaName))
            {
                throw new ArgumentException(String.Format("Schema name {0} is not a allowed schema name", sSchemaName));    
            }
                
            // A null schema list is treated as "schema not found", which leads to a creation
            // attempt.
            List<string> schemas = DbHandler.Instance.GetSchemas();

            bool schemaExists = false;
            if (schemas != null)
            {
                schemaExists = schemas.Contains(sSchemaName);
            }

            if (!schemaExists)
            {
                // _result stays null when the schema already exists, and AddDevice then only
                // switches to that schema before inserting.
                _xCreateNewSchema = true;

               _result = DbHandler.Instance.CreateNewShema(sSchemaName,new MySqlScriptErrorEventHandler(ScriptError), new EventHandler(ScriptCompleted),
                    new MySqlStatementExecutedEventHandler(StatementExecuted), ScriptExecutedCallback);
                Settings.Default.sConnectionString = DbHandler.Instance.GetConnectionString();
                Settings.Default.sSchemaName = sSchemaName;
                Settings.Default.sSchemaComment = sComment;
                Settings.Default.Save();
            }
            _sSchemaName = sSchemaName;
            }catch{
                throw;
            }
        }


        public void StatementExecuted(object sender, MySqlScriptEventArgs args)
        {
            string test = String.Format("StatementExecuted: {0} {1} {2}", args.StatementText, args.Position.ToString(), args.Line.ToString());
        }

        public void ScriptCompleted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the full exception text of a failed script statement in a message box.
        /// </summary>
        public void ScriptError(object sender, MySqlScriptErrorEventArgs args)
        {
            MessageBox.Show(args.Exception.ToString());
        }

        /// <summary>
        /// Runs once the creation script has finished. It ends the asynchronous call, switches to
        /// the new schema and writes the record ID, the comment and the start and end times as tick
        /// counts. Any exception here is shown in a message box and does not reach the caller.
        /// </summary>
        public void ScriptExecutedCallback(IAsyncResult ar)
        {
            try
            {
                var result = (AsyncResult<int>) ar;
                int res = (ar.AsyncState as AsyncDatabaseScript).EndExecuteScript(ar);
                DbHandler.Instance.ChangeDatabase(_sSchemaName);
                DbHandler.Instance.UpdateConfigParam("DB_RECORD_ID", _i32RecordID.ToString());
                DbHandler.Instance.UpdateConfigParam("DB_COMMENT", _sComment);
                DbHandler.Instance.UpdateConfigParam("DB_TIMESTAMP_FIRST", _start.Ticks.ToString());
                DbHandler.Instance.UpdateConfigParam("DB_TIMESTAMP_LAST", _end.Ticks.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }


        /// <summary>
        /// Adds a new device to the database and if an inital import was created before all of the data is updated in the database
        /// </summary>
        /// <param name="sHostName"></param>
        /// <param name="sDeviceName"></param>
        /// <param name="i64SerialNr"></param>
        /// <param name="sSwVersion"></param>
        /// <param name="sHwVersion"></param>
        /// <returns>The deviceID in the Database</returns>
        public int AddDevice(string sHostName, string sDeviceName, long i64SerialNr, string sSwVersion, string sHwVersion)
        {
            //Area is equal host name
            int devId = 1;
            // Without a schema name nothing is inserted, and the initial device ID of 1 is
            // returned.
            if (_sSchemaName != null)
            {
                if (_result == null)
                {
                    DbHandler.Instance.ChangeDatabase(_sSchemaName);
                }
                else if (_result.AsyncWaitHandle != null)
                {
                    //Wait for the result of the inital creation of the Database if it exists          
                    _result.AsyncWaitHandle.WaitOne();
                    // The settings are saved again here once the schema really exists, repeating
                    // what the constructor stored.
                    DbHandler.Instance.ChangeDatabase(_sSchemaName);
                    Settings.Default.sConnectionString = DbHandler.Instance.GetConnectionString();
                    Settings.Default.sSchemaName = _sSchemaName;
                    Settings.Default.sSchemaComment = _sComment;
                    Settings.Default.Save();
                }

                //Make sure that host name is not to long
                if (sHostName.Length > 50)
                {
                    sHostName = sHostName.Substring(0, 50);
                }

                //Insert a new Area object
                int iAreaId = DbHandler.Instance.InsertArea(sHostName, "description");

                //Make sure, that Device Name does not exceed field length of 20
                string sLocalDeviceName = sHostName + " (" + sDeviceName + ")";
                // The name has the form "host (device)" and is cut to 20 characters. For example,
                // "PLANT-NORTH-01" with "DS500" gives 22 characters and becomes "PLANT-NORTH-01
                // (DS50".
                if (sLocalDeviceName.Length > 20)
                {
                    sLocalDeviceName = sLocalDeviceName.Substring(0, 20);
                }

                //Insert new Device object
                devId = DbHandler.Instance.InsertDevice(0, 1, sLocalDeviceName, "description", iAreaId,
                                                            E_DEV_TYP.DS500, i64SerialNr, sSwVersion, sHwVersion);
            }

            return devId;
        }

        /// <summary>
        /// Adds a new Value to the database with measurement data
        /// </summary>
        /// <param name="item"></param>
        /// <param name="i32DeviceID"></param>
        /// <returns>The new value ID</returns>
        public int AddValue(DatItem item, int i32DeviceID)
        {
            byte u8Channel;
            string name = item.CNAM;
            // CNAM is cut to 50 characters and passed as the last argument of InsertValue, while
            // VNAM goes first.
            if (name.Length > 50)
            {
                name = name.Substring(0, 50);
            }

            // Each channel gets four slots, numbered from 1, and subchannels 4 and above are moved
            // up by 64. CH 2 with SC 1 gives 2*4+1+1 = 10, and CH 2 with SC 5 gives 2*4+1+1+64 =
            // 74. Convert.ToByte throws an OverflowException when the sum exceeds 255.
            if (item.SC < 4)
            {
                u8Channel = Convert.ToByte((item.CH*4 + item.SC + 1));
            }
            else
            {
                u8Channel = Convert.ToByte((item.CH*4 + (item.SC - 4) + 1 + 64));
            }
            // The data type and the sensor type and subtype come from the item's XML attributes.
            // CH is also passed on its own next to the combined channel number.
            int valueID = DbHandler.Instance.InsertValue(item.VNAM, i32DeviceID, u8Channel,
                                                         item.UTYP, item.UNAM, (byte) item.ValueDataType,
                                                         4, (byte) item.Senstyp, (byte) item.SensSubtyp, (byte) item.CH,
                                                         name);
            return valueID;
        }

        /// <summary>
        /// Adds a new Value to the database that is not based on a dat file
        /// </summary>
        /// <param name="i32DeviceID"></param>
        /// <param name="sShortName"></param>
        /// <param name="sName"></param>
        /// <param name="u8Channel"></param>
        /// <param name="u8SubChannel"></param>
        /// <param name="u8Unit"></param>
        /// <param name="sUnit"></param>
        /// <returns></returns>
        public int AddValue(int i32DeviceID, string sShortName, string sName, byte u8Channel, byte u8SubChannel,
                            byte u8Unit, string sUnit)
        {
            byte u8Subchannel;
            string name = sName;
            if (name.Length > 50)
            {
                name = name.Substring(0, 50);
            }

            // The short name is cut to three characters before it is stored.
            if(sShortName.Length > 3)
            {
                sShortName = sShortName.Substring(0, 3);
            }

            // Uses the same numbering as the dat-file overload. Here u8Subchannel holds the
            // combined number, and u8Channel is passed separately.
            if (u8SubChannel < 4)
            {
                u8Subchannel = Convert.ToByte((u8Channel*4 + u8SubChannel + 1));
            }
            else
            {
                u8Subchannel = Convert.ToByte((u8Channel*4 + (u8SubChannel - 4) + 1 + 64));
            }
            // The argument order differs from the other overload: the long name goes first and the
            // short name last, and the data type and both sensor types are zero.
            int valueID = DbHandler.Instance.InsertValue(name, i32DeviceID, u8Subchannel,
                                                         u8Unit, sUnit, (byte)0,
                                                         4, (byte)0, (byte)0, u8Channel,
                                                         sShortName);

            return valueID;
        }

        public void AddData(int i32ValueID, DateTime timestamp, float fValue)
        {
            // NaN and infinite samples are dropped without notice, and the one value is passed for
            // all three value arguments of InsertData.
            if (!float.IsNaN(fValue) && !float.IsInfinity(fValue))
            {
                DbHandler.Instance.InsertData(i32ValueID, timestamp, fValue, fValue, fValue);
            }
        }
    }
}
