/*
 * Builds a CSV export of recorded channel values for a user-chosen time span. On load it fills a
 * grid with one checkable row per Modbus device value and compressor value, pre-sets the date
 * pickers from stored database timestamps, and fills the format combo boxes. On export, ViewHelper
 * supplies a table of timestamps; SetCsvDataSource adds one column per checked channel and fills
 * it by linear interpolation of database samples. PrintCsvFile then writes the table as
 * semicolon-separated text, using the date format and decimal separator chosen in the combo boxes.
 * _start and _end are set by the export click and read by every later export step, so that click
 * must run first.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DB;
using TalroRen.Tabular;
using Compressor;
using Modbus;
using System.Collections.Generic;
using System.IO;
using System.ComponentModel;

namespace TalroRen
{
    public partial class ExportDataRaw : BasicDll.Model.RestorableForm
    {
        /// <summary>
        /// Ordinals of the grid table's columns. SetColumns, UpdateGridControl and SetCsvDataSource
        /// read cells by these positions, so this order must match the order in which the columns
        /// are created.
        /// </summary>
        enum E_EX_COLMNS { Checkbox = 0, Devicename, Chname , DeviceID ,ValueID}
        /// <summary>
        /// Span of the current export, taken from the pickers in btnExport_Click; it is used for
        /// the database query, the interpolation source and the header line of the file.
        /// </summary>
        DateTime _start, _end;

        /// <summary>
        /// Date formats offered in cbDateTime; the Description text is what the combo box shows,
        /// and ConvertDateTimeFormat maps each member to a culture.
        /// </summary>
        private enum E_DATE_TIME_FORMAT : byte
        {
            [Description("01/01/2000 00:00:00")]
            english,
            [Description("01.01.2000 00:00:00")]
            german
        }

        //Decimal Separator: comma ; | Decimal Separator: point.
        private enum E_DECIMAL_SEPARATOR : byte
        {
            /// <summary>
            /// Each Description becomes the display text in cbDecSeparator; ConvertDecimalSeparator
            /// maps the member to a character swap.
            /// </summary>
            [Description("comma : \",\"")]
            Comma,
            [Description("point : \".\"")]
            Point
        }

        /// <summary>
        /// Any exception from the designer setup is shown in a message box, so the form may still
        /// be constructed in a partly set-up state.
        /// </summary>
        public ExportDataRaw()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Pickers, grid and combo boxes are filled in this order; any exception, such as a
        /// non-numeric stored timestamp, stops the remaining steps and is shown to the user.
        /// </summary>
        private void ExportDataRaw_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = NAMING.ICON;
                InitializeDateTimePickers();
                UpdateGridView();
                InitializeComboBoxes();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Refreshes both data singletons before reading them, so the grid lists the devices as
        /// they are now. The columns must exist before FillGridView adds rows positionally.
        /// </summary>
        private void UpdateGridView()
        {
            DataTable dt = new DataTable();
            Modbus.ModbusData.Instance.Update();
            global::Compressor.CompressorData.Instance.Update();
            SetColumns(ref dt);
            FillGridView(ref dt);
            UpdateGridControl(ref dt);
        }

        /// <summary>
        /// Adds one unchecked row per value, first for every Modbus device and then for every
        /// compressor; a source whose device array is null adds nothing.
        /// </summary>
        private void FillGridView(ref DataTable dt)
        {
            if (ModbusData.Instance.aDevice != null)
            {
                ModbusData mDs = ModbusData.Instance;
                for (int i = 0; i < mDs.aDevice.Length; i++)
                {
                    for (int j = 0; j < mDs.aDevice[i].aOMValue.Length; j++)
                    {
                        // Values are in E_EX_COLMNS order: checkbox, device name, channel text
                        // from the value's ToString, device ID, value ID.
                        dt.Rows.Add(new Object[] { false, mDs.aDevice[i].sName, mDs.aDevice[i].aOMValue[j].ToString(), mDs.aDevice[i].i32DeviceID, mDs.aDevice[i].aOMValue[j].i32ValueID });
                    }
                }
            }
            if (CompressorData.Instance.aCompr != null)
            {
                CompressorData cDs = CompressorData.Instance;
                for (int i = 0; i < cDs.aCompr.Length; i++)
                {
                    for (int j = 0; j < cDs.aCompr[i].aOMComprValue.Length; j++)
                    {
                        dt.Rows.Add(new Object[] { false, cDs.aCompr[i].sName, cDs.aCompr[i].aOMComprValue[j].ToString(), cDs.aCompr[i].i32ComprID, cDs.aCompr[i].aOMComprValue[j].i32ValueID });
                    }
                }
            }   
        }

        /// <summary>
        /// The SetOrdinal calls pin each named column to its E_EX_COLMNS position before the table
        /// is bound, so later index-based reads find the right cell.
        /// </summary>
        private void UpdateGridControl(ref DataTable dt)
        {
            dt.Columns["CheckBox"].SetOrdinal(Convert.ToInt32(E_EX_COLMNS.Checkbox));
            dt.Columns["DeviceName"].SetOrdinal(Convert.ToInt32(E_EX_COLMNS.Devicename));
            dt.Columns["ChannelName"].SetOrdinal(Convert.ToInt32(E_EX_COLMNS.Chname));
            dt.Columns["DeviceID"].SetOrdinal(Convert.ToInt32(E_EX_COLMNS.DeviceID));
            dt.Columns["ValueID"].SetOrdinal(Convert.ToInt32(E_EX_COLMNS.ValueID));
            DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit cbchbox = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            dt.Columns["DeviceName"].Caption = Properties.Resources.Device;
            dt.Columns["ChannelName"].Caption = Properties.Resources.ChannelName;
            dt.Columns["DeviceID"].Caption = Properties.Resources.CompressorPressure;
            dt.Columns["CheckBox"].Caption = " ";
            // Binding the table creates the grid columns, so the column lookups below only work
            // after this assignment.
            gridControl.DataSource = dt;
            gridView.Columns["DeviceID"].Visible = false;
            gridView.Columns["ValueID"].Visible = false;
            // Shows the Boolean column as a check editor so the user can tick channels for export.
            gridView.Columns["CheckBox"].ColumnEdit = cbchbox;
            gridView.BestFitColumns();
        }

        /// <summary>
        /// Creates exactly one column per E_EX_COLMNS member; the array is sized by that enum, so
        /// adding a column here without a matching enum member would run past its end.
        /// </summary>
        private void SetColumns(ref DataTable dt)
        {
            int i = 0;
            DataColumn[] aColumns = new DataColumn[Enum.GetValues(typeof(E_EX_COLMNS)).Length];
            aColumns[i] = new DataColumn("CheckBox"); aColumns[i].DataType = Type.GetType("System.Boolean"); dt.Columns.Add(aColumns[i]); i++;
            aColumns[i] = new DataColumn("DeviceName"); aColumns[i].DataType = Type.GetType("System.String"); dt.Columns.Add(aColumns[i]); i++;
            aColumns[i] = new DataColumn("ChannelName"); aColumns[i].DataType = Type.GetType("System.String"); dt.Columns.Add(aColumns[i]); i++;
            // The IDs are stored as text; SetCsvDataSource converts ValueID back with
            // Convert.ToInt32.
            aColumns[i] = new DataColumn("DeviceID"); aColumns[i].DataType = Type.GetType("System.String"); dt.Columns.Add(aColumns[i]); i++;
            aColumns[i] = new DataColumn("ValueID"); aColumns[i].DataType = Type.GetType("System.String"); dt.Columns.Add(aColumns[i]); i++;
        }

        /// <summary>
        /// Each stored value is read as DateTime ticks; the value "0" leaves the picker at its
        /// designer default.
        /// </summary>
        private void InitializeDateTimePickers()
        {
            // From
            String sFirst = DbHandler.Instance.GetConfigParam("DB_TIMESTAMP_FIRST");
            if (sFirst != "0")
            {
                dateTimePickerFrom.DateTime = new DateTime(Convert.ToInt64(sFirst));
            }
            
            // To
            String sLast = DbHandler.Instance.GetConfigParam("DB_TIMESTAMP_LAST");
            if (sLast != "0")
            {
                dateTimePickerTo.DateTime = new DateTime(Convert.ToInt64(sLast));
            }
        }

        /// <summary>
        /// Reads the span, asks for a target file, builds the export table and writes it, then
        /// remembers the chosen folder in the settings.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                string savePath = Properties.Settings.Default.sExportCsvPath;
                string fileName = Properties.Settings.Default.sSchemaName + ".csv";

                _start = dateTimePickerFrom.DateTime;
                _end = dateTimePickerTo.DateTime;

                // Start < End?
                if (_end.Ticks <= _start.Ticks)
                {
                    // Only a warning is shown here; the method carries on to the save dialog
                    // afterwards.
                    MessageBox.Show(Properties.Resources.SelectTimeSpan, Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.FileName = fileName;
                sfd.InitialDirectory = savePath;
                sfd.Title = Properties.Resources.SaveAs;
                sfd.Filter = " (*.csv)|*.csv";

                // A cancelled dialog or an empty file name ends the click without building any
                // data.
                if ((sfd.ShowDialog() == DialogResult.OK) && (sfd.FileName) != String.Empty)
                {
                    DataTable dt = new DataTable();
                    this.UseWaitCursor = true;
                    // Get Throughput data frame
                    Boolean bValue = PrepareDataForCsvExport(ref dt);
                    if (bValue == true)
                    {
                        // The folder of the chosen file becomes the initial directory of the next
                        // export.
                        savePath = Path.GetDirectoryName(sfd.FileName);
                        PrintCsvFile(dt, sfd.FileName);
                        // Last export Path
                        Properties.Settings.Default.sExportCsvPath = savePath;
                        Properties.Settings.Default.Save();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.UseWaitCursor = false;
            }
        }

        /// <summary>
        /// Adds one Double column per checked grid row to dtCsv, whose first column holds the row
        /// timestamps, and fills it from database samples. i32Delta is the shift seconds supplied
        /// by ViewHelper; a gap between two samples of three times that or more gives NaN instead
        /// of an interpolated value. Afterwards, leading and trailing rows with no value in any
        /// signal column are removed.
        /// </summary>
        private void SetCsvDataSource(int i32Delta, ref DataTable dtCsv)
        {
            bool bTmp = false;
            int i32ValueID;
            int i32CntSelctions = 0;
            int i32Status = 0;
            int i32Cnt = 0;
            // Example: i32Delta = 60 gives 180, so two samples 180 s or more apart count as a gap.
            int i32TimeDiffSec = 3 * i32Delta;
            DateTime dtTimeStamp1, dtTimeStamp2;
            dtTimeStamp1 = dtTimeStamp2 = new DateTime();

            
            // Values data table
            DataTable dtValues = new DataTable();
            Double dVMeas_0, dVMeas_1, dStatus;
            Int32 i32Pointpos = 0;
            // Determine selected channels
            for (int i = 0; i < gridView.RowCount; i++)
            {
                // The first pass only counts checked rows; the count sizes the progress bar and
                // stops the export when no channel is checked.
                bTmp = Convert.ToBoolean(gridView.GetDataRow(i).ItemArray[Convert.ToInt32(E_EX_COLMNS.Checkbox)]);
                if (bTmp == true)
                {
                    i32CntSelctions++;
                }
            }
            // There is no selected channel!
            if (i32CntSelctions < 1)
            {
                MessageBox.Show(Properties.Resources.NoChannelSelected, Properties.Resources.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                return;
            }
            // Status Dialog
            TalroRen.CSV.ExportCsv statusDialog = new TalroRen.CSV.ExportCsv();
            statusDialog.i32Status = i32Status;
            statusDialog.Show();
            statusDialog.Update();

            // Set max value for ProgressBar
            long i64MaxProgessBarValue = i32CntSelctions * dtCsv.Rows.Count;
            // Insert value
            // Selected channels only
            for (int i = 0; i < gridView.RowCount; i++)
            {
                bTmp = Convert.ToBoolean(gridView.GetDataRow(i).ItemArray[Convert.ToInt32(E_EX_COLMNS.Checkbox)]);
                if (bTmp == true)
                {
                    i32ValueID = Convert.ToInt32(gridView.GetDataRow(i).ItemArray[Convert.ToInt32(E_EX_COLMNS.ValueID)]);

                    String sSignalName = GetColumnName(i);
                    // The column name is "device: channel", so two grid rows with equal device and
                    // channel text would collide here.
                    dtCsv.Columns.Add(sSignalName, typeof(Double));

                    // Load data for one signal
                    dtValues = DbHandler.Instance.GetData(i32ValueID, _start, _end);
                    // Number of decimal places used to round the interpolated values of this
                    // signal.
                    i32Pointpos = DbHandler.Instance.GetPointpos(i32ValueID);

                    // Save iterator for the next loop over all rows. Improve run time. 
                    int i32SaveIdxBuffer = 0;
                    foreach (DataRow row in dtCsv.Rows)
                    {
                        // Walks consecutive sample pairs (j, j+1), so fewer than two samples leave
                        // every cell of this column as DBNull.
                        for (int j = i32SaveIdxBuffer; j < dtValues.Rows.Count - 1; j++)
                        {
                            dtTimeStamp1 = new DateTime(Convert.ToInt64(dtValues.Rows[j][0]));
                            dtTimeStamp2 = new DateTime(Convert.ToInt64(dtValues.Rows[j + 1][0]));
                            dVMeas_0 = Convert.ToDouble(dtValues.Rows[j][2]);
                            dVMeas_1 = Convert.ToDouble(dtValues.Rows[j + 1][2]);

                            // This test runs before the interpolation test, so a row at or before
                            // the first sample of the pair, including one exactly equal to it,
                            // gets NaN.
                            if (Convert.ToDateTime(row[0]).Ticks <= dtTimeStamp1.Ticks) // row smaller 
                            {
                                if (Convert.ToDateTime(row[0]).Ticks <= dtTimeStamp2.Ticks) // row smaller 
                                {
                                    row[sSignalName] = Double.NaN;
                                    i32Cnt++;
                                    break;
                                }
                            }
                            // The row time lies between the pair's two samples, inclusive at both
                            // ends.
                            if (dtTimeStamp1.Ticks <= Convert.ToDateTime(row[0]).Ticks) // row greater or equal 
                            {
                                if( dtTimeStamp2.Ticks >= Convert.ToDateTime(row[0]).Ticks) // row smaller or equal 
                                {
                                    // Check timediff
                                    if (dtTimeStamp2.Ticks - dtTimeStamp1.Ticks >= TimeSpan.TicksPerSecond * i32TimeDiffSec)
                                    {
                                        row[sSignalName] = Double.NaN;
                                        i32Cnt++;
                                    }
                                    else
                                    {
                                        // Yes! At the moment the value is between dtTimeStamp1 and dtTimeStamp2.
                                        // Linear interpolation!
                                        // y = m*x +b  or 
                                        // dValue = m * timestamp + b
                                        Double m = (dVMeas_1 - dVMeas_0) / (dtTimeStamp2.Ticks - dtTimeStamp1.Ticks);
                                        // Example: samples 2.0 at 0 s and 4.0 at 10 s, row at 5 s:
                                        // m is 2.0 per 10 s of ticks, b = 4.0 - m*t2, and the
                                        // result is 3.0.
                                        Double b = dVMeas_1 - m * dtTimeStamp2.Ticks;
                                        Double dValue = m * Convert.ToDateTime(row[0]).Ticks + b;
                                        row[sSignalName] = dValue;
                                        // MidpointRounding.AwayFromZero rounds 2.345 to two places
                                        // as 2.35 rather than to the even digit.
                                        row[sSignalName] = Math.Round(dValue, i32Pointpos, MidpointRounding.AwayFromZero);
                                        i32Cnt++;
                                    }
                                    // Only a matched pair is remembered; rows set to NaN before
                                    // the pair do not move the resume index.
                                    i32SaveIdxBuffer = j;
                                    break;
                                }
                            }
                            // Progress is refreshed only for pairs passed over without filling the
                            // cell, since both filling branches break out first.
                            dStatus = Convert.ToDouble(i32Cnt) / i64MaxProgessBarValue * 100;
                            i32Status = Convert.ToInt32(dStatus);
                            statusDialog.i32Status = i32Status;
                            statusDialog.Update();
                        } //second loop
                    }//first loop
                } // if bValue
            } // for over grid view

            // Remove leading and trailing lines without values (DBNull)
            
            int i32SignalsInTable = (dtCsv.Columns.Count - 1);
            if (i32SignalsInTable >= 1)
            {
                // The index stays at 0, so each pass looks at the current first row and removes it
                // until a row with a value is found.
                for (int i = 0; i < dtCsv.Rows.Count; i--, i++)
                {
                    int i32ColNulItems = 0;
                    foreach (Object item in dtCsv.Rows[i].ItemArray)
                    {
                        if (item is DBNull)
                        {
                            i32ColNulItems++;
                        }
                    }
                    if (i32ColNulItems != i32SignalsInTable)
                    {
                        break;
                    }
                    dtCsv.Rows.Remove(dtCsv.Rows[i]);
                }

                // Walks from the end; removing the last row keeps the lower indices valid.
                for (int i = dtCsv.Rows.Count - 1; i >= 0; i--)
                {
                    int i32ColNulItems = 0;
                    foreach (Object item in dtCsv.Rows[i].ItemArray)
                    {
                        if (item is DBNull)
                        {
                            i32ColNulItems++;
                        }
                    }
                    if (i32ColNulItems != i32SignalsInTable)
                    {
                        break;
                    }
                    dtCsv.Rows.Remove(dtCsv.Rows[i]);
                }
            }
            // Close statusDialog
            statusDialog.Close();
        }

        /// <summary>
        /// Writes nothing when the table has one row or fewer. Otherwise the file is recreated in
        /// windows-1252 with three header lines (assembly name and version, span, column names)
        /// followed by one line per row.
        /// </summary>
        private void PrintCsvFile(DataTable dt, string sFullName)
        {
            if (dt.Rows.Count > 1)
            {
                // Delete Old CSV File
                if (File.Exists(sFullName))
                {
                    File.Delete(sFullName);
                }
                string txt;
                using (StreamWriter sw = new StreamWriter(sFullName, false, System.Text.Encoding.GetEncoding("windows-1252")))
                {
                    // Write Header
                    string sFrom = "";
                    string sTo = "";
                    System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                    System.Reflection.AssemblyName assemblyName = assembly.GetName();
                    // The null-conditional leaves only the name and a trailing space when the
                    // assembly carries no version.
                    txt = assemblyName.Name + " " + assemblyName.Version?.ToString();
                    sw.WriteLine(txt);

                    sFrom = ConvertDateTimeFormat(_start);
                    sTo = ConvertDateTimeFormat(_end);
                    txt = String.Format("Timespan: {0} - {1}", sFrom, sTo);
                    sw.WriteLine(txt);
                    // Get the column names
                    String txtColumns = GetColumnNames(ref dt);
                    txt = txtColumns;
                    // The header line goes through the same separator swap as the data values.
                    txt = ConvertDecimalSeparator(txt);
                    sw.WriteLine(txt);

                    // Status Dialog
                    TalroRen.CSV.ExportCsv statusDialog = new TalroRen.CSV.ExportCsv();
                    int i32Status = 0;
                    statusDialog.i32Status = i32Status;
                    statusDialog.Show();
                    statusDialog.Update();

                    // Write
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // The loop starts at 0, so every dt row reaches the file. The Rows.Count
                        // > 1 check ensures at least one data line.
                        txt = String.Empty;
                        txt = ConvertRowInCsv(i, ref dt);
                        sw.WriteLine(txt);
                        // Update Status
                        i32Status = Convert.ToInt32(((Double)(100 * i) / dt.Rows.Count));
                        statusDialog.i32Status = i32Status;
                        statusDialog.Update();
                    }
                    // Close status
                    statusDialog.Close();
                }
            }
        }

        /// <summary>
        /// Joins all column names with ";", timestamp column first; an empty table gives an empty
        /// string.
        /// </summary>
        private string GetColumnNames(ref DataTable dt)
        {
            String txtColumns = "";
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                if (i == 0)
                {
                    txtColumns += dt.Columns[i].ColumnName;
                }
                else
                {
                    txtColumns = txtColumns + ";" + dt.Columns[i].ColumnName;
                }
            }
            return txtColumns;
        }

        /// <summary>
        /// The first cell is formatted as a date through the chosen culture; every other cell is
        /// its text with the decimal separator swapped, and NaN prints as the text of Double.NaN.
        /// </summary>
        private String ConvertRowInCsv(int i32RowIdx, ref DataTable dt)
        {
            String txt = String.Empty;
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                DataRow row = dt.Rows[i32RowIdx];
                if (i == 0)
                {
                    txt += ConvertDateTimeFormat(Convert.ToDateTime(row[i]));
                }
                else
                {
                    txt = txt + ";" + ConvertDecimalSeparator(row[i].ToString());
                }
            }
            return txt;
        }
        /// <summary>
        /// Reads device and channel from the grid row at the same index used by SetCsvDataSource,
        /// e.g. "Pump 1: Pressure".
        /// </summary>
        private String GetColumnName(int i32Idx)
        {

            String txt = gridView.GetDataRow(i32Idx).ItemArray[Convert.ToInt32(E_EX_COLMNS.Devicename)].ToString() + ": "+ gridView.GetDataRow(i32Idx).ItemArray[Convert.ToInt32(E_EX_COLMNS.Chname)].ToString();
            return txt;
        }


        /// <summary>
        /// The table built by ViewHelper replaces the caller's table through the ref parameter; its
        /// rows supply the timestamps that SetCsvDataSource fills.
        /// </summary>
        private bool PrepareDataForCsvExport(ref DataTable dt)
        {
            bool bFlag = false;
            TabularViewProperties pro = ViewHelper.GetProperties(_start, _end, true);
            int i32ShiftSeconds = pro.shiftSeconds;
            dt = pro.data;

            // One row is not enough: the export needs at least two timestamps, the same limit
            // PrintCsvFile applies.
            if (dt.Rows.Count > 1)
            {
                SetCsvDataSource(i32ShiftSeconds, ref dt);
                bFlag = true;
            }
            else
            {
                MessageBox.Show(Properties.Resources.NoDataInSelectedTimeSpan, Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return bFlag;
        }

        /// <summary>
        /// The combo boxes are bound to dictionaries, so SelectedItem is a KeyValuePair whose Key
        /// is the enum member; ConvertDateTimeFormat and ConvertDecimalSeparator cast it back that
        /// way.
        /// </summary>
        private void InitializeComboBoxes()
        {
            Dictionary<E_DATE_TIME_FORMAT, string> dictionaryDateTime = new Dictionary<E_DATE_TIME_FORMAT, string>();
            Dictionary<E_DECIMAL_SEPARATOR, string> dictionaryDecSpearator = new Dictionary<E_DECIMAL_SEPARATOR, string>();

            foreach (E_DATE_TIME_FORMAT eDateTimeFormat in Enum.GetValues(typeof(E_DATE_TIME_FORMAT)))
            {
                // ToDescription supplies the Description attribute text shown in the list.
                dictionaryDateTime.Add(eDateTimeFormat, eDateTimeFormat.ToDescription());
            }

            foreach (E_DECIMAL_SEPARATOR eDecSeparator in Enum.GetValues(typeof(E_DECIMAL_SEPARATOR)))
            {
                dictionaryDecSpearator.Add(eDecSeparator, eDecSeparator.ToDescription());
            }

            cbDateTime.DataSource = new BindingSource(dictionaryDateTime, null);
            cbDecSeparator.DataSource = new BindingSource(dictionaryDecSpearator, null);

            cbDateTime.DisplayMember = "Value";
            cbDateTime.ValueMember = "Key";
            cbDecSeparator.DisplayMember = "Value";
            cbDecSeparator.ValueMember = "Key";
        }

        /// <summary>
        /// Formats with the "G" pattern of a specific culture: "en" becomes en-US, e.g. 1/1/2000
        /// 12:00:00 AM, and "de" becomes de-DE, e.g. 01.01.2000 00:00:00.
        /// </summary>
        private string ConvertDateTimeFormat(DateTime dt)
        {
            E_DATE_TIME_FORMAT eDateTimeFormat = ((KeyValuePair<E_DATE_TIME_FORMAT, string>)cbDateTime.SelectedItem).Key;
            String sCultureString = String.Empty;
            String txt = String.Empty;
            switch (eDateTimeFormat)
            {
                case E_DATE_TIME_FORMAT.english:
                    sCultureString = "en";
                    txt = string.Format(System.Globalization.CultureInfo.CreateSpecificCulture(sCultureString), "{0:G}", dt);
                    break;
                case E_DATE_TIME_FORMAT.german:
                    sCultureString = "de";
                    txt = string.Format(System.Globalization.CultureInfo.CreateSpecificCulture(sCultureString), "{0:G}", dt);
                    break;
                // An unlisted member leaves the text empty.
                default:
                    break;
            }
            return txt;
        }

        /// <summary>
        /// Swaps one separator character for the other in the whole string, e.g. "3.25" becomes
        /// "3,25" for Comma, so the result is the same whichever separator the current culture used
        /// in ToString.
        /// </summary>
        private string ConvertDecimalSeparator(string sTemp)
        {
            E_DECIMAL_SEPARATOR eDecSeparator = ((KeyValuePair<E_DECIMAL_SEPARATOR, string>)cbDecSeparator.SelectedItem).Key;
            string comp = String.Empty;
            string perfect = String.Empty;
            switch (eDecSeparator)
            {
                case E_DECIMAL_SEPARATOR.Comma:
                    comp = ".";
                    perfect = ",";
                    break;
                case E_DECIMAL_SEPARATOR.Point:
                    comp = ",";
                    perfect = ".";
                    break;
                default:
                    break;
            }
            // With an unlisted member both strings stay empty, and String.Replace throws on an
            // empty search string.
            return sTemp.Replace(comp, perfect);
        }
    }
}
