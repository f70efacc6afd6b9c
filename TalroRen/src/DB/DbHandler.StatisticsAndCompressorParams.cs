/*
 * Reads statistics, analysis, configuration and compressor data from MySQL and returns it as
 * DataTables, strings or integers. Every method follows the same path: lock Instance, call
 * CheckDBConnection, bind a new MySqlCommand to the shared _connection, fill a DataTable through a
 * MySqlDataAdapter, then return the table or one cell from it. Most single-value readers accept a
 * result only when it has exactly one row and one column, and otherwise fall back to an empty
 * string or 0. Several methods show any exception in a Windows Forms message box and then rethrow
 * it; the rest rethrow silently or have no try block.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using System.Windows.Forms;

namespace DB
{
    /// <summary>
    /// MySQL 介面
    /// </summary>
    public partial class DbHandler : IDisposable
    {
        /// <summary>
        /// Gets the statistic data.
        /// </summary>
        public DataTable GetStatisticData()
        {
            // The catch only rethrows with a bare throw, so the caller gets the original exception
            // and stack trace, and nothing is shown or logged here.
            try
            {
                // Every method in this file locks Instance before touching _connection. While they
                // share that object, only one of these queries uses the connection at a time,
                // which matters because a MySQL connection serves one open reader at a time.
                lock (Instance)
                {
                    var cmd = new MySqlCommand();
                    var msda = new MySqlDataAdapter();
                    // CheckDBConnection runs inside the lock and before the command is bound, so
                    // no other caller of these methods can act on _connection between that call
                    // and the query.
                    CheckDBConnection();
                    cmd.Connection = _connection;

                    // The whole table is read with no filter and no ORDER BY, so row order is
                    // whatever the server returns.
                    cmd.CommandText = "SELECT * from statistics;";
                    msda = new MySqlDataAdapter(cmd);
                    var dt = new DataTable();
                    // If _connection is closed, Fill opens it and closes it again afterwards; if
                    // it is already open, it stays open. The columns and their names come straight
                    // from the server's result schema.
                    msda.Fill(dt);

                    return dt;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Gets the analysis data.
        /// </summary>
        public DataTable GetAnalysisData()
        {
            try
            {
                // Same locked read as GetStatisticData, aimed at the analysis table.
                lock (Instance)
                {
                    var cmd = new MySqlCommand();
                    var msda = new MySqlDataAdapter();
                    CheckDBConnection();
                    cmd.Connection = _connection;

                    // A missing table or a lost connection surfaces as an exception that the catch
                    // below passes on unchanged.
                    cmd.CommandText = "SELECT * FROM `analysis`;";
                    msda = new MySqlDataAdapter(cmd);
                    var dt = new DataTable();
                    msda.Fill(dt);

                    return dt;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// get config parameter
        /// </summary>
        /// <param name="sParam">The s parameter.</param>
        /// <returns></returns>
        public string GetConfigParam(string sParam)
        {
            // There is no try block here, so any exception from CheckDBConnection or Fill reaches
            // the caller directly, without a message box.
            lock (Instance)
            {
                var cmd = new MySqlCommand();
                var msda = new MySqlDataAdapter();
                CheckDBConnection();
                cmd.Connection = _connection;
                cmd.Parameters.Clear();

                // The parameter is matched with LIKE, not =, so % and _ in sParam act as
                // wildcards, and the comparison follows the column's collation.
                cmd.CommandText = "SELECT `value` FROM `config` WHERE `config`.`param` LIKE @ParamName;";

                // sParam is sent as a bound value, not spliced into the SQL text, so quotes in it
                // cannot change the statement.
                cmd.Parameters.AddWithValue("@ParamName", sParam);
                msda = new MySqlDataAdapter(cmd);
                var dt = new DataTable();
                msda.Fill(dt);
                var sValue = string.Empty;
                // Any result other than exactly one match gives the empty string. No match, or a
                // pattern such as "a%" that hits two params, both return "", just as a stored
                // empty value does, so callers cannot tell these cases apart. A NULL value also
                // becomes "", because DBNull converts to an empty string.
                if (dt.Rows.Count == 1 && dt.Columns.Count == 1)
                {
                    //All rows and one column has value, if not use default
                    sValue = dt.Rows[0][0].ToString();
                }
                return sValue;
            }
        }

        /// <summary>
        /// Get caa cover parameter
        /// </summary>
        /// <param name="sParam">parameter</param>
        /// <returns></returns>
        public string GetCaaCoverParam(string sParam)
        {
            // Like GetConfigParam, this has no try block, and errors propagate without a message
            // box.
            lock (Instance)
            {
                var cmd = new MySqlCommand();
                var msda = new MySqlDataAdapter();
                CheckDBConnection();
                cmd.Connection = _connection;
                cmd.Parameters.Clear();

                // Same lookup as GetConfigParam, but against the caa_cover table; LIKE wildcards
                // apply the same way.
                cmd.CommandText = "SELECT `value` FROM `caa_cover` WHERE `caa_cover`.`param` LIKE @ParamName;";

                cmd.Parameters.AddWithValue("@ParamName", sParam);
                msda = new MySqlDataAdapter(cmd);
                var dt = new DataTable();
                msda.Fill(dt);
                var sValue = string.Empty;
                // The one-row, one-column rule means an ambiguous or missing param yields ""
                // rather than an exception.
                if (dt.Rows.Count == 1 && dt.Columns.Count == 1) {
                    //All rows and one column has value, if not use default
                    sValue = dt.Rows[0][0].ToString();
                }

                return sValue;
            }
        }

        /// <summary>
        /// get config parameter
        /// </summary>
        /// <param name="sDb">The s database.</param>
        /// <param name="sParam">The s parameter.</param>
        /// <returns></returns>
        public string GetConfigParam(string sDb, string sParam)
        {
            lock (Instance)
            {
                var cmd = new MySqlCommand();
                var msda = new MySqlDataAdapter();
                CheckDBConnection();
                cmd.Connection = _connection;
                cmd.Parameters.Clear();

                // Database names cannot be bound as parameters, so sDb is spliced into the text.
                // Doubling each backtick keeps it inside the quoted identifier; for example my`db
                // becomes `my``db`. A null sDb is treated as an empty string before escaping.
                var sDbEscaped = (sDb ?? string.Empty).Replace("`", "``");
                // Qualifying config with that database lets this query read another schema over
                // the same connection, as long as the connection's user may access it.
                cmd.CommandText = "SELECT `value` FROM `" + sDbEscaped + "`.`config` WHERE `param` LIKE @ParamName;";

                cmd.Parameters.AddWithValue("@ParamName", sParam);
                msda = new MySqlDataAdapter(cmd);
                var dt = new DataTable();
                msda.Fill(dt);
                var sValue = string.Empty;
                // The one-row, one-column rule and the empty-string fallback are the same as in
                // the single-argument overload.
                if (dt.Rows.Count == 1 && dt.Columns.Count == 1)
                {
                    //All rows and one column has value, if not use default
                    sValue = dt.Rows[0][0].ToString();
                }
                return sValue;
            }
        }

        /// <summary>
        /// get properties settings of series
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetStackedAreas()
        {
            try
            {
                // Lock and connection handling are the same as in every other reader in this file.
                lock (Instance)
                {
                    var cmd = new MySqlCommand();
                    var msda = new MySqlDataAdapter();
                    CheckDBConnection();
                    cmd.Connection = _connection;

                    // Only rows with both ShowAverage and ShowStackedArea equal to '1' are
                    // returned, and the result holds just the one ValueID column.
                    cmd.CommandText = "SELECT `ValueID` as ValueID FROM `seriesprop` WHERE `ShowAverage` = '1' AND `seriesprop`.`ShowStackedArea` = '1';";
                    msda = new MySqlDataAdapter(cmd);
                    var dt = new DataTable();
                    msda.Fill(dt);

                    return dt;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Get Unit Descriptions from value
        /// </summary>
        /// <param name="i32ValueID"></param>
        /// <returns></returns>
        public DataTable GetUnitValues(int i32ValueID)
        {
            try
            {
                // The value ID is bound as a parameter, unlike the list-based compressor readers
                // further down, which splice IDs into the text.
                lock (Instance)
                {
                    var cmd = new MySqlCommand();
                    var msda = new MySqlDataAdapter();
                    CheckDBConnection();
                    cmd.Connection = _connection;

                    // Every column of the value row is returned. An unknown ID gives a table with
                    // those columns and no rows.
                    cmd.CommandText = "SELECT * FROM `value` WHERE `ValueID` = @valueID ;";
                    cmd.Parameters.AddWithValue("@valueID", i32ValueID);
                    msda = new MySqlDataAdapter(cmd);
                    var dt = new DataTable();
                    msda.Fill(dt);

                    return dt;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Gets the chname.
        /// </summary>
        ///<returns></returns>
        public string GetChname(int i32ValueID)
        {
            try
            {
                lock (Instance)
                {
                    var cmd = new MySqlCommand();
                    var msda = new MySqlDataAdapter();
                    CheckDBConnection();
                    cmd.Connection = _connection;

                    cmd.CommandText = "SELECT `chname` as chname FROM `value` WHERE `ValueID` = @valueID ;";
                    cmd.Parameters.AddWithValue("@valueID", i32ValueID);
                    msda = new MySqlDataAdapter(cmd);
                    var dt = new DataTable();
                    msda.Fill(dt);
                    var chName = string.Empty;
                    // A missing ID and a NULL chname both end as "", because DBNull converts to an
                    // empty string.
                    if (dt.Rows.Count == 1 && dt.Columns.Count == 1)
                    {
                        //All rows and one column has value, if not use default
                        chName = dt.Rows[0][0].ToString();
                    }
                    return chName;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Get compressor with a ComprID
        /// </summary>
        /// <param name="i32ComprID">The compressor identifier.</param>
        /// <returns></returns>
        public DataTable GetComprValue(int i32ComprID)
        {
            try
            {
                // The DataTable is created before CheckDBConnection, but it is only filled once
                // the command is bound.
                lock (Instance)
                {
                    var cmd = new MySqlCommand();
                    var msda = new MySqlDataAdapter();
                    var dt = new DataTable();
                    CheckDBConnection();
                    cmd.Connection = _connection;

                    // ComprTypeID is selected twice, as TypeID and as ParamID, so those two
                    // columns always hold the same value. The compressor's own key is exposed as
                    // ID.
                    cmd.CommandText = "SELECT  `ComprID` as ID, `ComprTypeID` as TypeID, `ComprTypeDescr` as Name, `ComprManufact` as Manufact, `ComprManufactDescr` as manufactDescr, "
                                        + "`ComprPress` as Press, `ComprTypeID` as ParamID, `ComprCurrentID` as CurrentID,`ComprEnergyID` as EnergyID,`ComprPowerID` as PowerID,"
                                        + "`ComprFlowID` as FlowID,`ComprConsumptionID` as ConsumptionID, `AreaID` as AreaID "
                                        + "FROM `compressor`  WHERE `ComprID` =@comprID ;";
                    // An unknown ComprID yields a table with these aliased columns and no rows.
                    cmd.Parameters.AddWithValue("@comprID", i32ComprID);
                    msda = new MySqlDataAdapter(cmd);
                    msda.Fill(dt);

                    return dt;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Get compressor type1 Performance
        /// </summary>
        /// <returns></returns>
        public DataTable GetCompr_Para_Type1_for_AnalysisCAA()
        {
            try
            {
                lock (Instance)
                {
                    var cmd = new MySqlCommand();
                    var msda = new MySqlDataAdapter();
                    var dt = new DataTable();
                    CheckDBConnection();
                    cmd.Connection = _connection;

                    // SELECT * over the join gives two ComprID columns. The data adapter keeps the
                    // first as ComprID and renames the second (ComprID1); both hold equal values
                    // because of the join condition. The inner join leaves out compressors that
                    // have no compr_para_type1 row.
                    cmd.CommandText = "SELECT * FROM `compressor` JOIN `compr_para_type1` ON `compr_para_type1`.`ComprID` = `compressor`.`ComprID`;";
                    msda = new MySqlDataAdapter(cmd);
                    msda.Fill(dt);
                    return dt;
                }
            }
            catch (Exception ex)
            {
                // The catch sits outside the lock block, so the lock is already released when this
                // modal box appears. The box blocks the calling thread until it is closed, and
                // then the original exception is rethrown.
                MessageBox.Show(ex.ToString());
                throw;
            }
        }

        /// <summary>
        /// Runs the same join as the parameterless overload and returns a newly filled table.
        /// </summary>
        public DataTable GetCompr_Para_Type1_for_AnalysisCAA(DataTable dt)
        {
            try
            {
                lock (Instance)
                {
                    var cmd = new MySqlCommand();
                    var msda = new MySqlDataAdapter();
                    var resultDt = new DataTable();
                    CheckDBConnection();
                    cmd.Connection = _connection;

                    cmd.CommandText = "SELECT * FROM `compressor` JOIN `compr_para_type1` ON `compr_para_type1`.`ComprID` = `compressor`.`ComprID`;";
                    msda = new MySqlDataAdapter(cmd);
                    msda.Fill(resultDt);
                    return resultDt;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                throw;
            }
        }

        /// <summary>
        /// Get compressor type1 Performance with no AreaID
        /// </summary>
        /// <returns></returns>
        public DataTable GetCompr_Type1_Params_for_AnalysisCAA(System.Collections.Generic.List<int> lType1)
        {
            // One table collects the rows for every ID: each Fill appends to type1Dt, and the
            // first Fill defines its columns.
            var type1Dt = new DataTable();
            try
            {
                lock (Instance)
                {
                    // One query runs per ID, with the lock held for the whole loop. An empty list
                    // returns a table with no columns and no rows. A repeated ID adds its rows
                    // again, and an ID with no type-1 row adds nothing.
                    foreach (var li in lType1)
                    {
                        var cmd = new MySqlCommand();
                        var msda = new MySqlDataAdapter();
                        CheckDBConnection();
                        cmd.Connection = _connection;

                        // li is an int, so its decimal text goes straight into the ON clause; with
                        // an inner join this acts as a filter on ComprID.
                        cmd.CommandText = "SELECT * FROM `compressor` JOIN `compr_para_type1` ON `compr_para_type1`.`ComprID` = `compressor`.`ComprID`"
                                          + " AND `compr_para_type1`.`ComprID` = " + li + ";";
                        msda = new MySqlDataAdapter(cmd);
                        // If a query fails partway through, the rows already gathered are lost,
                        // because the exception leaves the method before type1Dt is returned.
                        msda.Fill(type1Dt);
                    }
                    return type1Dt;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                throw;
            }
        }


        /// <summary>
        /// Get compressor type2 Performance with no AreaID
        /// </summary>
        /// <returns></returns>
        public DataTable GetCompr_Type2_Params_for_AnalysisCAA(System.Collections.Generic.List<int> lType2ID)
        {
            var type2Dt = new DataTable();
            try
            {
                lock (Instance)
                {
                    // Same per-ID loop as the type-1 variant, against compr_para_type2. Rows
                    // accumulate in type2Dt in the order of the list.
                    foreach (var li in lType2ID)
                    {
                        var cmd = new MySqlCommand();
                        var msda = new MySqlDataAdapter();
                        CheckDBConnection();
                        cmd.Connection = _connection;

                        // The ID text is appended to the ON clause, which restricts the inner join
                        // to that one compressor.
                        cmd.CommandText = "SELECT * FROM `compressor` JOIN `compr_para_type2` ON `compr_para_type2`.`ComprID` = `compressor`.`ComprID`"
                                          + " AND `compr_para_type2`.`ComprID` = " + li + ";";
                        msda = new MySqlDataAdapter(cmd);
                        msda.Fill(type2Dt);
                    }
                    return type2Dt;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                throw;
            }
        }

        /// <summary>
        /// Gets the compr type 3 parameters for analysis caa.
        /// </summary>
        /// <returns></returns>
        public DataTable GetCompr_Type3_Params_for_AnalysisCAA(System.Collections.Generic.List<int> lType3ID)
        {
            var type3Dt = new DataTable();
            try
            {
                lock (Instance)
                {
                    // Same per-ID loop against compr_para_type3. An empty list again gives a table
                    // without columns.
                    foreach (var li in lType3ID)
                    {
                        var cmd = new MySqlCommand();
                        var msda = new MySqlDataAdapter();
                        CheckDBConnection();
                        cmd.Connection = _connection;

                        cmd.CommandText = "SELECT * FROM `compressor` JOIN `compr_para_type3` ON `compr_para_type3`.`ComprID` = `compressor`.`ComprID`"
                                          + " AND `compr_para_type3`.`ComprID` = " + li + ";";
                        msda = new MySqlDataAdapter(cmd);
                        msda.Fill(type3Dt);
                    }
                    return type3Dt;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                throw;
            }
        }

        /// <summary>
        /// Get compressor type2 Performance
        /// </summary>
        /// <returns></returns>
        public DataTable GetCompr_Para_Type2_for_AnalysisCAA()
        {
            try
            {
                lock (Instance)
                {
                    var cmd = new MySqlCommand();
                    var msda = new MySqlDataAdapter();
                    var dt = new DataTable();
                    CheckDBConnection();
                    cmd.Connection = _connection;

                    // The inner join returns only compressors that have a compr_para_type2 row.
                    // Unlike the type-1 and type-3 readers, a failure here shows no message box.
                    cmd.CommandText = "SELECT * FROM `compressor` JOIN `compr_para_type2` ON `compr_para_type2`.`ComprID` = `compressor`.`ComprID`;";
                    msda = new MySqlDataAdapter(cmd);
                    msda.Fill(dt);

                    return dt;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Get compressor type3 Performance
        /// </summary>
        /// <returns></returns>
        public DataTable GetCompr_Para_Type3_for_AnalysisCAA()
        {
            try
            {
                lock (Instance)
                {
                    var cmd = new MySqlCommand();
                    var msda = new MySqlDataAdapter();
                    var dt = new DataTable();
                    CheckDBConnection();
                    cmd.Connection = _connection;

                    // Same SELECT * join as the type-1 reader, so the duplicate ComprID column is
                    // renamed the same way.
                    cmd.CommandText = "SELECT * FROM `compressor` JOIN `compr_para_type3` ON `compr_para_type3`.`ComprID` = `compressor`.`ComprID`;";
                    msda = new MySqlDataAdapter(cmd);
                    msda.Fill(dt);

                    return dt;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                throw;
            }
        }

        /// <summary>
        /// Get compressor type1 Performance
        /// </summary>
        /// <returns></returns>
        public DataTable GetCompr_Para_Type1()
        {
            try
            {
                lock (Instance)
                {
                    var cmd = new MySqlCommand();
                    var msda = new MySqlDataAdapter();
                    var dt = new DataTable();
                    CheckDBConnection();
                    cmd.Connection = _connection;

                    // The aliases matter to callers: compressor.ComprID comes back as ID, while
                    // ComprTypeID is named ComprID, so reading the ComprID column gives the type
                    // ID. The compr_para_type1 fields arrive under short aliases such as Fep, Fcos
                    // and SkW, and callers must use those names.
                    cmd.CommandText = "SELECT  `compressor`.`ComprID` as ID,`compressor`.`ComprTypeID` as ComprID,`compressor`.`ComprTypeDescr` as Name,`compressor`.`ComprManufact` as Manufact,`compressor`.`ComprManufactDescr` as ManufactDescr,`compressor`.`ComprPress` as Press,`compressor`.`ComprCurrentID` as CurrentID,`compressor`.`ComprEnergyID` as EnergyID,`compressor`.`ComprPowerID` as PowerID,`compressor`.`ComprFlowID` as FlowID,`compressor`.`ComprConsumptionID` as ConsumptionID,`compressor`.`AreaID` as AreaID,`compressor`.`ComprSortID` as SortID, `compressor`.`ComprPressUnit` as PressUnit, `compressor`.`ComprFlowUnit` as FlowUnit, `compressor`.`ComprOnePhase` as OnePhase, "
                                    + "`compr_para_type1`.`ComprPwr` as Pwr, `compr_para_type1`.`ComprDelivery` as Deliver, `compr_para_type1`.`Full_elec_pow` as Fep, `compr_para_type1`.`Full_cosphi` as Fcos, `compr_para_type1`.`Full_kw` as FkW, `compr_para_type1`.`Empty_cosphi` as Ecos, `compr_para_type1`.`Stop_elec_pow` as Sep, `compr_para_type1`.`Stop_cosphi` as Scos, `compr_para_type1`.`Stop_kw` as SkW "
                                    + "FROM `compressor` JOIN `compr_para_type1` ON `compressor`.`ComprID` = `compr_para_type1`.`ComprID`;";
                    msda = new MySqlDataAdapter(cmd);
                    msda.Fill(dt);

                    return dt;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                throw;
            }
        }

        /// <summary>
        /// Get compressor type2 Performance
        /// </summary>
        /// <returns></returns>
        public DataTable GetCompr_Para_Type2()
        {
            try
            {
                lock (Instance)
                {
                    var cmd = new MySqlCommand();
                    var msda = new MySqlDataAdapter();
                    var dt = new DataTable();
                    CheckDBConnection();
                    cmd.Connection = _connection;

                    // Same compressor columns and aliases as GetCompr_Para_Type1, but
                    // compr_para_type2 contributes fewer fields. This result has no Ecos, Sep or
                    // SkW columns, so code that reads them by name must know which type it holds.
                    cmd.CommandText = "SELECT  `compressor`.`ComprID` as ID,`compressor`.`ComprTypeID` as ComprID,`compressor`.`ComprTypeDescr` as Name,`compressor`.`ComprManufact` as Manufact,`compressor`.`ComprManufactDescr` as ManufactDescr,`compressor`.`ComprPress` as Press,`compressor`.`ComprCurrentID` as CurrentID,`compressor`.`ComprEnergyID` as EnergyID,`compressor`.`ComprPowerID` as PowerID,`compressor`.`ComprFlowID` as FlowID,`compressor`.`ComprConsumptionID` as ConsumptionID,`compressor`.`AreaID` as AreaID,`compressor`.`ComprSortID` as SortID, `compressor`.`ComprPressUnit` as PressUnit, `compressor`.`ComprFlowUnit` as FlowUnit, `compressor`.`ComprOnePhase` as OnePhase, "
                                    + "`compr_para_type2`.`ComprPwr` as Pwr, `compr_para_type2`.`ComprDelivery` as Deliver, `compr_para_type2`.`Full_elec_pow` as Fep, `compr_para_type2`.`Full_cosphi` as Fcos, `compr_para_type2`.`Full_kw` as FkW, `compr_para_type2`.`Stop_cosphi` as Scos "
                                    + "FROM `compressor` JOIN `compr_para_type2` ON `compressor`.`ComprID`=`compr_para_type2`.`ComprID` ;";
                    msda = new MySqlDataAdapter(cmd);
                    msda.Fill(dt);

                    return dt;
                }
            }
            catch (Exception)
            {
                // Errors here are rethrown without a message box, unlike its type-1 and type-3
                // counterparts.
                throw;
            }
        }

        /// <summary>
        /// Get compressor type3 Performance
        /// </summary>
        /// <returns></returns>
        public DataTable GetCompr_Para_Type3()
        {
            try
            {
                lock (Instance)
                {
                    var cmd = new MySqlCommand();
                    var msda = new MySqlDataAdapter();
                    var dt = new DataTable();
                    CheckDBConnection();
                    cmd.Connection = _connection;

                    // Type-3 rows add CosPhi plus Min, P1, P2 and Max groups of elec_pow, deliver
                    // and kw columns. There is no plain Deliver column; delivery appears only as
                    // MinDeliver, P1Deliver, P2Deliver and MaxDeliver.
                    cmd.CommandText = "SELECT `compressor`.`ComprID` as ID,`compressor`.`ComprTypeID` as ComprID,`compressor`.`ComprTypeDescr` as Name,`compressor`.`ComprManufact` as Manufact,`compressor`.`ComprManufactDescr` as ManufactDescr,`compressor`.`ComprPress` as Press,`compressor`.`ComprCurrentID` as CurrentID,`compressor`.`ComprEnergyID` as EnergyID,`compressor`.`ComprPowerID` as PowerID,`compressor`.`ComprFlowID` as FlowID,`compressor`.`ComprConsumptionID` as ConsumptionID,`compressor`.`AreaID` as AreaID,`compressor`.`ComprSortID` as SortID, `compressor`.`ComprPressUnit` as PressUnit, `compressor`.`ComprFlowUnit` as FlowUnit, `compressor`.`ComprOnePhase` as OnePhase, "
                                    + "`compr_para_type3`.`ComprPwr` as Pwr, `compr_para_type3`.`ComprCosPhi` as CosPhi, `compr_para_type3`.`Full_elec_pow` as Fep, `compr_para_type3`.`Full_cosphi` as Fcos, `compr_para_type3`.`Full_kw` as FkW, `compr_para_type3`.`Empty_cosphi` as Ecos, `compr_para_type3`.`Stop_elec_pow` as Sep, `compr_para_type3`.`Stop_cosphi` as Scos, `compr_para_type3`.`Stop_kw` as SkW, `compr_para_type3`.`Min_elec_pow` as MinEp, `compr_para_type3`.`Min_deliver` as MinDeliver, `compr_para_type3`.`Min_kw` as MinKw, `compr_para_type3`.`P1_elec_pow` as P1ep, `compr_para_type3`.`P1_deliver` as P1Deliver, `compr_para_type3`.`P1_kw` as P1Kw, `compr_para_type3`.`P2_elec_pow` as P2ep, `compr_para_type3`.`P2_deliver` as P2Deliver, `compr_para_type3`.`P2_kw` as P2Kw, `compr_para_type3`.`Max_elec_pow` as MaxEp, `compr_para_type3`.`Max_deliver` as MaxDeliver, `compr_para_type3`.`Max_kw` as MaxKw "
                                    + "FROM `compressor` JOIN `compr_para_type3` ON `compressor`.`ComprID`=`compr_para_type3`.`ComprID` ;";
                    msda = new MySqlDataAdapter(cmd);
                    msda.Fill(dt);

                    return dt;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                throw;
            }
        }

        /// <summary>
        /// Gets the compr para start end.
        /// </summary>
        /// <param name="i32ValueID">The i32 value identifier.</param>
        /// <param name="dStart">The dl start.</param>
        /// <param name="dEnd">The dl end.</param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public int GetComprParaTimespanStartEnd(int i32ValueID, double dStart, double dEnd, DateTime start, DateTime end)
        {
            try
            {
                lock (Instance)
                {
                    var cmd = new MySqlCommand();
                    var msda = new MySqlDataAdapter();
                    var dt = new DataTable();
                    var dValue = 0;
                    CheckDBConnection();
                    cmd.Connection = _connection;

                    // Both ranges are inclusive: a sample counts when dStart <= value <= dEnd and
                    // start <= timestamp <= end. For example, with dStart 6 and dEnd 8, a value of
                    // exactly 8 is counted.
                    cmd.CommandText = "select count(`data`.`timestamp`) as timestamp from `data` where `data`.`valueID`=@valueID " +
                                      "AND `data`.`value` >= @start AND `data`.`value` <= @end " +
                                      "AND `data`.`timestamp` >= @startTime AND `data`.`timestamp` <= @endTime ; ";
                    cmd.Parameters.AddWithValue("@valueID", i32ValueID);
                    cmd.Parameters.AddWithValue("@start", dStart);
                    cmd.Parameters.AddWithValue("@end", dEnd);
                    // Timestamps are compared as DateTime.Ticks (100-nanosecond units since
                    // 0001-01-01), so the timestamp column must hold ticks. Ticks ignores
                    // DateTime.Kind, so local and UTC values are compared as given, with no
                    // conversion.
                    cmd.Parameters.AddWithValue("@startTime", start.Ticks);
                    cmd.Parameters.AddWithValue("@endTime", end.Ticks);
                    msda = new MySqlDataAdapter(cmd);
                    msda.Fill(dt);

                    // COUNT without GROUP BY always returns one row, so this check passes whenever
                    // the query succeeds.
                    if (dt.Rows.Count == 1 && dt.Columns.Count == 1)
                    {
                        // The server returns the count as a 64-bit integer; Convert.ToInt32
                        // narrows it and throws OverflowException above int.MaxValue.
                        dValue = Convert.ToInt32(dt.Rows[0][0]);
                    }

                    return dValue;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                throw;
            }
        }

        /// <summary>
        /// Gets the unit.
        /// Siehe Datenbank Tabelle `unit`
        /// </summary>
        /// <param name="valueID">The value identifier.</param>
        /// <returns></returns>
        public int GetUnit(int valueID)
        {
            try
            {
                lock (Instance)
                {
                    var cmd = new MySqlCommand();
                    var msda = new MySqlDataAdapter();
                    var iUnit = 0;
                    var dt = new DataTable();
                    CheckDBConnection();
                    cmd.Connection = _connection;

                    // Only the unit column is fetched, aliased unitID, so the one-column check
                    // below holds.
                    cmd.CommandText = "SELECT `unit` as unitID FROM `value` WHERE `ValueID`=@valueID ;";
                    cmd.Parameters.AddWithValue("@valueID", valueID);
                    msda = new MySqlDataAdapter(cmd);
                    msda.Fill(dt);
                    if (dt.Rows.Count == 1 && dt.Columns.Count == 1)
                    {
                        // An unknown ID returns 0. A NULL unit makes Convert.ToInt32 throw
                        // InvalidCastException, which the catch below shows and rethrows.
                        iUnit = Convert.ToInt32(dt.Rows[0][0]);
                    }
                    return iUnit;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                throw;
            }
        }

        /// <summary>
        /// Gets the pointpos.
        /// </summary>
        /// <param name="valueID">The value identifier.</param>
        /// <returns></returns>
        public int GetPointpos(int valueID)
        {
            try
            {
                lock (Instance)
                {
                    var cmd = new MySqlCommand();
                    var msda = new MySqlDataAdapter();
                    var iPointpos = 0;
                    var dt = new DataTable();
                    CheckDBConnection();
                    cmd.Connection = _connection;

                    // The missing space before FROM still parses, because the closing backtick
                    // ends the identifier.
                    cmd.CommandText = "SELECT `pointpos`FROM `value` WHERE `ValueID`=@valueID ;";
                    cmd.Parameters.AddWithValue("@valueID", valueID);
                    msda = new MySqlDataAdapter(cmd);
                    msda.Fill(dt);
                    if (dt.Rows.Count == 1 && dt.Columns.Count == 1)
                    {
                        // Same fallback as GetUnit: 0 when the ID is missing, and
                        // InvalidCastException when pointpos is NULL.
                        iPointpos = Convert.ToInt32(dt.Rows[0][0]);
                    }
                    return iPointpos;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                throw;
            }
        }

        /// <summary>
        /// Gets the unit description.
        /// </summary>
        /// <param name="valueID">The value identifier.</param>
        /// <returns></returns>
        public string GetUnitDescription(int valueID)
        {
            var sUnitDescription = "";
            try
            {
                lock (Instance)
                {
                    var cmd = new MySqlCommand();
                    var msda = new MySqlDataAdapter();
                    var dt = new DataTable();
                    CheckDBConnection();
                    cmd.Connection = _connection;

                    // Three columns are read here, so the check below tests only the row count and
                    // reads each field by name.
                    cmd.CommandText = "SELECT `unitnam`, `name`, `chname` FROM `value` WHERE `ValueID`=@valueID ;";
                    cmd.Parameters.AddWithValue("@valueID", valueID);
                    msda = new MySqlDataAdapter(cmd);
                    msda.Fill(dt);
                    if (dt.Rows.Count == 1)
                    {
                        // With name "Flow", chname "K1" and unitnam "m3/min", the result is "Flow
                        // K1 [m3/min]". A NULL field adds nothing, because DBNull converts to an
                        // empty string, so the spaces and brackets still appear, as in "Flow K1
                        // []".
                        sUnitDescription = dt.Rows[0]["name"] + " " + dt.Rows[0]["chname"] + " [" + dt.Rows[0]["unitnam"] + "]";
                    }
                    return sUnitDescription;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                throw;
            }
        }

        /// <summary>
        /// Gets the analysis caa data.
        /// </summary>
        public DataTable GetAnalysisCAAData()
        {
            try
            {
                lock (Instance)
                {
                    var cmd = new MySqlCommand();
                    var msda = new MySqlDataAdapter();
                    CheckDBConnection();
                    cmd.Connection = _connection;

                    // The whole analysis_caa table is returned, unfiltered and unordered, with no
                    // message box on failure.
                    cmd.CommandText = "SELECT * FROM `analysis_caa`;";
                    msda = new MySqlDataAdapter(cmd);
                    var dt = new DataTable();
                    msda.Fill(dt);

                    return dt;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Gets the data of a value ordered by timestamp.
        /// </summary>
        /// <param name="i32ValueID">The value identifier.</param>
        /// <returns></returns>
        public DataTable GetData(int i32ValueID)
        {
            try
            {
                lock (Instance)
                {
                    var cmd = new MySqlCommand();
                    var msda = new MySqlDataAdapter();
                    CheckDBConnection();
                    cmd.Connection = _connection;

                    // Rows come back sorted by ascending timestamp, and the whole series for the
                    // value is loaded into memory at once. An unknown valueID gives an empty table
                    // that still has the data columns.
                    cmd.CommandText = "SELECT * FROM `data` WHERE `data`.`valueID`=@valueID ORDER BY `data`.`timestamp`;";
                    cmd.Parameters.AddWithValue("@valueID", i32ValueID);
                    msda = new MySqlDataAdapter(cmd);
                    var dt = new DataTable();
                    msda.Fill(dt);

                    return dt;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
