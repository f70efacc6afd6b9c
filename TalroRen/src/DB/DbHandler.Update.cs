/*
 * Writes configuration changes to MySQL by calling stored procedures with named parameters. Each
 * method locks the shared DbHandler.Instance, calls CheckDBConnection and then builds a fresh
 * MySqlCommand on _connection. Because of that lock, a call from one thread never overlaps a call
 * from another thread that locks the same object. Every method runs a single CALL through
 * ExecuteNonQuery and returns nothing, so errors reach the caller only as exceptions.
 * UpdateCompressorType1 is the only method that changes an argument before sending it: it uses the
 * configured unit to decide whether the sensor identifier it receives is stored as a current or as
 * an energy identifier.
 */
using System;
using MySql.Data.MySqlClient;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using Compressor;
using Modbus;

namespace DB
{
    /// <summary>
    /// DbHandler handles all DatabaseRelated Links/Funtctions
    /// </summary> 
    public partial class DbHandler : IDisposable
    {
        /// <summary>
        /// Built once when the type is initialized, from the folder of the running executable. For
        /// an executable in D:\App the value is D:\App\CreateTorsaRix.sql.
        /// </summary>
        private static string sCreateDatabaseScriptPath =
                 Path.GetDirectoryName(Application.ExecutablePath) + "\\CreateTorsaRix.sql";

        /// <summary>
        /// Stores one named configuration value through updateConfigParam. The name and the value
        /// are both passed as strings, so any conversion has to happen in the caller or in the
        /// procedure.
        /// </summary>
        public void UpdateConfigParam(string sParam, string sValue)
        {
            // A C# lock can be re-entered by the same thread, so a method that already holds
            // Instance can call another locking member without blocking. Other threads wait until
            // the block ends.
            lock (Instance)
            {
                MySqlCommand oCmdSQl = new MySqlCommand();

                // The connection check happens before _connection is read, so the command uses
                // whatever connection that call leaves in place.
                CheckDBConnection();
                oCmdSQl.Connection = _connection;


                // A value of 0 removes the command timeout, so this call waits for the procedure
                // for as long as it takes instead of failing after the default interval.
                oCmdSQl.CommandTimeout = 0;
                oCmdSQl.Parameters.Clear();
                oCmdSQl.CommandText = "CALL updateConfigParam(@ParamName, @Value);";
                oCmdSQl.Parameters.AddWithValue("@ParamName", sParam);
                oCmdSQl.Parameters.AddWithValue("@Value", sValue);
                // If the procedure fails, the exception leaves the method, the lock is released
                // and the pause below is skipped. On success, the pause runs while the lock is
                // still held, so other locked database calls are also held up.
                oCmdSQl.ExecuteNonQuery();

                //Delay between successive command execution
                Thread.Sleep(100);
            }
        }



        /// <summary>
        /// Works the same way as UpdateConfigParam, including the unlimited timeout and the pause
        /// held under the lock, but calls updateCaaCoverParam.
        /// </summary>
        public void UpdateCaaCoverParam(string sParam, string sValue)
        {
            lock (Instance)
            {
                MySqlCommand oCmdSQl = new MySqlCommand();

                CheckDBConnection();
                oCmdSQl.Connection = _connection;


                oCmdSQl.CommandTimeout = 0;
                oCmdSQl.Parameters.Clear();
                oCmdSQl.CommandText = "CALL updateCaaCoverParam(@ParamName, @Value);";
                oCmdSQl.Parameters.AddWithValue("@ParamName", sParam);
                oCmdSQl.Parameters.AddWithValue("@Value", sValue);
                oCmdSQl.ExecuteNonQuery();

                //Delay between successive command execution
                Thread.Sleep(100);
            }
        }


        /// <summary>
        /// Renames an area through updateArea. Unlike the two methods above, it keeps the command's
        /// default timeout and does not pause afterwards.
        /// </summary>
        public void UpdateArea(int i32AreaID, string sAreaName)
        {
            lock (Instance)
            {
                MySqlCommand oCmdSQL = new MySqlCommand();
                CheckDBConnection();
                oCmdSQL.Connection = _connection;
                oCmdSQL.Parameters.Clear();
                oCmdSQL.CommandText = "CALL updateArea(@AreaID, @Name);";
                oCmdSQL.Parameters.AddWithValue("@AreaID", i32AreaID);
                oCmdSQL.Parameters.AddWithValue("@Name", sAreaName);
                oCmdSQL.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Renames a device through updateDevice, using the same lock, connection check and default
        /// timeout as UpdateArea.
        /// </summary>
        public void UpdateDevice(int i32DeviceID, string sDeviceName)
        {
            lock (Instance)
            {
                MySqlCommand oCmdSQL = new MySqlCommand();
                CheckDBConnection();
                oCmdSQL.Connection = _connection;
                oCmdSQL.Parameters.Clear();
                oCmdSQL.CommandText = "CALL updateDevice(@DeviceID, @Name);";
                oCmdSQL.Parameters.AddWithValue("@DeviceID", i32DeviceID);
                oCmdSQL.Parameters.AddWithValue("@Name", sDeviceName);
                oCmdSQL.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Sends a value's display name and channel name together in one updateValue call, so both
        /// are written in a single statement.
        /// </summary>
        public void UpdateValue(int i32ValueID, string sValueName, string sChannelName)
        {
            lock (Instance)
            {
                MySqlCommand oCmdSQL = new MySqlCommand();
                CheckDBConnection();
                oCmdSQL.Connection = _connection;
                oCmdSQL.Parameters.Clear();
                oCmdSQL.CommandText = "CALL updateValue(@ValueID, @Name, @ChName);";
                oCmdSQL.Parameters.AddWithValue("@ValueID", i32ValueID);
                oCmdSQL.Parameters.AddWithValue("@Name", sValueName);
                oCmdSQL.Parameters.AddWithValue("@ChName", sChannelName);
                oCmdSQL.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Stores the point position of a measured value through updatePointPos.
        /// </summary>
        public void UpdatePointPos(int i32ValueID, E_POINT_POSITION ePointPos)
        {
            lock (Instance)
            {
                MySqlCommand oCmdSQL = new MySqlCommand();
                CheckDBConnection();
                oCmdSQL.Connection = _connection;
                oCmdSQL.Parameters.Clear();
                oCmdSQL.CommandText = "CALL updatePointPos(@ValueID, @Pointpos);";
                oCmdSQL.Parameters.AddWithValue("@ValueID", i32ValueID);
                // The enum is narrowed to a byte and then widened to int, so the procedure always
                // receives an integer from 0 to 255.
                oCmdSQL.Parameters.AddWithValue("@Pointpos", (int)(byte)ePointPos);
                oCmdSQL.ExecuteNonQuery();
            }
        }

        public void UpdateCompressorType1(
            int comprID,
            int comprTypeID,
            string comprName, 
            string manufact,
            string manufactDescr, 
            double press,
            int currPwrID, 
            int enerID, 
            int pwrID,
            int flowID, 
            int consID, 
            int i32PressUnit, int i32FlowUnit,
            double pwr,
            double deliver,
            double fep,
            double fcos,
            double fkw,
            double ecos,
            double sep,
            double scos,
            double skw
            )
        {
            lock (Instance)
            {
                MySqlCommand oCmdSQl = new MySqlCommand();

                // The unit is read inside the lock and before the connection check. Whatever
                // GetUnit returns is converted with Convert.ToInt32, which can throw for a value
                // that does not convert, and is then cast to E_UNIT_IDX.
                E_UNIT_IDX eSelectedUnitPwr1Idx = (E_UNIT_IDX)System.Convert.ToInt32(Instance.GetUnit(currPwrID));

                CheckDBConnection();
                oCmdSQl.Connection = _connection;


                oCmdSQl.Parameters.Clear();
                // The placeholders are bound by name, so the order in which parameters are added
                // below does not need to match the argument order in this text.
                oCmdSQl.CommandText = "CALL UpdateCompressorType1(" +
                                            "@ComprID, "+
                                            "@ComprTypeID, "+
                                            "@ComprName, " +
                                            "@Manufact, "+
                                            "@ManufactDescr, "+
                                            "@Press, "+
                                            "@CurrentID, " +
                                            "@EnergyID, " +
                                            "@PowerID, " +
                                            "@FlowID, " +
                                            "@ConsumptionID, " +
                                            "@PressUnit, @FlowUnit, " +
                                            "@Pwr, " +
                                            "@Deliver, " +
                                            "@Fep, " +
                                            "@Fcos, " +
                                            "@FkW, " +
                                            "@Ecos, " +
                                            "@Sep, " +
                                            "@Scos, " +
                                            "@SkW); ";

                oCmdSQl.Parameters.AddWithValue("@ComprID", comprID);
                oCmdSQl.Parameters.AddWithValue("@ComprTypeID", comprTypeID);
                oCmdSQl.Parameters.AddWithValue("@ComprName", comprName);
                oCmdSQl.Parameters.AddWithValue("@Manufact", manufact);
                oCmdSQl.Parameters.AddWithValue("@ManufactDescr", manufactDescr);
                oCmdSQl.Parameters.AddWithValue("@Press", press);

                oCmdSQl.Parameters.AddWithValue("@PressUnit", i32PressUnit);
                oCmdSQl.Parameters.AddWithValue("@FlowUnit", i32FlowUnit);

                // For a sensor 42 with a kilowatt unit, this sends @CurrentID 0 and @EnergyID 42.
                // For ampere or milliampere, it sends @CurrentID 42 and @EnergyID 0.
                switch (eSelectedUnitPwr1Idx)
                {
                    case E_UNIT_IDX.UNIT_IDX_AMPERE:
                    case E_UNIT_IDX.UNIT_IDX_MILLIAMPERE:
                        oCmdSQl.Parameters.AddWithValue("@CurrentID", currPwrID);
                        oCmdSQl.Parameters.AddWithValue("@EnergyID", 0);
                        break;
                    case E_UNIT_IDX.UNIT_IDX_KILOWATT:
                        oCmdSQl.Parameters.AddWithValue("@CurrentID", 0);
                        oCmdSQl.Parameters.AddWithValue("@EnergyID", currPwrID);
                        break;
                    // Any other unit, including a value that is not defined in E_UNIT_IDX, sends 0
                    // for both identifiers.
                    default:
                        oCmdSQl.Parameters.AddWithValue("@CurrentID", 0);
                        oCmdSQl.Parameters.AddWithValue("@EnergyID", 0);
                        break;
                }

                // The power, flow and consumption identifiers are passed through unchanged, unlike
                // the current/energy pair above.
                oCmdSQl.Parameters.AddWithValue("@PowerID", pwrID);
                oCmdSQl.Parameters.AddWithValue("@FlowID", flowID);
                oCmdSQl.Parameters.AddWithValue("@ConsumptionID", consID);

                oCmdSQl.Parameters.AddWithValue("@Pwr", pwr);
                oCmdSQl.Parameters.AddWithValue("@Deliver", deliver);

                oCmdSQl.Parameters.AddWithValue("@Fep", fep);
                oCmdSQl.Parameters.AddWithValue("@Fcos", fcos);
                oCmdSQl.Parameters.AddWithValue("@FkW", fkw);

                oCmdSQl.Parameters.AddWithValue("@Ecos", ecos);

                oCmdSQl.Parameters.AddWithValue("@Sep", sep);
                oCmdSQl.Parameters.AddWithValue("@Scos", scos);
                oCmdSQl.Parameters.AddWithValue("@SkW", skw);


                // Only one statement is run here, so an exception leaves this method before
                // anything else happens, and the lock is released on the way out.
                oCmdSQl.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Writes the shared compressor record through updateCompressorDB, adding a sort identifier
        /// and a one-phase flag that the type-specific methods do not send.
        /// </summary>
        public void UpdateCompressorDB(int comprID, int comprTypeID, string comprName, string manufact, string manufactDescr, double press,
            int currPwrID, int enerID, int pwrID, int flowID, int consID, int i32ComprSortID, int i32PressUnit, int i32FlowUnit, Boolean xComprOnePhase)
        {
            lock (Instance)
            {
                MySqlCommand oCmdSQL = new MySqlCommand();
                CheckDBConnection();
                oCmdSQL.Connection = _connection;

                oCmdSQL.Parameters.Clear();
                string sCmd = "CALL updateCompressorDB(@ComprID, @ComprTypeID, @ComprName, @Manufact, @ManufactDescr, @Press, "
                                + "@CurrentID, @EnergyID, @PowerID, @FlowID, @ConsumptionID, @ComprSortID, @PressUnit, @FlowUnit, @ComprOnePhase)";
                oCmdSQL.CommandText = sCmd;
                oCmdSQL.Parameters.AddWithValue("@ComprID", comprID);
                oCmdSQL.Parameters.AddWithValue("@ComprTypeID", comprTypeID);
                oCmdSQL.Parameters.AddWithValue("@ComprName", comprName);
                oCmdSQL.Parameters.AddWithValue("@Manufact", manufact);
                oCmdSQL.Parameters.AddWithValue("@ManufactDescr", manufactDescr);
                oCmdSQL.Parameters.AddWithValue("@Press", press);
                // Here currPwrID and enerID are sent exactly as given, with no unit lookup, so the
                // caller decides which of the two identifiers is set.
                oCmdSQL.Parameters.AddWithValue("@CurrentID", currPwrID);
                oCmdSQL.Parameters.AddWithValue("@EnergyID", enerID);
                oCmdSQL.Parameters.AddWithValue("@PowerID", pwrID);
                oCmdSQL.Parameters.AddWithValue("@FlowID", flowID);
                oCmdSQL.Parameters.AddWithValue("@ConsumptionID", consID);

                oCmdSQL.Parameters.AddWithValue("@ComprSortID", i32ComprSortID);


                oCmdSQL.Parameters.AddWithValue("@PressUnit", i32PressUnit);
                oCmdSQL.Parameters.AddWithValue("@FlowUnit", i32FlowUnit);

                // The Boolean is passed as it is and left for the MySQL connector to map to the
                // procedure's parameter type.
                oCmdSQL.Parameters.AddWithValue("@ComprOnePhase", xComprOnePhase);

                oCmdSQL.ExecuteNonQuery();

            }
        }


        public void UpdateCompressorType2(
            int comprID,
            int comprTypeID,
            string comprName, 
            string manufact,
            string manufactDescr,
            double press,
            int currPwrID,
            int enerID,
            int pwrID,
            int flowID, 
            int consID, 
            int i32PressUnit, int i32FlowUnit,
            double pwr,
            double deliver,
            double fep,
            double fcos,
            double fkw,
            double scos
            )
        {
            lock (Instance)
            {

                MySqlCommand oCmdSQl = new MySqlCommand();

                CheckDBConnection();
                oCmdSQl.Connection = _connection;


                oCmdSQl.Parameters.Clear();
                // This text and the parameters added below must use matching names. A placeholder
                // without a matching parameter makes the call fail when it runs.
                oCmdSQl.CommandText = "CALL UpdateCompressorType2(" +
                                            "@ComprID, "+
                                            "@ComprTypeID, "+
                                            "@ComprName, "+
                                            "@Manufact, "+
                                            "@ManufactDescr, "+
                                            "@Press, "+
                                            "@CurrentID, " +
                                            "@EnergyID, " +
                                            "@PowerID, " +
                                            "@FlowID, " +
                                            "@ConsumptionID, " +
                                            "@PressUnit, @FlowUnit, " +
                                            "@Pwr, " +
                                            "@Deliver, " +
                                            "@Fep, " +
                                            "@Fcos, " +
                                            "@FkW, " +
                                            "@Scos); ";

                oCmdSQl.Parameters.AddWithValue("@ComprID", comprID);
                oCmdSQl.Parameters.AddWithValue("@ComprTypeID", comprTypeID);
                oCmdSQl.Parameters.AddWithValue("@ComprName", comprName);
                oCmdSQl.Parameters.AddWithValue("@Manufact", manufact);
                oCmdSQl.Parameters.AddWithValue("@ManufactDescr", manufactDescr);
                oCmdSQl.Parameters.AddWithValue("@Press", press);

                // Unlike type 1, the current and energy identifiers are sent unchanged.
                oCmdSQl.Parameters.AddWithValue("@CurrentID", currPwrID);
                oCmdSQl.Parameters.AddWithValue("@EnergyID", enerID);
                oCmdSQl.Parameters.AddWithValue("@PowerID", pwrID);

                oCmdSQl.Parameters.AddWithValue("@FlowID", flowID);
                oCmdSQl.Parameters.AddWithValue("@ConsumptionID", consID);


                oCmdSQl.Parameters.AddWithValue("@PressUnit", i32PressUnit);
                oCmdSQl.Parameters.AddWithValue("@FlowUnit", i32FlowUnit);

                oCmdSQl.Parameters.AddWithValue("@Pwr", pwr);
                oCmdSQl.Parameters.AddWithValue("@Deliver", deliver);

                oCmdSQl.Parameters.AddWithValue("@Fep", fep);
                oCmdSQl.Parameters.AddWithValue("@Fcos", fcos);
                oCmdSQl.Parameters.AddWithValue("@FkW", fkw);

                oCmdSQl.Parameters.AddWithValue("@Scos", scos);


                oCmdSQl.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Saves a type 3 compressor. Alongside the base and stage values, it sends cos phi instead
        /// of delivery, plus four operating points, each given as an Ep, delivery and kW triple.
        /// </summary>
        public void UpdateCompressorType3(
            int comprID,
            int comprTypeID,
            string comprName, 
            string manufact,
            string manufactDescr,
            double press,
            int currPwrID,
            int enerID, 
            int pwrID, 
            int flowID, 
            int consID,
            int i32PressUnit, int i32FlowUnit,
            double pwr,
            double cosphi,
            double fep,
            double fcos,
            double fkw,
            double ecos,
            double sep,
            double scos,
            double skw,
            double minEp,
            double minDeliver,
            double minKw,
            double p1Ep,
            double p1Deliver,
            double p1Kw,
            double p2Ep,
            double p2Deliver,
            double p2Kw,
            double maxEp,
            double maxDeliver,
            double maxKw
            )
        {
            lock (Instance)
            {
                MySqlCommand oCmdSQl = new MySqlCommand();

                CheckDBConnection();
                oCmdSQl.Connection = _connection;


                oCmdSQl.Parameters.Clear();
                // There are 34 placeholders, one for each method argument, listed in the order the
                // procedure expects.
                oCmdSQl.CommandText = "CALL UpdateCompressorType3(" +
                                            "@ComprID, " +
                                            "@ComprTypeID, " +
                                            "@ComprName, " +
                                            "@Manufact, " +
                                            "@ManufactDescr, " +
                                            "@Press, " +
                                            "@CurrentID, " +
                                            "@EnergyID, " +
                                            "@PowerID, " +
                                            "@FlowID, " +
                                            "@ConsumptionID, " +
                                            "@PressUnit, @FlowUnit, " +
                                            "@Pwr, " +
                                            "@Cosphi, " +
                                            "@Fep, " +
                                            "@Fcos, " +
                                            "@FkW, " +
                                            "@Ecos, " +
                                            "@Sep, " +
                                            "@Scos, " +
                                            "@SkW, " +
                                            "@MinEp, " +
                                            "@MinDeliver, " +
                                            "@MinKw, " +
                                            "@P1ep, " +
                                            "@P1Deliver, " +
                                            "@p1Kw, " +
                                            "@P2ep, " +
                                            "@P2Deliver, " +
                                            "@p2Kw, " +
                                            "@MaxEp, " +
                                            "@MaxDeliver, " +
                                            "@MaxKw); ";

                oCmdSQl.Parameters.AddWithValue("@ComprID", comprID);
                oCmdSQl.Parameters.AddWithValue("@ComprTypeID", comprTypeID);
                oCmdSQl.Parameters.AddWithValue("@ComprName", comprName);
                oCmdSQl.Parameters.AddWithValue("@Manufact", manufact);
                oCmdSQl.Parameters.AddWithValue("@ManufactDescr", manufactDescr);
                oCmdSQl.Parameters.AddWithValue("@Press", press);

                oCmdSQl.Parameters.AddWithValue("@CurrentID", currPwrID);
                oCmdSQl.Parameters.AddWithValue("@EnergyID", enerID);
                oCmdSQl.Parameters.AddWithValue("@PowerID", pwrID);

                oCmdSQl.Parameters.AddWithValue("@FlowID", flowID);
                oCmdSQl.Parameters.AddWithValue("@ConsumptionID", consID);

                oCmdSQl.Parameters.AddWithValue("@PressUnit", i32PressUnit);
                oCmdSQl.Parameters.AddWithValue("@FlowUnit", i32FlowUnit);

                oCmdSQl.Parameters.AddWithValue("@Pwr", pwr);
                oCmdSQl.Parameters.AddWithValue("@Cosphi", cosphi);

                oCmdSQl.Parameters.AddWithValue("@Fep", fep);
                oCmdSQl.Parameters.AddWithValue("@Fcos", fcos);
                oCmdSQl.Parameters.AddWithValue("@FkW", fkw);

                oCmdSQl.Parameters.AddWithValue("@Ecos", ecos);

                oCmdSQl.Parameters.AddWithValue("@Sep", sep);
                oCmdSQl.Parameters.AddWithValue("@Scos", scos);
                oCmdSQl.Parameters.AddWithValue("@SkW", skw);


                // The four triples (min, P1, P2 and max) are passed unchanged. No ordering between
                // them is checked here.
                oCmdSQl.Parameters.AddWithValue("@MinEp", minEp);
                oCmdSQl.Parameters.AddWithValue("@MinDeliver", minDeliver);
                oCmdSQl.Parameters.AddWithValue("@MinKw", minKw);


                oCmdSQl.Parameters.AddWithValue("@P1ep", p1Ep);
                oCmdSQl.Parameters.AddWithValue("@P1Deliver", p1Deliver);
                oCmdSQl.Parameters.AddWithValue("@P1Kw", p1Kw);


                oCmdSQl.Parameters.AddWithValue("@P2ep", p2Ep);
                oCmdSQl.Parameters.AddWithValue("@P2Deliver", p2Deliver);
                oCmdSQl.Parameters.AddWithValue("@P2Kw", p2Kw);


                oCmdSQl.Parameters.AddWithValue("@MaxEp", maxEp);
                oCmdSQl.Parameters.AddWithValue("@MaxDeliver", maxDeliver);
                oCmdSQl.Parameters.AddWithValue("@MaxKw", maxKw);


                // Runs the single CALL. A failure propagates to the caller, and the lock is
                // released.
                oCmdSQl.ExecuteNonQuery();
            }
        }




        /// <summary>
        /// Writes the row of report, unit, leakage and tariff settings selected by i32Idx through
        /// updateSettings, passing all 30 arguments in one call.
        /// </summary>
        public void UpdateSettingsDb(
        int i32Idx,
        Boolean xUseSumOfCompressorsAsFlow,
        Boolean xUseFlowSens,
         int i32FlowSensID,
         int i32ConsumptSensID,
         Boolean xCalcLeakage,
         double dfLeakageValue,
         long i64TimeStampFirst,
         long i64TimeStampLast,
         Boolean xUseRptCover,
         Boolean xUseRptParam,
         Boolean xUseRptCumulative,
         Boolean xUseRptLoad,
         Boolean xUseSRptJournal,
         int i32RptJournalType,
         Boolean xUseRptChart,
         int i32RptChartType,

         int i32UnitPressureType,
         int i32UnitFlowType,
         int i32UnitEnergyType,
         int i32UnitConsumptionType,
         string sCurrency,
         double dfHoursPerYear,

         bool xUseDualTariff,
         long i64Tariff1Start,
         long i64Tariff1End,
         double dfTariff1Value,
         long i64Tariff2Start,
         long i64Tariff2End,
         double dfTariff2Value
         )
        {


            // The catch below only rethrows, so exceptions from the connection check or the
            // procedure reach the caller unchanged.
            try
            {

                lock (Instance)
                {


                    MySqlCommand oCmdSQL = new MySqlCommand();

                    CheckDBConnection();
                    oCmdSQL.Connection = _connection;


                    oCmdSQL.Parameters.Clear();
                    // Every one of the 30 placeholders needs a parameter with the same name below.
                    // There is no default for a missing one.
                    oCmdSQL.CommandText = "CALL updateSettings (" +
                                            "@Idx, " +
                                            "@UseSumOfCompressorsAsFlow, " +
                                            "@UseFlowSens, " +
                                            "@FlowSensID, " +
                                            "@ConsumptSensID, " +
                                            "@CalcLeakage, " +
                                            "@LeakageValue, " +
                                            "@TimeStampFirst, " +
                                            "@TimeStampLast, " +
                                            "@UseRptCover, " +
                                            "@UseRptParam, " +
                                            "@UseRptCumulative, " +
                                            "@UseRptLoad, " +
                                            "@UseSRptJournal, " +
                                            "@RptJournalType, " +
                                            "@UseRptChart, " +
                                            "@RptChartType, " +
                                            "@UnitPressure, " +
                                            "@UnitFlow, " +
                                            "@UnitEnergy, " +
                                            "@UnitConsumption, " +
                                            "@Currency, " +
                                            "@HoursPerYear, " +
                                            "@DualTariff, " +
                                            "@Tariff1Start, " +
                                            "@Tariff1End, " +
                                            "@Tariff1, " +
                                            "@Tariff2Start, " +
                                            "@Tariff2End, " +
                                            "@Tariff2 )";



                    // The arguments are sent without range checks. Timestamps are passed as 64-bit
                    // integers and the leakage and tariff values as doubles.
                    oCmdSQL.Parameters.AddWithValue("@Idx", i32Idx);
                    oCmdSQL.Parameters.AddWithValue("@UseSumOfCompressorsAsFlow", xUseSumOfCompressorsAsFlow);
                    oCmdSQL.Parameters.AddWithValue("@UseFlowSens", xUseFlowSens);
                    oCmdSQL.Parameters.AddWithValue("@FlowSensID", i32FlowSensID);
                    oCmdSQL.Parameters.AddWithValue("@ConsumptSensID", i32ConsumptSensID);

                    oCmdSQL.Parameters.AddWithValue("@CalcLeakage", xCalcLeakage);

                    oCmdSQL.Parameters.AddWithValue("@LeakageValue", dfLeakageValue);
                    oCmdSQL.Parameters.AddWithValue("@TimeStampFirst", i64TimeStampFirst);
                    oCmdSQL.Parameters.AddWithValue("@TimeStampLast", i64TimeStampLast);

                    oCmdSQL.Parameters.AddWithValue("@UseRptCover", xUseRptCover);
                    oCmdSQL.Parameters.AddWithValue("@UseRptParam", xUseRptParam);
                    oCmdSQL.Parameters.AddWithValue("@UseRptCumulative", xUseRptCumulative);
                    oCmdSQL.Parameters.AddWithValue("@UseRptLoad", xUseRptLoad);
                    oCmdSQL.Parameters.AddWithValue("@UseSRptJournal", xUseSRptJournal);
                    oCmdSQL.Parameters.AddWithValue("@RptJournalType", i32RptJournalType);
                    oCmdSQL.Parameters.AddWithValue("@UseRptChart", xUseRptChart);
                    oCmdSQL.Parameters.AddWithValue("@RptChartType", i32RptChartType);

                    oCmdSQL.Parameters.AddWithValue("@UnitPressure", i32UnitPressureType);
                    oCmdSQL.Parameters.AddWithValue("@UnitFlow", i32UnitFlowType);
                    oCmdSQL.Parameters.AddWithValue("@UnitEnergy", i32UnitEnergyType);
                    oCmdSQL.Parameters.AddWithValue("@UnitConsumption", i32UnitConsumptionType);
                    oCmdSQL.Parameters.AddWithValue("@Currency", sCurrency);
                    oCmdSQL.Parameters.AddWithValue("@HoursPerYear", dfHoursPerYear);


                    // Both tariff windows are always sent, even when xUseDualTariff is false. Any
                    // use of them is left to the procedure.
                    oCmdSQL.Parameters.AddWithValue("@DualTariff", xUseDualTariff);
                    oCmdSQL.Parameters.AddWithValue("@Tariff1Start", i64Tariff1Start);
                    oCmdSQL.Parameters.AddWithValue("@Tariff1End", i64Tariff1End);
                    oCmdSQL.Parameters.AddWithValue("@Tariff1", dfTariff1Value);


                    oCmdSQL.Parameters.AddWithValue("@Tariff2Start", i64Tariff2Start);
                    oCmdSQL.Parameters.AddWithValue("@Tariff2End", i64Tariff2End);
                    oCmdSQL.Parameters.AddWithValue("@Tariff2", dfTariff2Value);


                    oCmdSQL.ExecuteNonQuery();

                }

            }
            catch
            {
                // A bare throw keeps the original stack trace.
                throw;
            }
        }
    }
}
