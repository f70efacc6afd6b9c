/*
 * Shows the compressor list kept in one XML file per compressor type, chosen by the E_CAA_TYPE
 * passed to the constructor, and lets the user pick, add, edit, copy, delete, import and export
 * entries. LoadGridView is the common reload path: ViewCompressorTable makes sure the data and
 * schema files exist, validates the data through Check and ValidationCallback, reads the file,
 * builds a type-specific DataTable with CreateTable and FillTableWithDataFromXML, binds it and
 * shapes the grid in UpdateGridView, and LoadItem then fills the side panel from the focused row.
 * Add and edit hand the work to separate dialog forms and reload on OK. Copy and delete edit the
 * XML here, save it to the type's backup path and copy that back over the main file. The static
 * _xXmlValid flag carries the validation result between these steps, and the public getters read
 * whichever row has focus when they are called.
 */
using BasicDll;
using Modbus;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraGrid.Views.Base;
using System.Xml.XPath;
using BasicDll.Model;
using TalroRen.Compressor;
using TalroRen.Properties;
using TalroRen;
namespace TalroRen
{
    public partial class ComprDB : RestorableForm
    {

        #region "Properties"

        /// <summary>
        /// Static, so it is shared by every open instance. Check and ValidationCallback write it,
        /// and LoadGridView and the Load handler read it after a reload.
        /// </summary>
        private static bool _xXmlValid;


        /// <summary>
        /// Every public getter reads the row that has focus at the moment it is called, not a value
        /// saved earlier, so its answer follows later focus changes and reloads.
        /// </summary>
        public string sName
        {
            get
            {
                // Every getter below reads the focused grid row and needs a focused data row.
                // Reading a column that the current compressor type's table lacks throws, because
                // CreateTable adds different columns per type.
                DataRow dr = gridViewCompr.GetDataRow(gridViewCompr.FocusedRowHandle);
                // This reads ManufactorDescr, the same column as sManufactDescr.
                return dr["ManufactorDescr"].ToString();
            }
        }

        /// <summary>
        /// Returns the Manufactor text exactly as it stands in the file, untrimmed. The column
        /// exists for all three compressor types, so this getter never fails on a missing column.
        /// </summary>
        public string sManufact
        {
            get
            {
                DataRow dr = gridViewCompr.GetDataRow(gridViewCompr.FocusedRowHandle);
                return dr["Manufactor"].ToString();
            }
        }
        /// <summary>
        /// Reads the same column as sName, so both properties return the same text for the same
        /// row.
        /// </summary>
        public string sManufactDescr
        {
            get
            {
                DataRow dr = gridViewCompr.GetDataRow(gridViewCompr.FocusedRowHandle);
                return dr["ManufactorDescr"].ToString();
            }
        }
		/// <summary>
		/// Pressure is a Double column in every type's table, so this getter works whatever the
		/// compressor type.
		/// </summary>
		public double dfPress
        {
            get
            {
                DataRow dr = gridViewCompr.GetDataRow(gridViewCompr.FocusedRowHandle);
                // Values in the table are already rounded to two decimals when the file is read.
                return Convert.ToDouble(dr["Pressure"]);
            }
        }

        /// <summary>
        /// EditCompressor passes this value to the edit dialog as its input mode. An entry without
        /// an InputInAmpere element holds 0 in the table, and that casts to the E_VALUE_TYP value
        /// 0.
        /// </summary>
        public E_VALUE_TYP eValueTyp
        {
            get
            {
                DataRow dr = gridViewCompr.GetDataRow(gridViewCompr.FocusedRowHandle);
                // The stored InputInAmpere integer is cast directly to E_VALUE_TYP.
                return (E_VALUE_TYP)Convert.ToInt32(dr["InputInAmpere"]);
            }
        }
        /// <summary>
        /// Supply is one of the seven columns that CreateTable adds for every type.
        /// </summary>
        public double dfSupply
        {
            get
            {
                DataRow dr = gridViewCompr.GetDataRow(gridViewCompr.FocusedRowHandle);
                return Convert.ToDouble(dr["Supply"]);
            }
        }
        /// <summary>
        /// The result is an Int16 widened to int, so only -32768 to 32767 convert. An entry without
        /// a DeliveryUnit element holds an empty string, and converting that throws a
        /// FormatException.
        /// </summary>
        public int i32FlowUnit
        {
            get
            {
                DataRow dr = gridViewCompr.GetDataRow(gridViewCompr.FocusedRowHandle);
                // DeliveryUnit is held as a string, so it must contain a number that fits Int16 or
                // this throws.
                return Convert.ToInt16(dr["DeliveryUnit"]);
            }
        }

        /// <summary>
        /// Reads the Delivery column, which CreateTable adds only for FullLoad and Piston, so the
        /// row indexer throws for a VariableSpeed table.
        /// </summary>
        public double dfCmprFlow
        {
            get
            {
                DataRow dr = gridViewCompr.GetDataRow(gridViewCompr.FocusedRowHandle);
                return Convert.ToDouble(dr["Delivery"]);
            }
        }

        /// <summary>
        /// A file entry that lacks a CosPhi element shows 0 here, the default that
        /// FillTableWithDataFromXML starts each entry with.
        /// </summary>
        public double dfCosPhi
        {
            get
            {
                DataRow dr = gridViewCompr.GetDataRow(gridViewCompr.FocusedRowHandle);
                // The CosPhi column exists only for VariableSpeed.
                return Convert.ToDouble(dr["CosPhi"]);
            }
        }

        /// <summary>
        /// The value carries the two-decimal rounding that FillTableWithDataFromXML applies to
        /// every numeric parameter.
        /// </summary>
        public double dfLoadCosPhi
        {
            get
            {
                DataRow dr = gridViewCompr.GetDataRow(gridViewCompr.FocusedRowHandle);
                // Load_CosPhi exists only for FullLoad and Piston.
                return Convert.ToDouble(dr["Load_CosPhi"]);
            }
        }
        /// <summary>
        /// Load_Energy exists for FullLoad and Piston, so this throws for VariableSpeed.
        /// </summary>
        public double dfLoadEnergy
        {
            get
            {
                DataRow dr = gridViewCompr.GetDataRow(gridViewCompr.FocusedRowHandle);
                return Convert.ToDouble(dr["Load_Energy"]);
            }
        }
        /// <summary>
        /// A Piston table never holds this value, even if the file has an Unload_CosPhi element,
        /// because the Piston row array leaves it out.
        /// </summary>
        public double dfUnLoadCosPhi
        {
            get
            {
                DataRow dr = gridViewCompr.GetDataRow(gridViewCompr.FocusedRowHandle);
                // Unload_CosPhi exists only for FullLoad.
                return Convert.ToDouble(dr["Unload_CosPhi"]);
            }
        }
        /// <summary>
        /// Stop_CosPhi is a column of both FullLoad and Piston tables.
        /// </summary>
        public double dfStopLoadCosPhi
        {
            get
            {
                DataRow dr = gridViewCompr.GetDataRow(gridViewCompr.FocusedRowHandle);
                return Convert.ToDouble(dr["Stop_CosPhi"]);
            }
        }
        /// <summary>
        /// A Stop_Energy element in a Piston file is parsed but not stored, because the Piston row
        /// array leaves it out, so only FullLoad can answer here.
        /// </summary>
        public double dfStopLoadEnergy
        {
            get
            {
                DataRow dr = gridViewCompr.GetDataRow(gridViewCompr.FocusedRowHandle);
                // Stop_Energy exists only for FullLoad.
                return Convert.ToDouble(dr["Stop_Energy"]);
            }
        }

        /// <summary>
        /// In the VariableSpeed row this value sits in Min_Energy, next to Min_Delivery.
        /// </summary>
        public double dfMinEnergy
        {
            get
            {
                DataRow dr = gridViewCompr.GetDataRow(gridViewCompr.FocusedRowHandle);
                // The Min, P1, P2 and Max columns exist only for VariableSpeed.
                return Convert.ToDouble(dr["Min_Energy"]);
            }
        }
        /// <summary>
        /// Read together with dfMinEnergy, both come from the Min pair of the same entry.
        /// </summary>
        public double dfMinDelivery
        {
            get
            {
                DataRow dr = gridViewCompr.GetDataRow(gridViewCompr.FocusedRowHandle);
                return Convert.ToDouble(dr["Min_Delivery"]);
            }
        }
        /// <summary>
        /// P1_Energy and P1_Delivery are separate columns of one entry, and each getter reads one
        /// of them.
        /// </summary>
        public double dfP1Energy
        {
            get
            {
                DataRow dr = gridViewCompr.GetDataRow(gridViewCompr.FocusedRowHandle);
                return Convert.ToDouble(dr["P1_Energy"]);
            }
        }
        /// <summary>
        /// Throws for FullLoad and Piston, whose tables have no P1_Delivery column.
        /// </summary>
        public double dfP1Flow
        {
            get
            {
                DataRow dr = gridViewCompr.GetDataRow(gridViewCompr.FocusedRowHandle);
                return Convert.ToDouble(dr["P1_Delivery"]);
            }
        }
        /// <summary>
        /// Like the P1 pair, P2_Energy exists only in a VariableSpeed table.
        /// </summary>
        public double dfP2Energy
        {
            get
            {
                DataRow dr = gridViewCompr.GetDataRow(gridViewCompr.FocusedRowHandle);
                return Convert.ToDouble(dr["P2_Energy"]);
            }
        }
        /// <summary>
        /// The value was rounded to two decimals when the file was read, so 3.14159 in the file
        /// arrives here as 3.14.
        /// </summary>
        public double dfP2Flow
        {
            get
            {
                DataRow dr = gridViewCompr.GetDataRow(gridViewCompr.FocusedRowHandle);
                return Convert.ToDouble(dr["P2_Delivery"]);
            }
        }
        /// <summary>
        /// A VariableSpeed entry without a Max_Energy element yields 0 here rather than an error.
        /// </summary>
        public double dfMaxEnergy
        {
            get
            {
                DataRow dr = gridViewCompr.GetDataRow(gridViewCompr.FocusedRowHandle);
                return Convert.ToDouble(dr["Max_Energy"]);
            }
        }
        /// <summary>
        /// For FullLoad or Piston the missing Max_Delivery column makes the row indexer throw.
        /// </summary>
        public double dfMaxFlow
        {
            get
            {
                DataRow dr = gridViewCompr.GetDataRow(gridViewCompr.FocusedRowHandle);
                return Convert.ToDouble(dr["Max_Delivery"]);
            }
        }

        #endregion
        #region "Fields"

        /// <summary>
        /// Set once in the constructor. Every method that depends on the type switches on it, and
        /// for a value other than FullLoad, Piston or VariableSpeed the default branches do
        /// nothing, except in export, which shows a message.
        /// </summary>
        E_CAA_TYPE _eCaaType;
        /// <summary>
        /// Written as insert by AddCompressor and as update by EditCompressor just before the edit
        /// dialog is created. It is only read as that dialog's constructor argument.
        /// </summary>
        E_COMPRDB_OPERATION_TYPE _eComprDBOperator;

        #endregion

        #region "Constructor / Destructor"

        /// <summary>
        /// The compressor type decides the files, the table columns, the detail rows and the edit
        /// dialog. It is stored before InitializeComponent because the Load handler reads it.
        /// </summary>
        public ComprDB(E_CAA_TYPE eCaaType)
        {
            _eCaaType = eCaaType;
            InitializeComponent();
        }

        #endregion

        #region "Methods"


        /// <summary>
        /// Picks the data file, its default copy, the schema file and its default from DEF by
        /// compressor type. The three cases differ only in these paths.
        /// </summary>
        private void ViewCompressorTable()
        {
            XmlReader objXsdReader, objXmlReader;
            // These settings apply only to the reader that fills the document. Schema validation
            // has already happened in Check, with its own settings.
            XmlReaderSettings objReaderSettings = new XmlReaderSettings();
            // Comments are dropped on load because FillTableWithDataFromXML casts every child of
            // an entry to XmlElement. A comment node there would throw an InvalidCastException.
            objReaderSettings.IgnoreComments = true;
            // DTD parsing is allowed so a DOCTYPE in the file does not make the reader throw. With
            // XmlResolver set to null, no external DTD or entity is fetched.
            objReaderSettings.DtdProcessing = DtdProcessing.Parse;
            objReaderSettings.XmlResolver = null;
            objReaderSettings.ValidationType = ValidationType.DTD;
            XmlDocument doc = new XmlDocument();
            switch (_eCaaType)
            {
                case E_CAA_TYPE.FullLoad:
                    // A false return means CheckFile has already shown its message, so the reload
                    // stops quietly here.
                    if (!CheckFile(DEF.CDB_SCREW, DEF.CDB_SCREW_DEFAULT))
                    {
                        return;
                    }
                    // The schema is restored from its default in the same way, so Check only runs
                    // with a schema path that exists.
                    if (!CheckFile(DEF.CDB_SCREW_XSD, DEF.CDB_SCREW_XSD_DEFAULT))
                    {
                        return;
                    }
                    // The order is data file, schema file, then validation. Any failure returns
                    // before the grid is touched, so the previous table stays bound.
                    if (!Check(DEF.CDB_SCREW, DEF.CDB_SCREW_XSD))
                    {
                        return;
                    }
                    // objXsdReader carries the DTD settings and is the reader the document loads
                    // from.
                    objXsdReader = XmlReader.Create(DEF.CDB_SCREW, objReaderSettings);
                    objXmlReader = XmlReader.Create(DEF.CDB_SCREW);
                    // The document is loaded with DTD validation and with comments ignored.
                    doc.Load(objXsdReader);
                    // Closing the readers releases the data file. Copy, delete and import later
                    // overwrite or delete that file.
                    objXsdReader.Close();
                    objXmlReader.Close();
                    break;
                // Same sequence as FullLoad, with the piston data file, schema and defaults.
                case E_CAA_TYPE.Piston:
                    if (!CheckFile(DEF.CDB_PISTON, DEF.CDB_PISTON_DEFAULT))
                    {
                        return;
                    }
                    if (!CheckFile(DEF.CDB_PISTON_XSD, DEF.CDB_PISTON_XSD_DEFAULT))
                    {
                        return;
                    }
                    if (!Check(DEF.CDB_PISTON, DEF.CDB_PISTON_XSD))
                    {
                        return;
                    }
                    objXsdReader = XmlReader.Create(DEF.CDB_PISTON, objReaderSettings);
                    objXmlReader = XmlReader.Create(DEF.CDB_PISTON);
                    doc.Load(objXsdReader);
                    objXsdReader.Close();
                    objXmlReader.Close();
                    break;
                // Same sequence again, with the variable speed data file, schema and defaults.
                case E_CAA_TYPE.VariableSpeed:
                    if (!CheckFile(DEF.CDB_VARSPEED, DEF.CDB_VARSPEED_DEFAULT))
                    {
                        return;
                    }
                    if (!CheckFile(DEF.CDB_VARSPEED_XSD, DEF.CDB_VARSPEED_XSD_DEFAULT))
                    {
                        return;
                    }
                    if (!Check(DEF.CDB_VARSPEED, DEF.CDB_VARSPEED_XSD))
                    {
                        return;
                    }
                    objXsdReader = XmlReader.Create(DEF.CDB_VARSPEED, objReaderSettings);
                    objXmlReader = XmlReader.Create(DEF.CDB_VARSPEED);
                    doc.Load(objXsdReader);
                    objXsdReader.Close();
                    objXmlReader.Close();
                    break;
                default:
                    break;
            }

            // A new table is built on every reload, so its columns always match the current type.
            DataTable dtData = new DataTable();
            // CreateTable must run before the fill. Adding a value array to a table with fewer
            // columns than values throws.
            CreateTable(ref dtData);
            FillTableWithDataFromXML(doc, ref dtData);

            // Binding replaces whatever table was shown before. UpdateGridView then looks up this
            // table's columns by name in the view.
            gridControlCompr.DataSource = dtData;
            UpdateGridView();
        }

        /// <summary>
        /// check if the file exists, else copy the default file
        /// </summary>
        private bool CheckFile(string sFileName, string sDefaultFile)
        {
            // Starts true, so an existing file returns true with nothing copied.
            bool bRetVal = true;
            bRetVal = File.Exists(sFileName);
            if (!bRetVal)
            {
                // A missing file is recreated from its default copy, and an existing file is never
                // overwritten. Only DEF.PATH_CDB is created, so the copy needs sFileName to lie in
                // that directory. It returns false after a message when the default is missing as
                // well.
                if (File.Exists(sDefaultFile))
                {
                    // Only this directory is created here, and the default file is copied into it.
                    if (!Directory.Exists(DEF.PATH_CDB))
                    {
                        Directory.CreateDirectory(DEF.PATH_CDB);
                    }
                    // File.Copy without the overwrite flag succeeds here because the target was
                    // just found missing.
                    File.Copy(sDefaultFile, sFileName);
                    bRetVal = true;
                }
                else
                {
                    // bRetVal stays false, so ViewCompressorTable stops the reload after this
                    // message.
                    MessageBox.Show(sFileName + " " + Resources.NotExists, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

            }

            return bRetVal;
        }

        /// <summary>
        /// Validates an XML file against an XSD by reading it to the end. ValidationCallback logs
        /// each problem and clears the shared flag, and the flag becomes the result.
        /// </summary>
        private bool Check(string sXmlFile, string sXsdFile)
        {
            XmlReader r;
            try
            {
                string errorString = string.Empty;
                // The old log is deleted so that it holds only the errors of this check, since
                // ValidationCallback appends to it. When no log exists, its directory is created
                // so the callback can write.
                if (File.Exists(DEF.XML_ERROR_LOG))
                {
                    File.Delete(DEF.XML_ERROR_LOG);
                }
                else
                {
                    if (!Directory.Exists(DEF.PATH_LOG))
                    {
                        Directory.CreateDirectory(DEF.PATH_LOG);
                    }
                }
                // A separate reader with schema validation is used. The document load in
                // ViewCompressorTable does not repeat this check.
                XmlReaderSettings schemaSettings = new XmlReaderSettings();
                // Whitespace and comments are skipped while this reader walks the file.
                schemaSettings.IgnoreWhitespace = true;
                schemaSettings.IgnoreComments = true;
                schemaSettings.ValidationType = ValidationType.Schema;
                // With a null target namespace, the schema set takes the targetNamespace declared
                // in the XSD itself.
                schemaSettings.Schemas.Add(null, sXsdFile);
                // With a handler attached, validation errors reach ValidationCallback instead of
                // being thrown. Reading therefore continues, and every error reaches the log.
                schemaSettings.ValidationEventHandler += ValidationCallback;
                // Reset before reading. Only ValidationCallback sets it back to false.
                _xXmlValid = true;
                // A missing or malformed data file throws here or during Read and ends up in the
                // catch.
                r = XmlReader.Create(sXmlFile, schemaSettings);
                while (r.Read()) { };
                // r has just been assigned by XmlReader.Create, so this close runs after a full
                // read.
                if (r != null)
                {
                    r.Close();
                }
                // The result is true only if no validation event was raised during the read.
                return _xXmlValid;
            }
            catch (Exception)
            {
                // An exception returns the flag as it stands. The flag is false only if a
                // validation event came before the exception.
                return _xXmlValid;
            }
            finally
            {
                // The finally block runs on both the normal and the exception path, so the message
                // appears at most once per check.
                if (!_xXmlValid)
                {
                    // The message is shown whenever the file ended up invalid, including after an
                    // exception in the try block.
                    MessageBox.Show(Resources.NoValidXML + Resources.XMLErrorsAreStored + DEF.XML_ERROR_LOG, Resources.Error, MessageBoxButtons.OK);
                }
            }
        }
        /// <summary>
        /// Runs once for each validation event raised while Check reads the file. It is static
        /// because it writes the static flag.
        /// </summary>
        private static void ValidationCallback(object sender, System.Xml.Schema.ValidationEventArgs e)
        {

            try
            {
                // Every validation event marks the file invalid, warnings as well as errors.
                _xXmlValid = false;
                System.Xml.Schema.XmlSchemaValidationException ex = new System.Xml.Schema.XmlSchemaValidationException();

                // For schema validation events the exception is an XmlSchemaValidationException,
                // which carries the URI and position written below. If the cast fails, the catch
                // shows the error, and the flag has already been cleared.
                ex = (System.Xml.Schema.XmlSchemaValidationException)e.Exception;

                // The true argument appends, so all errors of one check collect in one log, which
                // Check deleted beforehand. The text is written in the windows-1252 encoding.
                using (StreamWriter swFile = new StreamWriter(
                    DEF.XML_ERROR_LOG, true, System.Text.Encoding.GetEncoding("windows-1252")))
                {
                    // Each entry holds the file URI, the message, line and position joined by a
                    // slash, and a blank line.
                    string s = ex.SourceUri + Environment.NewLine + ex.Message + Environment.NewLine + "LineNumber/LinePosition: " + ex.LineNumber.ToString() + "/" + ex.LinePosition.ToString() + Environment.NewLine + Environment.NewLine;
                    swFile.WriteLine(s);
                    swFile.Close();
                }
            }
            catch (Exception ex)
            {
                // An exception while logging is shown in a message. The callback then returns, so
                // the read goes on and the flag stays false.
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Common reload path, used by the Load handler, import, add, edit, copy and delete.
        /// </summary>
        private void LoadGridView()
        {
            ViewCompressorTable();
            // LoadItem reads the focused row, which exists only after a valid file has filled the
            // grid.
            if (_xXmlValid)
            {
                LoadItem();
            }
        }

        #endregion

        #region "Control events"

        /// <summary>
        /// Runs when the form is first shown, before the user can act on the grid.
        /// </summary>
        private void ComprDB_Load(object sender, EventArgs e)
        {
            try
            {
                Icon = NAMING.ICON;
                // Appends the type name to the title text set in the designer.
                switch (_eCaaType)
                {
                    case E_CAA_TYPE.FullLoad:
                        Text += Resources.CompressorType1;
                        break;
                    case E_CAA_TYPE.Piston:
                        Text += Resources.CompressorType2;
                        break;
                    case E_CAA_TYPE.VariableSpeed:
                        Text += Resources.CompressorType3;
                        break;
                }
                // Loads, validates and binds the data, and fills the side panel when the file is
                // valid.
                LoadGridView();
                // A file that failed schema validation closes the dialog with Cancel.
                if (!_xXmlValid)
                {
                    DialogResult = DialogResult.Cancel;
                    Close();
                    return;

                }


            }
            catch (Exception ex)
            {
                // An exception during loading is shown in a message, and the form stays open.
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }
        /// <summary>
        /// Calls AddCompressor without the try/catch that the menu add handler uses.
        /// </summary>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            AddCompressor();
        }

        /// <summary>
        /// Closes without setting DialogResult, unlike the grid double click, which sets OK.
        /// </summary>
        private void mnuFileExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Menu delete and toolbar delete both go through DeleteCompressor and show any exception
        /// in a message.
        /// </summary>
        private void mnuEditDelete_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteCompressor();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteCompressor();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }
        /// <summary>
        /// Menu copy. The toolbar copy handler does the same.
        /// </summary>
        private void mnuEditCopy_Click(object sender, EventArgs e)
        {
            try
            {
                CopyCompressor();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }
        /// <summary>
        /// Menu edit wraps EditCompressor in a try/catch. The toolbar edit calls it directly.
        /// </summary>
        private void mnuEditEdit_Click(object sender, EventArgs e)
        {
            try
            {
                EditCompressor();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// The Index value identifies an entry in the file. RemoveCompressor and CopyCompressor
        /// match entries by the same value, and EditCompressor passes it as the dialog's ID.
        /// </summary>
        private int SelectedCompressor
        {
            get
            {
                DataRow dr = gridViewCompr.GetDataRow(gridViewCompr.FocusedRowHandle);
                // This is the Index value stored in the entry, not the grid row position.
                return Convert.ToInt32(dr["Index"]);
            }
        }

        /// <summary>
        /// returns the selected index
        /// </summary>
        public int getFiles()
        {
            // The same Index value as SelectedCompressor. After deletions the rows may carry 1, 3
            // and 7, and the third row returns 7.
            int i32SelectedCmpr = SelectedCompressor;
            // Returns the focused entry's Index to the caller.
            return i32SelectedCmpr;
        }

        /// <summary>
        /// No try/catch here, so an exception from EditCompressor is not caught in this handler.
        /// </summary>
        private void tsbEdit_Click(object sender, EventArgs e)
        {
            EditCompressor();
        }

        /// <summary>
        /// Rebuilds the two-column parameter table for the side panel from the focused row. Which
        /// rows appear depends on the compressor type.
        /// </summary>
        private void LoadItem()
        {
            // A new table is built on each call, so rows from a previously focused entry never
            // remain.
            DataTable dtData = new DataTable();
            E_UNIT_IDX eDeliveryValueUnit;

            // A two-column name/value table for the side panel. The numbers are stored as text in
            // the value column.
            dtData.Columns.Add("Coloumn_name");
            dtData.Columns["Coloumn_name"].DataType = Type.GetType("System.String");
            dtData.Columns.Add("Coloumn_value");
            dtData.Columns["Coloumn_value"].DataType = Type.GetType("System.String");

            // The row is read once, and every value below comes from this one entry.
            DataRow dr = gridViewCompr.GetDataRow(gridViewCompr.FocusedRowHandle);
            switch (_eCaaType)
            {
                // FullLoad shows nine rows: supply, delivery, delivery unit, energy unit, load
                // energy, the load, unload and stop cosphi, and stop energy.
                case E_CAA_TYPE.FullLoad:
                    dtData.Rows.Add(new object[]
                        {
                            Resources.Supply,
                            Convert.ToDouble(dr["Supply"])
                        });
                    dtData.Rows.Add(new object[]
                        {
                            Resources.LoadDelivery,
                            Convert.ToDouble(dr["Delivery"])
                        });
                    // The stored unit number is shown through the description of E_UNIT_IDX.
                    eDeliveryValueUnit = (E_UNIT_IDX)Convert.ToInt16(dr["DeliveryUnit"]);
                    dtData.Rows.Add(new object[]
                        {
                            Resources.DeliveryUnit,
                            eDeliveryValueUnit.ToDescription()
                        });
                    // Energy_Unit already holds a description text set while reading the file.
                    dtData.Rows.Add(new object[]
                        {
                            Resources.EnergyUnit,
                            dr["Energy_Unit"].ToString()
                        });
                    dtData.Rows.Add(new object[]
                    {
                        Resources.LoadEnergy,
                        Convert.ToDouble(dr["Load_Energy"])
                    });

                    dtData.Rows.Add(new object[]
                        {
                            Resources.CosPhiLoad,
                            Convert.ToDouble(dr["Load_CosPhi"])
                        });
                    dtData.Rows.Add(new object[]
                        {
                            Resources.CosPhiUnload,
                            Convert.ToDouble(dr["Unload_CosPhi"])
                        });
                    dtData.Rows.Add(new object[]
                        {
                            Resources.CosPhiStop,
                            Convert.ToDouble(dr["Stop_CosPhi"])
                        });
                    dtData.Rows.Add(new object[]
                        {
                            Resources.StopEnergy,
                            Convert.ToDouble(dr["Stop_Energy"])
                        });
                    break;
                // Piston shows seven rows, the FullLoad set without unload cosphi and stop energy.
                case E_CAA_TYPE.Piston:
                    dtData.Rows.Add(new object[]
                        {
                            Resources.Supply,
                            Convert.ToDouble(dr["Supply"])
                        });
                    dtData.Rows.Add(new object[]
                        {
                            Resources.LoadDelivery,
                            Convert.ToDouble(dr["Delivery"])
                        });
                    eDeliveryValueUnit = (E_UNIT_IDX)Convert.ToInt16(dr["DeliveryUnit"]);
                    dtData.Rows.Add(new object[]
                        {
                            Resources.DeliveryUnit,
                            eDeliveryValueUnit.ToDescription()
                        });
                    dtData.Rows.Add(new object[]
                        {
                            Resources.EnergyUnit,
                            dr["Energy_Unit"].ToString()
                        });
                    dtData.Rows.Add(new object[]
                        {
                            Resources.LoadEnergy,
                            Convert.ToDouble(dr["Load_Energy"])
                        });


                    dtData.Rows.Add(new object[]
                        {
                            Resources.CosPhiLoad,
                            Convert.ToDouble(dr["Load_CosPhi"])
                        });
                    dtData.Rows.Add(new object[]
                    {
                        Resources.CosPhiStop,
                        Convert.ToDouble(dr["Stop_CosPhi"])
                    });
                    break;
                // VariableSpeed shows twelve rows: supply, cosphi, the two units, and the Min, P1,
                // P2 and Max energy and delivery pairs.
                case E_CAA_TYPE.VariableSpeed:
                    dtData.Rows.Add(new object[]
                    {
                        Resources.Supply,
                        Convert.ToDouble(dr["Supply"])
                    });
                    // This label is a fixed text, not a resource.
                    dtData.Rows.Add(new object[]
                    {
                        "CosPhi",
                        Convert.ToDouble(dr["CosPhi"])
                    });
                    eDeliveryValueUnit = (E_UNIT_IDX)Convert.ToInt16(dr["DeliveryUnit"]);
                    dtData.Rows.Add(new object[]
                        {
                            Resources.DeliveryUnit,
                            eDeliveryValueUnit.ToDescription()
                        });
                    dtData.Rows.Add(new object[]
                        {
                            Resources.EnergyUnit,
                            dr["Energy_Unit"].ToString()
                        });
                    dtData.Rows.Add(new object[]
                    {
                        Resources.MinEnergy,
                        Convert.ToDouble(dr["Min_Energy"])
                    });
                    dtData.Rows.Add(new object[]
                    {
                        Resources.MinDelivery,
                        Convert.ToDouble(dr["Min_Delivery"])
                    });
                    dtData.Rows.Add(new object[]
                    {
                        Resources.P1Energy,
                        Convert.ToDouble(dr["P1_Energy"])
                    });
                    dtData.Rows.Add(new object[]
                    {
                        Resources.P1Delivery,
                        Convert.ToDouble(dr["P1_Delivery"])
                    });
                    dtData.Rows.Add(new object[]
                    {
                        Resources.P2Energy,
                        Convert.ToDouble(dr["P2_Energy"])
                    });
                    dtData.Rows.Add(new object[]
                    {
                        Resources.P2Delivery,
                        Convert.ToDouble(dr["P2_Delivery"])
                    });
                    dtData.Rows.Add(new object[]
                    {
                        Resources.MaxEnergy,
                        Convert.ToDouble(dr["Max_Energy"])
                    });
                    dtData.Rows.Add(new object[]
                    {
                        Resources.MaxDelivery,
                        Convert.ToDouble(dr["Max_Delivery"])
                    });
                    break;
                default:
                    break;
            }


            // Binding replaces the panel's previous table.
            ParamGridView.DataSource = dtData;
            // The name column is drawn in white on RGB 49, 106, 197, which sets it off from the
            // value column.
            ParamGridView.Columns[0].DefaultCellStyle.BackColor = Color.FromArgb(49, 106, 197);
            ParamGridView.Columns[0].DefaultCellStyle.ForeColor = Color.White;
        }

        /// <summary>
        /// Toolbar copy, with the same try/catch as the menu copy.
        /// </summary>
        private void tsbCopy_Click(object sender, EventArgs e)
        {
            try
            {
                CopyCompressor();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        /// <summary>
        /// Fill DataTable with content from XmlDoc
        /// </summary>
        private void FillTableWithDataFromXML(XmlDocument doc, ref DataTable dtData)
        {
            // The root element's children are the entries. Each one adds exactly one row for the
            // three known types, even if it holds none of the known elements.
            XmlElement root = doc.DocumentElement;
            // XmlDocument drops insignificant whitespace by default, so whitespace between entries
            // does not appear as child nodes here.
            foreach (XmlNode xNode in root.ChildNodes)
            {
                // All fields start at zero or empty per entry, so an element missing from the file
                // leaves that default in the row.
                int i32Index = 0;
                int i32MetricImperial = 0;
                string sManufactor = string.Empty;
                string sManufactorDescr = string.Empty;
                string sValue = string.Empty;
                string sType = string.Empty;
                string sDeliveryUnit = string.Empty;
                double dfSupply = 0.0;
                double dfDelivery = 0;
                string sFlowUnit = string.Empty;
                double dfLoadCosPhi = 0;
                double dflLoadEnergy = 0;
                double dfUnloadCosPhi = 0;
                double dfStopLoadEnergy = 0;
                double dfStopLoadCosPhi = 0;
                double dfCosPhi = 0;
                double dfMinEnergy = 0;
                double dfMinDelivery = 0;
                double dfP1Energy = 0;
                double dfP1Delivery = 0;
                double dfP2Energy = 0;
                double dfP2Delivery = 0;
                double dblimaxEnergy = 0;
                double dfMaxDelivery = 0;
                double dfPres = 0;
                // The type text is the same for every row and comes from the form's type, not from
                // the file.
                switch (_eCaaType)
                {
                    case E_CAA_TYPE.FullLoad:
                        sType = Resources.CompressorType1;
                        break;
                    case E_CAA_TYPE.Piston:
                        sType = Resources.CompressorType2;
                        break;
                    case E_CAA_TYPE.VariableSpeed:
                        sType = Resources.CompressorType3;
                        break;
                }
               
                // Each child of an entry is cast to XmlElement, and only "headerinfo" and
                // "parameter" children are read. Other element names are skipped.
                foreach (XmlElement eLevel2 in xNode.ChildNodes)
                {

                    if (eLevel2.Name == "headerinfo")
                    {
                        // Enumerating the element walks its child nodes, and each of them is cast
                        // to XmlElement as well.
                        foreach (XmlElement eheader in eLevel2)
                        {
                            switch (eheader.Name)
                            {
                                case "Index":
                                    // A value attribute that is missing or not an integer throws
                                    // here and stops the reload.
                                    i32Index = Convert.ToInt32(eheader.Attributes["value"].Value);
                                    break;
                                case "Manufactor":
                                    // Manufactor and ManufactorDescr are kept exactly as written,
                                    // without the trimming that the numeric values get.
                                    sManufactor = eheader.Attributes["value"].Value;
                                    break;
                                case "ManufactorDescr":
                                    sManufactorDescr = eheader.Attributes["value"].Value;
                                    break;
                                case "Pressure":
                                    sValue = eheader.Attributes["value"].Value;
                                    sValue = sValue.Trim();
                                    // XmlConvert parses with a fixed culture, so "7.5" reads the
                                    // same under any regional setting and "7,5" throws. The value
                                    // is rounded to two decimals with midpoints away from zero:
                                    // 1.125 becomes 1.13, where the default rounding would give
                                    // 1.12.
                                    dfPres = Math.Round(XmlConvert.ToDouble(sValue), 2,
                                        MidpointRounding.AwayFromZero);
                                    break;
                                case "InputInAmpere":
                                    sValue = eheader.Attributes["value"].Value;
                                    sValue = sValue.Trim();
                                    // The trimmed text is converted with Convert.ToInt32. A value
                                    // of "1" selects the ampere unit further down.
                                    i32MetricImperial = Convert.ToInt32(sValue);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }

                    // This block is checked independently of headerinfo, so an entry may hold both
                    // blocks in either order.
                    if (eLevel2.Name == "parameter")
                    {
                        foreach (XmlElement eparameter in eLevel2)
                        {
                            switch (eparameter.Name)
                            {
                                case "Supply":
                                    sValue = eparameter.Attributes["value"].Value;
                                    sValue = sValue.Trim();
                                    // Supply is parsed and rounded the same way as Pressure, so
                                    // "3.14159" becomes 3.14.
                                    dfSupply = Math.Round(XmlConvert.ToDouble(sValue), 2,
                                        MidpointRounding.AwayFromZero);
                                    break;
                                case "Delivery":
                                    sValue = eparameter.Attributes["value"].Value;
                                    sValue = sValue.Trim();
                                    dfDelivery = Math.Round(XmlConvert.ToDouble(sValue), 2,
                                        MidpointRounding.AwayFromZero);
                                    break;
                                // The unit is kept as trimmed text. LoadItem and i32FlowUnit
                                // convert it to a number later.
                                case "DeliveryUnit":
                                    sValue = eparameter.Attributes["value"].Value;
                                    sDeliveryUnit = sValue.Trim();
                                    break;
                                case "Load_CosPhi":
                                    sValue = eparameter.Attributes["value"].Value;
                                    sValue = sValue.Trim();
                                    dfLoadCosPhi = Math.Round(XmlConvert.ToDouble(sValue), 2,
                                        MidpointRounding.AwayFromZero);
                                    break;
                                case "Load_Energy":
                                    sValue = eparameter.Attributes["value"].Value;
                                    sValue = sValue.Trim();
                                    dflLoadEnergy = Math.Round(XmlConvert.ToDouble(sValue), 2,
                                        MidpointRounding.AwayFromZero);
                                    break;
                                case "Unload_CosPhi":
                                    sValue = eparameter.Attributes["value"].Value;
                                    sValue = sValue.Trim();
                                    dfUnloadCosPhi = Math.Round(XmlConvert.ToDouble(sValue), 2,
                                        MidpointRounding.AwayFromZero);
                                    break;
                                case "Stop_CosPhi":
                                    sValue = eparameter.Attributes["value"].Value;
                                    sValue = sValue.Trim();
                                    dfStopLoadCosPhi = Math.Round(XmlConvert.ToDouble(sValue), 2,
                                        MidpointRounding.AwayFromZero);
                                    break;
                                case "Stop_Energy":
                                    sValue = eparameter.Attributes["value"].Value;
                                    sValue = sValue.Trim();
                                    dfStopLoadEnergy = Math.Round(XmlConvert.ToDouble(sValue), 2,
                                        MidpointRounding.AwayFromZero);
                                    break;
                                case "CosPhi":
                                    sValue = eparameter.Attributes["value"].Value;
                                    sValue = sValue.Trim();
                                    dfCosPhi = Math.Round(XmlConvert.ToDouble(sValue), 2,
                                        MidpointRounding.AwayFromZero);
                                    break;
                                case "Min_Energy":
                                    sValue = eparameter.Attributes["value"].Value;
                                    sValue = sValue.Trim();
                                    dfMinEnergy = Math.Round(XmlConvert.ToDouble(sValue), 2,
                                        MidpointRounding.AwayFromZero);
                                    break;
                                case "Min_Delivery":
                                    sValue = eparameter.Attributes["value"].Value;
                                    sValue = sValue.Trim();
                                    dfMinDelivery = Math.Round(XmlConvert.ToDouble(sValue), 2,
                                        MidpointRounding.AwayFromZero);
                                    break;
                                case "P1_Energy":
                                    sValue = eparameter.Attributes["value"].Value;
                                    sValue = sValue.Trim();
                                    dfP1Energy = Math.Round(XmlConvert.ToDouble(sValue), 2,
                                        MidpointRounding.AwayFromZero);
                                    break;
                                case "P1_Delivery":
                                    sValue = eparameter.Attributes["value"].Value;
                                    sValue = sValue.Trim();
                                    dfP1Delivery = Math.Round(XmlConvert.ToDouble(sValue), 2,
                                        MidpointRounding.AwayFromZero);
                                    break;
                                case "P2_Energy":
                                    sValue = eparameter.Attributes["value"].Value;
                                    sValue = sValue.Trim();
                                    dfP2Energy = Math.Round(XmlConvert.ToDouble(sValue), 2,
                                        MidpointRounding.AwayFromZero);
                                    break;
                                case "P2_Delivery":
                                    sValue = eparameter.Attributes["value"].Value;
                                    sValue = sValue.Trim();
                                    dfP2Delivery = Math.Round(XmlConvert.ToDouble(sValue), 2,
                                        MidpointRounding.AwayFromZero);
                                    break;
                                case "Max_Energy":
                                    sValue = eparameter.Attributes["value"].Value;
                                    sValue = sValue.Trim();
                                    dblimaxEnergy = Math.Round(XmlConvert.ToDouble(sValue), 2,
                                        MidpointRounding.AwayFromZero);
                                    break;
                                case "Max_Delivery":
                                    sValue = eparameter.Attributes["value"].Value;
                                    sValue = sValue.Trim();
                                    dfMaxDelivery = Math.Round(XmlConvert.ToDouble(sValue), 2,
                                        MidpointRounding.AwayFromZero);
                                    break;

                                // Parameter names not listed above are ignored.
                                default:
                                    break;
                            }
                        }
                    }
                }
                // An InputInAmpere value of 1 shows the ampere unit. Any other value, including a
                // missing element that leaves it at 0, shows kilowatt. The text is stored in the
                // Energy_Unit column.
                if (i32MetricImperial == 1)
                {
                    sFlowUnit = E_UNIT_IDX.UNIT_IDX_AMPERE.ToDescription();
                }
                else
                {
                    sFlowUnit = E_UNIT_IDX.UNIT_IDX_KILOWATT.ToDescription();
                }

                switch (_eCaaType)
                {
                    // FullLoad stores fifteen values for its fifteen columns.
                    case E_CAA_TYPE.FullLoad:
                        // Values are assigned to columns by position, so each list must follow the
                        // column order that CreateTable builds for the same type.
                        dtData.Rows.Add(new object[]
                        {
                            i32Index,
                            sManufactor,
                            sManufactorDescr,
                            sType,
                            dfPres,
                            i32MetricImperial,
                            dfSupply,
                            dfDelivery,
                            sDeliveryUnit,
                            sFlowUnit,
                            dflLoadEnergy,
                            dfLoadCosPhi,
                            dfUnloadCosPhi,
                            dfStopLoadEnergy,
                            dfStopLoadCosPhi
                        });
                        break;
                    // Piston stores thirteen values for its thirteen columns. Unload cosphi and
                    // stop energy are parsed from the file but not stored.
                    case E_CAA_TYPE.Piston:
                        dtData.Rows.Add(new object[]
                        {
                            i32Index,
                            sManufactor,
                            sManufactorDescr,
                            sType,
                            dfPres,
                            i32MetricImperial,
                            dfSupply,
                            dfDelivery,
                            sDeliveryUnit,
                            sFlowUnit,
                            dflLoadEnergy,
                            dfLoadCosPhi,
                            dfStopLoadCosPhi
                        });
                        break;
                    // VariableSpeed stores eighteen values. The Delivery, Load and Stop values are
                    // not stored, and CosPhi takes the slot right after Supply.
                    case E_CAA_TYPE.VariableSpeed:
                        dtData.Rows.Add(new object[]
                        {
                            i32Index,
                            sManufactor,
                            sManufactorDescr,
                            sType,
                            dfPres,
                            i32MetricImperial,
                            dfSupply,
                            dfCosPhi,
                            sDeliveryUnit,
                            sFlowUnit,
                            dfMinEnergy,
                            dfMinDelivery,
                            dfP1Energy,
                            dfP1Delivery,
                            dfP2Energy,
                            dfP2Delivery,
                            dblimaxEnergy,
                            dfMaxDelivery
                        });
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Adds the seven shared columns and then the type's own columns to the empty table passed
        /// in. That gives fifteen columns for FullLoad, thirteen for Piston and eighteen for
        /// VariableSpeed.
        /// </summary>
        private void CreateTable(ref DataTable dtData)
        {
            // The first seven columns are shared by all types, and the listing and the getters
            // rely on them.
            dtData.Columns.Add("Index");
            // DataType is set after Add, which works because the new column holds no data yet.
            dtData.Columns["Index"].DataType = Type.GetType("System.Int32");
            dtData.Columns.Add("Manufactor");
            dtData.Columns["Manufactor"].DataType = Type.GetType("System.String");
            dtData.Columns.Add("ManufactorDescr");
            dtData.Columns["ManufactorDescr"].DataType = Type.GetType("System.String");
            dtData.Columns.Add("CompressorType");
            dtData.Columns["CompressorType"].DataType = Type.GetType("System.String");
            dtData.Columns.Add("Pressure");
            dtData.Columns["Pressure"].DataType = Type.GetType("System.Double");
            // InputInAmpere is an Int32 column, and eValueTyp casts it to E_VALUE_TYP.
            dtData.Columns.Add("InputInAmpere");
            dtData.Columns["InputInAmpere"].DataType = Type.GetType("System.Int32");
            dtData.Columns.Add("Supply");
            dtData.Columns["Supply"].DataType = Type.GetType("System.Double");
            // Delivery, Load and Stop columns belong to FullLoad and Piston. VariableSpeed uses
            // CosPhi and the Min, P1, P2 and Max pairs instead.
            switch (_eCaaType)
            {
                case E_CAA_TYPE.FullLoad:
                    dtData.Columns.Add("Delivery");
                    dtData.Columns["Delivery"].DataType = Type.GetType("System.Double");
                    // DeliveryUnit is a String column even though it holds a number, so readers
                    // convert it when they need one.
                    dtData.Columns.Add("DeliveryUnit");
                    dtData.Columns["DeliveryUnit"].DataType = Type.GetType("System.String");
                    dtData.Columns.Add("Energy_Unit");
                    dtData.Columns["Energy_Unit"].DataType = Type.GetType("System.String");
                    dtData.Columns.Add("Load_Energy");
                    dtData.Columns["Load_Energy"].DataType = Type.GetType("System.Double");
                    dtData.Columns.Add("Load_CosPhi");
                    dtData.Columns["Load_CosPhi"].DataType = Type.GetType("System.Double");
                    dtData.Columns.Add("Unload_CosPhi");
                    dtData.Columns["Unload_CosPhi"].DataType = Type.GetType("System.Double");
                    dtData.Columns.Add("Stop_Energy");
                    dtData.Columns["Stop_Energy"].DataType = Type.GetType("System.Double");
                    dtData.Columns.Add("Stop_CosPhi");
                    dtData.Columns["Stop_CosPhi"].DataType = Type.GetType("System.Double");
                    break;
                case E_CAA_TYPE.Piston:
                    dtData.Columns.Add("Delivery");
                    dtData.Columns["Delivery"].DataType = Type.GetType("System.Double");
                    dtData.Columns.Add("DeliveryUnit");
                    dtData.Columns["DeliveryUnit"].DataType = Type.GetType("System.String");
                    dtData.Columns.Add("Energy_Unit");
                    dtData.Columns["Energy_Unit"].DataType = Type.GetType("System.String");
                    dtData.Columns.Add("Load_Energy");
                    dtData.Columns["Load_Energy"].DataType = Type.GetType("System.Double");
                    dtData.Columns.Add("Load_CosPhi");
                    dtData.Columns["Load_CosPhi"].DataType = Type.GetType("System.Double");
                    dtData.Columns.Add("Stop_CosPhi");
                    dtData.Columns["Stop_CosPhi"].DataType = Type.GetType("System.Double");
                    break;
                case E_CAA_TYPE.VariableSpeed:
                    // For VariableSpeed, CosPhi comes right after Supply, matching the order of
                    // its row array.
                    dtData.Columns.Add("CosPhi");
                    dtData.Columns["CosPhi"].DataType = Type.GetType("System.Double");
                    dtData.Columns.Add("DeliveryUnit");
                    dtData.Columns["DeliveryUnit"].DataType = Type.GetType("System.String");
                    dtData.Columns.Add("Energy_Unit");
                    dtData.Columns["Energy_Unit"].DataType = Type.GetType("System.String");
                    dtData.Columns.Add("Min_Energy");
                    dtData.Columns["Min_Energy"].DataType = Type.GetType("System.Double");
                    dtData.Columns.Add("Min_Delivery");
                    dtData.Columns["Min_Delivery"].DataType = Type.GetType("System.Double");
                    dtData.Columns.Add("P1_Energy");
                    dtData.Columns["P1_Energy"].DataType = Type.GetType("System.Double");
                    dtData.Columns.Add("P1_Delivery");
                    dtData.Columns["P1_Delivery"].DataType = Type.GetType("System.Double");
                    dtData.Columns.Add("P2_Energy");
                    dtData.Columns["P2_Energy"].DataType = Type.GetType("System.Double");
                    dtData.Columns.Add("P2_Delivery");
                    dtData.Columns["P2_Delivery"].DataType = Type.GetType("System.Double");
                    dtData.Columns.Add("Max_Energy");
                    dtData.Columns["Max_Energy"].DataType = Type.GetType("System.Double");
                    dtData.Columns.Add("Max_Delivery");
                    dtData.Columns["Max_Delivery"].DataType = Type.GetType("System.Double");
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Hides the detail columns and sets captions for the current type, then moves focus to the
        /// first row.
        /// </summary>
        private void UpdateGridView()
        {
            switch (_eCaaType)
            {
                case E_CAA_TYPE.FullLoad:
                    // Detail columns are hidden here and shown in the side panel by LoadItem. Only
                    // Index, Manufactor, ManufactorDescr, CompressorType and Pressure stay
                    // visible. Every name used here must exist in the table built by CreateTable.
                    gridViewCompr.Columns["Supply"].Visible = false;
                    gridViewCompr.Columns["Delivery"].Visible = false;
                    gridViewCompr.Columns["DeliveryUnit"].Visible = false;
                    gridViewCompr.Columns["Load_Energy"].Visible = false;
                    gridViewCompr.Columns["Load_CosPhi"].Visible = false;
                    gridViewCompr.Columns["Energy_Unit"].Visible = false;
                    gridViewCompr.Columns["Unload_CosPhi"].Visible = false;
                    gridViewCompr.Columns["Stop_CosPhi"].Visible = false;
                    gridViewCompr.Columns["Stop_Energy"].Visible = false;
                    gridViewCompr.Columns["InputInAmpere"].Visible = false;




                    // Index keeps its column name as its caption. Only these four columns get
                    // captions from resources.
                    gridViewCompr.Columns["CompressorType"].Caption = Resources.CompressorType;
                    gridViewCompr.Columns["Manufactor"].Caption = Resources.CompressorManufacturer;
                    gridViewCompr.Columns["ManufactorDescr"].Caption = Resources.CompressorManufacturerDescription;
                    gridViewCompr.Columns["Pressure"].Caption = Resources.CompressorPressure;

                    break;
                // Piston hides its eight columns outside the five listing ones.
                case E_CAA_TYPE.Piston:
                    gridViewCompr.Columns["Supply"].Visible = false;
                    gridViewCompr.Columns["Delivery"].Visible = false;
                    gridViewCompr.Columns["DeliveryUnit"].Visible = false;
                    gridViewCompr.Columns["Energy_Unit"].Visible = false;
                    gridViewCompr.Columns["Load_Energy"].Visible = false;
                    gridViewCompr.Columns["Load_CosPhi"].Visible = false;
                    gridViewCompr.Columns["Stop_CosPhi"].Visible = false;
                    gridViewCompr.Columns["InputInAmpere"].Visible = false;


                    gridViewCompr.Columns["CompressorType"].Caption = Resources.CompressorType;
                    gridViewCompr.Columns["Manufactor"].Caption = Resources.CompressorManufacturer;
                    gridViewCompr.Columns["ManufactorDescr"].Caption = Resources.CompressorManufacturerDescription;
                    gridViewCompr.Columns["Pressure"].Caption = Resources.CompressorPressure;

                    break;
                // VariableSpeed hides all thirteen of its columns outside the five listing ones.
                case E_CAA_TYPE.VariableSpeed:
                    gridViewCompr.Columns["Supply"].Visible = false;
                    gridViewCompr.Columns["CosPhi"].Visible = false;
                    gridViewCompr.Columns["DeliveryUnit"].Visible = false;
                    gridViewCompr.Columns["Energy_Unit"].Visible = false;
                    gridViewCompr.Columns["Min_Energy"].Visible = false;
                    gridViewCompr.Columns["Min_Delivery"].Visible = false;
                    gridViewCompr.Columns["P1_Energy"].Visible = false;
                    gridViewCompr.Columns["P1_Delivery"].Visible = false;
                    gridViewCompr.Columns["P1_Energy"].Visible = false;
                    gridViewCompr.Columns["P2_Delivery"].Visible = false;
                    gridViewCompr.Columns["P2_Energy"].Visible = false;
                    gridViewCompr.Columns["Max_Energy"].Visible = false;
                    gridViewCompr.Columns["Max_Delivery"].Visible = false;
                    gridViewCompr.Columns["InputInAmpere"].Visible = false;

                    gridViewCompr.Columns["CompressorType"].Caption = Resources.CompressorType;
                    gridViewCompr.Columns["Manufactor"].Caption = Resources.CompressorManufacturer;
                    gridViewCompr.Columns["ManufactorDescr"].Caption = Resources.CompressorManufacturerDescription;
                    gridViewCompr.Columns["Pressure"].Caption = Resources.CompressorPressure;
                    break;
                default:
                    break;
            }
            // After each reload, focus returns to the first row.
            gridViewCompr.FocusedRowHandle = 0;
            // SelectRow also marks the focused first row as selected.
            gridViewCompr.SelectRow(gridViewCompr.FocusedRowHandle);
            // Column widths are fitted to the visible content after each reload.
            gridViewCompr.BestFitColumns();
        }
        #endregion

        /// <summary>
        /// No try/catch here, unlike the focus change handler.
        /// </summary>
        private void gridViewCompr_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // A row click refreshes the side panel even when focus did not change.
            LoadItem();
        }

        private void ComprDB_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // This also stores the window restore state, which the designer binds to the
                // ComprDBWindowRestoreState setting.
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Copies the current type's live data file to a place the user picks.
        /// </summary>
        private void mnuFileExport_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog opens in the live file's folder, with its file name filled in.
                SaveFileDialog saveDialog = new SaveFileDialog();
                string sTempFile = "";
                string sTempPath = "";
                string sFullPath = "";
                switch (_eCaaType)
                {
                    case E_CAA_TYPE.FullLoad:
                        sTempFile = Path.GetFileName(DEF.CDB_SCREW);
                        sTempPath = Path.GetDirectoryName(DEF.CDB_SCREW);
                        sFullPath = DEF.CDB_SCREW;
                        break;
                    case E_CAA_TYPE.Piston:
                        sTempFile = Path.GetFileName(DEF.CDB_PISTON);
                        sTempPath = Path.GetDirectoryName(DEF.CDB_PISTON);
                        sFullPath = DEF.CDB_PISTON;

                        break;

                    case E_CAA_TYPE.VariableSpeed:
                        sTempFile = Path.GetFileName(DEF.CDB_VARSPEED);
                        sTempPath = Path.GetDirectoryName(DEF.CDB_VARSPEED);
                        sFullPath = DEF.CDB_VARSPEED;
                        break;
                    default:
                        MessageBox.Show(Resources.NoFileSelected);
                        break;
                }

                saveDialog.FileName = sTempFile;
                saveDialog.InitialDirectory = sTempPath;
                saveDialog.Title = Resources.SaveAs;
                saveDialog.CreatePrompt = true;
                // Only the *.xml pattern is offered in the file type list.
                saveDialog.Filter = " (*.xml)|*.xml";
                if (saveDialog.ShowDialog() == DialogResult.OK & saveDialog.FileName != string.Empty)
                {
                    // The live file is copied unchanged and an existing target is overwritten.
                    // CreatePrompt asks before a new file is created.
                    File.Copy(sFullPath, saveDialog.FileName, true);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Replaces the current type's data file with a user file after checking its root element.
        /// The old file is kept as a backup, and the grid is reloaded.
        /// </summary>
        private void mnuFileImport_Click(object sender, EventArgs e)
        {            
            try
            {
                OpenFileDialog openFD = new OpenFileDialog();
                openFD.Title = Resources.SelectXML;
                openFD.Filter = Resources.XML + "|*.xml";
                // The dialog itself refuses names of files that do not exist.
                openFD.CheckFileExists = true;
                // The imported file must have the root element of this dialog's compressor type.
                // Otherwise nothing is copied.
                if ((openFD.ShowDialog() == DialogResult.OK) && (CheckComprType(openFD.FileName)))
                {
                    string sBackup = "";
                    switch (_eCaaType)
                    {
                        case E_CAA_TYPE.FullLoad:
                            if (File.Exists(DEF.CDB_SCREW))
                            {
                                // A timestamped backup is taken only when a current file exists.
                                // The import then overwrites the current file, and LoadGridView
                                // checks it against the schema.
                                sBackup = SetBackupFilename(DEF.CDB_SCREW_BACK);
                                File.Copy(DEF.CDB_SCREW, sBackup, true);
                            }

                            // The true argument overwrites the live file. If the imported file
                            // then fails the schema check, it stays in place, the grid keeps its
                            // previous table, and the backup holds the earlier data.
                            File.Copy(openFD.FileName, DEF.CDB_SCREW, true);
                            LoadGridView();
                            break;
                        case E_CAA_TYPE.Piston:
                            if (File.Exists(DEF.CDB_PISTON))
                            {
                                // Piston backups take their name template from
                                // DEF.CDB_PISTON_BACK.
                                sBackup = SetBackupFilename(DEF.CDB_PISTON_BACK);
                                File.Copy(DEF.CDB_PISTON, sBackup, true);
                            }

                            File.Copy(openFD.FileName, DEF.CDB_PISTON, true);
                            LoadGridView();
                            break;
                        case E_CAA_TYPE.VariableSpeed:
                            if (File.Exists(DEF.CDB_VARSPEED))
                            {
                                // VariableSpeed follows the same backup, copy and reload steps,
                                // with its own paths.
                                sBackup = SetBackupFilename(DEF.CDB_VARSPEED_BACK);
                                File.Copy(DEF.CDB_VARSPEED, sBackup, true);
                            }

                            File.Copy(openFD.FileName, DEF.CDB_VARSPEED, true);
                            LoadGridView();
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }



        /// <summary>
        /// The file name part, directory and extension all come from the default backup path passed
        /// in.
        /// </summary>
        private string SetBackupFilename(string sDefaultBackupFile)
        {
            // The time is read once, so all six time fields come from the same moment.
            DateTime dtNow = DateTime.Now;

            string sBackupFile = Path.GetFileNameWithoutExtension(sDefaultBackupFile);
            string sBackupPath = Path.GetDirectoryName(sDefaultBackupFile);
            string sExtension = Path.GetExtension(sDefaultBackupFile);
            // The backup name is the default backup file name prefixed with the local time as
            // yyyyMMdd_HHmmss_. "name.xml" becomes "<yyyyMMdd>_<HHmmss>_name.xml" in the same
            // directory. Two backups within the same second get the same name, and the caller
            // overwrites the first.
            sBackupFile = string.Format("{0}{1:00}{2:00}_{3:00}{4:00}{5:00}_{6}{7}",
                dtNow.Year,
                dtNow.Month,
                dtNow.Day,
                dtNow.Hour,
                dtNow.Minute,
                dtNow.Second,
                sBackupFile,
                sExtension);
            // If the template has no directory part, the combined name is just the file name,
            // which is relative to the working directory.
            string sBackup = Path.Combine(sBackupPath, sBackupFile);


            return sBackup;

        }

        /// <summary>
        /// Loads the file and maps its root element name to a compressor type. It returns true only
        /// when that type is the form's own type.
        /// </summary>
        private bool CheckComprType(string sFileName)
        {
            bool bRetVal = false;
            E_CAA_TYPE eType;

            // Same reader settings as the data load in ViewCompressorTable.
            XmlReaderSettings objReaderSettings = new XmlReaderSettings();
            objReaderSettings.IgnoreComments = true;
            objReaderSettings.DtdProcessing = DtdProcessing.Parse;
            // External resources are not resolved. An inline DTD is parsed and used for
            // validation.
            objReaderSettings.XmlResolver = null;
            objReaderSettings.ValidationType = ValidationType.DTD;
            XmlDocument doc = new XmlDocument();

            // Only the root element is used, but the whole file is loaded. A file that is not
            // well-formed throws here, and the import handler shows the error.
            XmlReader objXmlReader = XmlReader.Create(sFileName, objReaderSettings);
            doc.Load(objXmlReader);


            XmlElement root = doc.DocumentElement;
            string sRootNodeName = root.Name;

            // The root name has already been read, so the reader can close and release the file
            // before the switch.
            objXmlReader.Close();

            // The root element name alone decides the type. Any other name maps to None.
            switch (sRootNodeName)
            {
                case "ComprScrewXML":
                    eType = E_CAA_TYPE.FullLoad;
                    break;
                case "ComprPistonXML":
                    eType = E_CAA_TYPE.Piston;
                    break;
                case "ComprVarSpeedXML":
                    eType = E_CAA_TYPE.VariableSpeed;
                    break;
                default:
                    eType = E_CAA_TYPE.None;
                    break;
            }


            // A mismatch, including an unknown root mapped to None, shows a message and returns
            // false, so the import copies nothing.
            if (_eCaaType == eType)
            {
                bRetVal = true;
            }
            else
            {
                bRetVal = false;
                MessageBox.Show(Resources.NoValidComprType, Resources.Error, MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
            return bRetVal;
        }

        /// <summary>
        /// Menu add, wrapped in a try/catch.
        /// </summary>
        private void mnuEditAdd_Click(object sender, EventArgs e)
        {
            try
            {
                AddCompressor();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Add item to XML
        /// </summary>
        private void AddCompressor()
        {

            // Stored before the edit dialog is created, and passed to it as the operation to
            // perform.
            _eComprDBOperator = E_COMPRDB_OPERATION_TYPE.insert;
            // Each type has its own dialog class, and each gets the operation and a value mode.
            switch (_eCaaType)
            {
                case E_CAA_TYPE.FullLoad:
                    // New entries start in the ampere input mode.
                    ComprDBAddComp1 c11 = new ComprDBAddComp1(_eComprDBOperator, E_VALUE_TYP.E_VALUE_IN_A);
                    // ShowDialog blocks until the user closes the dialog. Its DialogResult is read
                    // afterwards.
                    c11.ShowDialog();
                    if (c11.DialogResult == DialogResult.OK)
                    {
                        // The grid is reloaded only when the dialog closes with OK.
                        LoadGridView();
                    }

                    break;
                case E_CAA_TYPE.Piston:
                    // Piston dialog, with the same insert flow and reload on OK.
                    ComprDBAddCompr2 c12 = new ComprDBAddCompr2(_eComprDBOperator, E_VALUE_TYP.E_VALUE_IN_A);
                    c12.ShowDialog();
                    if (c12.DialogResult == DialogResult.OK)
                    {
                        LoadGridView();
                    }

                    break;
                case E_CAA_TYPE.VariableSpeed:
                    // VariableSpeed dialog, with the same insert flow and reload on OK.
                    ComprDBAddCompr3 c13 = new ComprDBAddCompr3(_eComprDBOperator, E_VALUE_TYP.E_VALUE_IN_A);
                    c13.ShowDialog();
                    if (c13.DialogResult == DialogResult.OK)
                    {
                        LoadGridView();
                    }

                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Edit a item in the XML
        /// </summary>

        private void EditCompressor()
        {

            // The operation is update for every type.
            _eComprDBOperator = E_COMPRDB_OPERATION_TYPE.update;
            switch (_eCaaType)
            {
                case E_CAA_TYPE.FullLoad:
                    // The edit dialog opens with the focused entry's InputInAmpere mode and its
                    // Index as ID, not its row position.
                    ComprDBAddComp1 c21 = new ComprDBAddComp1(_eComprDBOperator, eValueTyp);
                    // The ID is set before ShowDialog, so it is already in place when the dialog
                    // is shown.
                    c21.i32ComprID = SelectedCompressor;
                    c21.ShowDialog();
                    if (c21.DialogResult == DialogResult.OK)
                    {
                        LoadGridView();
                    }

                    break;
                case E_CAA_TYPE.Piston:
                    // Piston edit follows the same mode, ID, show and reload steps.
                    ComprDBAddCompr2 c22 = new ComprDBAddCompr2(_eComprDBOperator, eValueTyp);
                    c22.i32ComprID = SelectedCompressor;
                    c22.ShowDialog();
                    if (c22.DialogResult == DialogResult.OK)
                    {
                        LoadGridView();
                    }

                    break;
                case E_CAA_TYPE.VariableSpeed:
                    // VariableSpeed edit follows the same mode, ID, show and reload steps.
                    ComprDBAddCompr3 c23 = new ComprDBAddCompr3(_eComprDBOperator, eValueTyp);
                    c23.i32ComprID = SelectedCompressor;
                    c23.ShowDialog();
                    if (c23.DialogResult == DialogResult.OK)
                    {
                        LoadGridView();
                    }

                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Delete a item from the XML
        /// </summary>
        private void DeleteCompressor()
        {
            StringBuilder sbQ = new StringBuilder();
            // The row is captured before the prompt, so the entry named in the prompt is the one
            // passed on for removal.
            DataRow od = gridViewCompr.GetFocusedDataRow();
            sbQ.Append(Resources.DeleteCompressor + " ");
            // The prompt names the entry by manufacturer, description and pressure, which is how
            // the user tells apart entries with the same manufacturer.
            sbQ.Append(od["Manufactor"] + " " + od["ManufactorDescr"] + " " + od["Pressure"]);
            // AppendLine adds the warning text right after the entry's name and ends the line.
            sbQ.AppendLine(Resources.RecordedDataWillBeDeleted);

            // Confirmation is asked before the row count is checked, so with a single entry the
            // user confirms and then gets the refusal.
            DialogResult result = MessageBox.Show(sbQ.ToString(), Resources.Warning, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            // Cancel, or closing the message box, deletes nothing.
            if (result != DialogResult.OK)
            {
                return;
            }
            // last item may not be deleted!
            if (gridViewCompr.RowCount < 2)
            {
                // With only one row left, the delete stops here and the file keeps its last entry.
                MessageBox.Show(Resources.CompressorCannotBeDeletedFromXML, Resources.Warning, MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                return;
            }
            // Passes the captured row on, and RemoveCompressor matches it by its Index.
            RemoveCompressor(od);

        }

        /// <summary>
        /// Removes the entry whose Index matches the row's Index, saves the document to the backup
        /// path, copies that over the main file and reloads.
        /// </summary>
        private void RemoveCompressor(DataRow row)
        {
            // The file and backup path follow the compressor type, as in CopyCompressor.
            XmlDocument doc = new XmlDocument();
            string sDoc = string.Empty;
            string sCopy = string.Empty;

            switch (_eCaaType)
            {
                case E_CAA_TYPE.FullLoad:
                    sDoc = DEF.CDB_SCREW;
                    sCopy = DEF.CDB_SCREW_BACK;
                    // The file is loaded without the DTD or schema settings. It was validated when
                    // the grid was filled.
                    doc.Load(sDoc);
                    break;
                case E_CAA_TYPE.Piston:
                    sDoc = DEF.CDB_PISTON;
                    sCopy = DEF.CDB_PISTON_BACK;
                    doc.Load(sDoc);
                    break;
                case E_CAA_TYPE.VariableSpeed:
                    sDoc = DEF.CDB_VARSPEED;
                    sCopy = DEF.CDB_VARSPEED_BACK;
                    doc.Load(sDoc);
                    break;
                default:
                    break;
            }

            //remove
            XmlElement root = doc.DocumentElement;
            XPathNavigator navigator = doc.CreateNavigator();
            // Walks each entry, its headerinfo block and its Index element, the same path
            // FillTableWithDataFromXML reads.
            foreach (XmlNode xmlNode in root.ChildNodes)
            {
                foreach (XmlElement eLevel2 in xmlNode.ChildNodes)
                {
                    // Only the Index element under "headerinfo" identifies an entry.
                    if (eLevel2.Name == "headerinfo")
                    {
                        foreach (XmlElement eheader in eLevel2.ChildNodes)
                        {
                            if (eheader.Name == "Index")
                            {
                                foreach (XmlAttribute attribute in eheader.Attributes)
                                {
                                    // Entries are matched by the number, as the list reads it, so
                                    // a row Index of 7 also matches "07" or " 7".
                                    if (Convert.ToInt32(row["Index"]) == Convert.ToInt32(attribute.Value))
                                    {
                                        // RemoveAll empties the entry's children and attributes,
                                        // and RemoveChild then detaches the entry from the root.
                                        xmlNode.RemoveAll();
                                        root.RemoveChild(xmlNode);
                                        // The document is saved to the backup path right after the
                                        // removal.
                                        doc.Save(sCopy);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The main file is replaced by the copy written to the backup path above. A failure
            // between the delete and the copy leaves only the backup file.
            File.Delete(sDoc);
            // File.Copy without overwrite succeeds because the main file was just deleted.
            File.Copy(sCopy, sDoc);

            gridViewCompr.FocusedRowHandle = gridViewCompr.FocusedRowHandle - 1;
            LoadGridView();
        }
        /// <summary>
        /// Copy item and fill a new item
        /// </summary>
        private void CopyCompressor()
        {
            string sDoc = string.Empty;
            string sCopy = string.Empty;
            XmlDocument objXmlDocument = new XmlDocument();
            // The focused row supplies the Index of the entry to copy.
            DataRow row = gridViewCompr.GetFocusedDataRow();

            bool bFoundTgt = false;
            XmlNode objXmlNode;
            XmlElement objRoot;
            bool bFoundSrc;
            bool bFoundFirst;
            int i32Max;

            switch (_eCaaType)
            {
                case E_CAA_TYPE.FullLoad:
                    sDoc = DEF.CDB_SCREW;
                    sCopy = DEF.CDB_SCREW_BACK;
                    objXmlDocument.Load(sDoc);
                    break;
                case E_CAA_TYPE.Piston:
                    sDoc = DEF.CDB_PISTON;
                    sCopy = DEF.CDB_PISTON_BACK;
                    objXmlDocument.Load(sDoc);
                    break;
                case E_CAA_TYPE.VariableSpeed:
                    sDoc = DEF.CDB_VARSPEED;
                    sCopy = DEF.CDB_VARSPEED_BACK;
                    objXmlDocument.Load(sDoc);
                    break;
                default:
                    break;
            }

            // The flags and the maximum start cleared before three passes over the entries: find
            // the highest Index, append a clone, then renumber the clone.
            objRoot = objXmlDocument.DocumentElement;
            bFoundSrc = false;
            bFoundFirst = false;
            i32Max = 0;

            // determine the highest index in use
            foreach (XmlElement myXmlNode in objRoot.ChildNodes)
            {
                foreach (XmlElement eLevel in myXmlNode.ChildNodes)
                {
                    // The first pass scans every entry, so the new index exceeds all of them, not
                    // just those before the source.
                    if (eLevel.Name == "headerinfo")
                    {
                        foreach (XmlElement eLevel2 in eLevel.ChildNodes)
                        {
                            if (eLevel2.Name == "Index")
                            {
                                foreach (XmlAttribute attribute in eLevel2.Attributes)
                                {
                                    // Every attribute of an Index element is compared, not only
                                    // value, so each of them must parse as an integer.
                                    if (i32Max < Convert.ToInt32(attribute.Value))
                                    {
                                        i32Max = Convert.ToInt32(attribute.Value);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The copy gets one more than the highest Index in the file, not the lowest free one.
            // Indices 1, 4 and 2 give 5. A file whose indices are all zero or below gives 1,
            // because the search starts at 0.
            i32Max++;

            // append a copy of the selected item
            foreach (XmlElement myXmlNode in objRoot.ChildNodes)
            {
                // The flag ends all nested loops once the clone is appended. This prevents a
                // second clone when the appended copy itself is reached.
                if (bFoundSrc)
                {
                    break;
                }

                foreach (XmlElement eLevel in myXmlNode.ChildNodes)
                {
                    if (bFoundSrc)
                    {
                        break;
                    }

                    if (eLevel.Name == "headerinfo")
                    {
                        foreach (XmlElement eLevel2 in eLevel.ChildNodes)
                        {
                            if (bFoundSrc)
                            {
                                break;
                            }

                            if (eLevel2.Name == "Index")
                            {
                                foreach (XmlAttribute attribute in eLevel2.Attributes)
                                {
                                    if (Convert.ToInt32(row["Index"]) == Convert.ToInt32(attribute.Value))
                                    {
                                        // The clone goes at the end of the root, after all
                                        // existing entries. The renaming pass below depends on
                                        // that position.
                                        objXmlNode = myXmlNode.Clone();
                                        // AppendChild adds to the list being enumerated. The break
                                        // and the flag end the loops right after.
                                        objRoot.AppendChild(objXmlNode);
                                        bFoundSrc = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // give the copy the new index
            foreach (XmlElement myXmlNode in objRoot.ChildNodes)
            {
                if (bFoundTgt)
                {
                    break;
                }

                foreach (XmlElement eLevel in myXmlNode.ChildNodes)
                {
                    if (bFoundTgt)
                    {
                        break;
                    }

                    if (eLevel.Name == "headerinfo")
                    {
                        foreach (XmlElement eLevel2 in eLevel.ChildNodes)
                        {
                            if (bFoundTgt)
                            {
                                break;
                            }

                            if (eLevel2.Name == "Index")
                            {
                                foreach (XmlAttribute attribute in eLevel2.Attributes)
                                {
                                    // The first match is the source entry and the second is the
                                    // clone, because the clone was appended after every existing
                                    // entry. Only the second match gets the new index, so the
                                    // source keeps its own. If the Index value already appears
                                    // twice in the file, the second existing entry is renumbered
                                    // instead.
                                    if (Convert.ToInt32(row["Index"]) == Convert.ToInt32(attribute.Value) && !bFoundFirst)
                                    {
                                        // The first match is passed over, so the source entry
                                        // keeps its Index.
                                        bFoundFirst = true;
                                    }
                                    else if (Convert.ToInt32(row["Index"]) == Convert.ToInt32(attribute.Value))
                                    {
                                        if (bFoundFirst)
                                        {
                                            // The clone's Index becomes the new maximum as text.
                                            // Copying Index 4 in a file whose highest Index is 5
                                            // gives 6.
                                            attribute.Value = i32Max.ToString();
                                            bFoundTgt = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The edited document is written to the backup path first. The main file is then
            // deleted and replaced by that copy, so the backup path always holds the state just
            // written.
            objXmlDocument.Save(sCopy);
            // Deleting first lets the following File.Copy run without overwrite.
            File.Delete(sDoc);
            File.Copy(sCopy, sDoc);
            // The reload shows the copy as a new row with the new Index.
            LoadGridView();
        }

        #region "Events for DataGrid views"

        /// <summary>
        /// Closes the form with OK, so the caller can read the getters for the focused entry.
        /// </summary>
        private void gridControlCompr_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // A double click accepts the focused entry, like the OK button.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion

        /// <summary>
        /// The try/catch shows any exception from LoadItem in a message.
        /// </summary>
        private void gridViewCompr_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                // Keeps the side panel in step with keyboard navigation and programmatic focus
                // changes.
                LoadItem();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

    }
}
