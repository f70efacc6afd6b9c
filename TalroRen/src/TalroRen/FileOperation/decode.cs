/*
 * Reads one recorded data file in two passes over the same stream. The first pass turns the text
 * header into XML, builds a DatHeader and a list of DatItem from it, and can register the device
 * and its values through DatDBWriter. The second pass runs on a BackgroundWorker: it scans the raw
 * bytes for marked binary records and checks each record's checksum. Accepted samples are written
 * as semicolon-separated lines to DEF.VALUES_DAT, which DbHandler then bulk-loads. The item list
 * and device ID are set on the UI thread before the worker starts and are only read by it
 * afterwards, and the dialog closes itself when the worker completes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DB;
using System.Text.RegularExpressions;

namespace TalroRen.FileOperation
{
    /// <summary>
    /// Progress dialog with no control box, so it is closed only by the worker's completion
    /// handler.
    /// </summary>
    public class decode : Form
    {
        /// <summary>
        /// Result of ReadFile: true once the header and item list were decoded and the worker was
        /// started; it does not reflect whether the worker later succeeds.
        /// </summary>
        public bool IsFileValid
        {
            get { return this._xFileValid; }
        }
        /// <summary>
        /// Ends an attribute value that is followed by another attribute, e.g. the quote and space
        /// after CH="3" in `CH="3" SC="1"`.
        /// </summary>
        private const string END = "\" ";
        /// <summary>
        /// Ends the last attribute value of a self-closing element, e.g. `UNAM="V"/&gt;`.
        /// </summary>
        private const string END2 = "\"/>";
        /// <value>File header strings of the supported record files</value>
        private static readonly String[] _sFileHeader = { @"<REC0001>", @"<REC0002>", @"<REC0003>", @"<REC0450>", @"<REC0004>", @"<REC0550>", @"<REC0005>", @"<REC0006>", @"<REC0021>" };

        /// <value>Prefered text encoding standard UTF8</value>
        private readonly Encoding _enc;
        private string _sFile;
        /// <summary>
        /// Filled by ReadFileHeader before the worker starts; its Count fixes the expected binary
        /// record size, and its order matches the value slots in each record.
        /// </summary>
        private List<DatItem> _items;
        private DatHeader _header;
        private DatDBWriter _dbWriter;
        /// <summary>
        /// Stays 0 unless the header is decoded with xDecodeHeader, in which case AddDevice
        /// supplies it and AddValue links each value to it.
        /// </summary>
        private int _i32DeviceID = 0;

        /// <summary>
        /// Starting sum for the record checksum in CheckChecksum.
        /// </summary>
        private const Int32 CSTAG = 1437227685;
        private Boolean _xFileValid = false;
        /// <summary>
        /// The matched first-line tag, e.g. "&lt;REC0002&gt;"; DecodeInfo uses it as the XML root
        /// and derives the closing tag from it.
        /// </summary>
        private String _sFileName;

        /// <summary>
        /// The order matters here. The DB writer must exist before ReadFile, because header
        /// decoding calls AddDevice and AddValue. InitializeComponent must run before ReadFile,
        /// because ReadFile starts bkgwWrapper, which is created there. _sFile must be set before
        /// ReadFile, because its error messages use it.
        /// </summary>
        public decode(DatFileInfo data, string sPath, string sFile, string sDatabaseSchemaName, Boolean xDecodeHeader)
        {
            this._xFileValid = false;

            this._enc = Encoding.UTF8;

            // The stream is handed to the worker, which closes it at the end of DoWork.
            FileStream file = File.OpenRead(Path.Combine(sPath, sFile));

            this._dbWriter = new DatDBWriter(sDatabaseSchemaName, data.RecordID, data.Comment, data.Start, data.End);

            // Blocks on the writer's Result handle so the device and value inserts made during
            // header decoding start only after it has signalled.
            if (this._dbWriter.CreateNewSchema)
            {
                this._dbWriter.Result.AsyncWaitHandle.WaitOne();
            }

            InitializeComponent();

            this._sFile = sFile;
            this._xFileValid = ReadFile(file, xDecodeHeader);
        }

        private List<DatItem> Items { get { return this._items; } }

        private DatHeader Header { get { return this._header; } }

        /// <summary>
        /// Lets the progress handler set the status label only on the first report.
        /// </summary>
        private Boolean _xInit = true;

        /// <summary>
        /// A non-empty file has its header and items decoded through the StreamReader, and only on
        /// success is the raw stream passed to the worker. An empty file shows a message and
        /// returns false without starting the worker.
        /// </summary>
        private Boolean ReadFile(FileStream file, Boolean xDecodeHeader = true)
        {
            Boolean xReadFileHeader = false;
            Boolean xReadFileValues = false;
            StreamReader reader = new StreamReader(file);

            if (reader.BaseStream.Length != 0)
            {
                xReadFileHeader = this.ReadFileHeader(reader, xDecodeHeader);
                xReadFileValues = xReadFileHeader;
            }
            else
            {
                MessageBox.Show(this._sFile + ": " + Properties.Resources.DatFileEmpty, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Information);
                xReadFileValues = false;
            }

            // The StreamReader reads ahead into its buffer, so the buffer is dropped and the
            // stream rewound; the worker's byte scan then starts at byte 0 rather than wherever
            // the reader's buffering left the position.
            reader.DiscardBufferedData();
            reader.BaseStream.Seek(0, System.IO.SeekOrigin.Begin);
            reader.BaseStream.Position = 0;

            if (xReadFileValues)
            {
                this.bkgwWrapper.RunWorkerAsync(file);
            }

            return xReadFileValues;
        }

        /// <summary>
        /// Reads the type tag line, then the RECINFO/SYSINFO block up to &lt;ITEMS&gt;, then the
        /// item block up to &lt;/ITEMS&gt;, all from the same reader in that order. It returns
        /// false when the header decodes to all default values or the items fail to parse.
        /// </summary>
        private Boolean ReadFileHeader(StreamReader reader, Boolean xDecodeHeader)
        {
            Boolean xReturn = true;
            var xFoundFileType = true;

            // The first line must equal one of _sFileHeader exactly after trimming; xFoundFileType
            // stays true only when no entry matched.
            var sHeader = reader.ReadLine().Trim();
            foreach (String sFileHeader in _sFileHeader)
            {
                if (sHeader == sFileHeader)
                {
                    this._sFileName = sHeader;
                    xFoundFileType = false;
                }
            }
            if (xFoundFileType)
            {
                throw new ArgumentException(String.Format("File is not a valid {0} file", _sFileHeader));
            }


            this._header = ReadRecinfo(reader);

            // DecodeInfo returns a default DatHeader when the XML cannot be parsed, so a header
            // equal to a fresh DatHeader in all nine fields is treated as unreadable and the item
            // block is not read.
            var checkHeader = new DatHeader();

            if ((this._header.RecInfo.IPR == checkHeader.RecInfo.IPR) &&
                (this._header.RecInfo.RID == checkHeader.RecInfo.RID) &&
                (this._header.RecInfo.Start == checkHeader.RecInfo.Start) &&
                (this._header.RecInfo.T32 == checkHeader.RecInfo.T32) &&
                (this._header.SysInfo.DeviceName == checkHeader.SysInfo.DeviceName) &&
                (this._header.SysInfo.HardwareVersion == checkHeader.SysInfo.HardwareVersion) &&
                (this._header.SysInfo.HostName == checkHeader.SysInfo.HostName) &&
                (this._header.SysInfo.SerialNumber == checkHeader.SysInfo.SerialNumber) &&
                (this._header.SysInfo.SoftwareVersion == checkHeader.SysInfo.SoftwareVersion))
            {
                return false;
            }
            else
            {
                // Without xDecodeHeader nothing is written to the database here, and _i32DeviceID
                // stays 0.
                if (xDecodeHeader)
                {
                    this._i32DeviceID = this._dbWriter.AddDevice(this._header.SysInfo.HostName, this._header.SysInfo.DeviceName, this._header.SysInfo.SerialNumber, this._header.SysInfo.SoftwareVersion, this._header.SysInfo.HardwareVersion);
                }
            }

            // The reader is now positioned just after the <ITEMS> line consumed by ReadRecinfo.
            this._items = this.ReadItems(reader, xDecodeHeader);

            if (this._items == null)
            {
                return false;
            }
            return xReturn;
        }

        /// <summary>
        /// Collects every line up to, but not including, the trimmed "&lt;ITEMS&gt;" line, or to
        /// end of stream if it never appears.
        /// </summary>
        private DatHeader ReadRecinfo(StreamReader recReader)
        {
            StringBuilder sb = new StringBuilder();
            List<String> lsItems = new List<String>();

            while (!recReader.EndOfStream)
            {
                string line = recReader.ReadLine();
                if (line.Trim() == "<ITEMS>")
                {
                    break;
                }
                sb.AppendLine(line);
                lsItems.Add(line);
            }

            return this.DecodeInfo(lsItems);
        }

        /// <summary>
        /// Each header line is rebuilt by ParseDat and the pieces are wrapped in the file's own tag
        /// to form one XML document. The attributes of its RECINFO and SYSINFO child elements fill
        /// the two dictionaries that DatRecInfo and DatSysInfo are built from.
        /// </summary>
        private DatHeader DecodeInfo(List<string> sItemsList)
        {
            DatHeader retVal;
            String sToParse;
            try
            {
                StringBuilder sbInfo = new StringBuilder();
                foreach (string sParse in sItemsList)
                {
                    sbInfo.Append(this.ParseDat(sParse, true));
                }
                sToParse = sbInfo.ToString();
                // For "<REC0003>" this gives "</REC0003>".
                string sEndToken = this._sFileName.Replace("<", "</");
                sToParse = this._sFileName + sToParse + sEndToken;

                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, LoadXml does not fetch external DTDs or entities.
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(sToParse);
                Dictionary<string, string> recInfo = new Dictionary<string, string>();
                Dictionary<string, string> sysInfo = new Dictionary<string, string>();

                // Only the root's direct children named RECINFO or SYSINFO are read; every other
                // element is ignored.
                foreach (XmlNode node in xmlDoc.ChildNodes[0].ChildNodes)
                {
                    if (node.Name == "RECINFO")
                    {
                        foreach (XmlAttribute attr in node.Attributes)
                        {
                            // Dictionary.Add throws if a second RECINFO element repeats an
                            // attribute name; that ArgumentException is rethrown by the outer
                            // catch rather than shown as a message.
                            recInfo.Add(attr.Name, attr.Value);
                        }
                    }
                    else if (node.Name == "SYSINFO")
                    {
                        foreach (XmlAttribute attr in node.Attributes)
                        {
                            sysInfo.Add(attr.Name, attr.Value);
                        }
                    }
                }

                DatSysInfo sys = new DatSysInfo(sysInfo);
                DatRecInfo rec = new DatRecInfo(recInfo);
                retVal = new DatHeader(rec, sys);

            }
            catch (XmlException)
            {
                string strErrorMessage = _sFile + ": " + Properties.Resources.DatFileNotReadable;

                MessageBox.Show(strErrorMessage, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // A default header is the failure signal that ReadFileHeader checks for.
                retVal = new DatHeader();
            }
            catch (Exception)
            {
                throw;
            }

            return retVal;
        }

        /// <summary>
        /// Each line up to the trimmed "&lt;/ITEMS&gt;" is rebuilt by ParseDat in item mode before
        /// the block is parsed as XML.
        /// </summary>
        private List<DatItem> ReadItems(StreamReader recReader, Boolean xDecodeHeader)
        {
            StringBuilder sb = new StringBuilder();
            while (!recReader.EndOfStream)
            {
                String line = recReader.ReadLine();
                if (line.Trim() == "</ITEMS>")
                {
                    break;
                }

                line = this.ParseDat(line, false);

                sb.AppendLine(line);
            }
            return this.DecodeItems(sb.ToString(), xDecodeHeader);
        }

        /// <summary>
        /// Builds one DatItem per item index. With xDecodeHeader it also registers each item as a
        /// database value with a fresh colour and default series properties; otherwise it numbers
        /// the items from 1. It returns null after showing a message if the block is not valid XML.
        /// </summary>
        private List<DatItem> DecodeItems(string sItems, Boolean xDecodeHeader)
        {
            try
            {
                ColorGenerator cg = new ColorGenerator();
                // The item lines have no common parent, so a fixed root is added whatever the file
                // type.
                sItems = @"<REC0001>" + sItems + @"</REC0001>";

                List<DatItem> items = new List<DatItem>();

                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(sItems);
                int iValueID;

                // Each item is expected as two sibling elements with the same name, a unit element
                // and a name element. Six child elements therefore give items ITEM0 to ITEM2.
                for (int iIndex = 0; iIndex < xmlDoc.ChildNodes[0].ChildNodes.Count / 2; iIndex++)
                {
                    string strElemName = @"ITEM" + iIndex.ToString();

                    // GetElementsByTagName returns both ITEMn elements, so DatItem receives the
                    // unit and name parts together.
                    DatItem item = new DatItem(xmlDoc.GetElementsByTagName(strElemName));

                    if (xDecodeHeader)
                    {
                        // The database ID returned here is what DecodeData writes as the second
                        // field of each output line.
                        iValueID = _dbWriter.AddValue(item, this._i32DeviceID);

                        Int32 i32Color = cg.NextColourInt();
                        DbHandler.Instance.InsertSeriesProperties(iValueID, DevExpress.XtraCharts.DashStyle.Solid, i32Color, DevExpress.XtraCharts.MarkerKind.Square, 2, E_DB_VALUE_KIND.None, true, false, 100, false);
                    }
                    else
                    {
                        // 1-based IDs in item order when nothing is registered.
                        iValueID = iIndex + 1;
                    }

                    item.ValueID = iValueID;
                    items.Add(item);
                }

                return items;
            }
            catch (XmlException)
            {
                string strErrorMessage = _sFile + ": " + Properties.Resources.DatFileNotReadable;
                MessageBox.Show(strErrorMessage, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// au8 holds one record's payload after the marker and length byte. It is laid out as a
        /// checksum word, a seconds-since-1970 word, and one 4-byte value per item, all read in the
        /// machine's byte order. A payload of any other size is ignored without output.
        /// </summary>
        private void DecodeData(byte[] au8, FileStream fs)
        {
            byte[] au8Written = null;
            // With 3 items the payload must be exactly (3 + 2) * 4 = 20 bytes.
            if ((au8.Length % 4 != 0)
                || (au8.Length / 4 != this._items.Count + 2))
            {
                return;
            }

            Int32 i32Checksum = BitConverter.ToInt32(au8, 0);
            // The stored seconds are added to 1970-01-01; time.Ticks then serves as both the
            // timestamp field and the duplicate key.
            DateTime time = new DateTime(1970, 1, 1, 0, 0, 0, 0).AddSeconds(BitConverter.ToInt32(au8, 4));

            // A record whose checksum fails is dropped as a whole, and none of its values reach
            // Values or the output file.
            if (this.CheckChecksum(i32Checksum, au8))
            {
                string sAdd;
                Int32 ValueOffset = 8;
                for (Int32 i = 0; i < this._items.Count; i++)
                {
                    Boolean xWriteToDB = false;
                    float fTemp;

                    if (this._items[i].ValueDataType == global::Modbus.E_DISPL_VAL_DATA_TYPE.DISPL_VAL_FLOAT)
                    {
                        fTemp = BitConverter.ToSingle(au8, (i * 4) + ValueOffset);
                        if (!float.IsNaN(fTemp))
                        {
                            xWriteToDB = true;
                        }
                    }
                    else
                    {
                        // The slot is first tested as a float so that a NaN bit pattern marks a
                        // missing value. If it is present, the same bytes are reread as an Int32
                        // and converted to float. Zero and negative values are also skipped for
                        // UTYP 25 and 26.
                        fTemp = BitConverter.ToSingle(au8, (i * 4) + ValueOffset);

                        if (!float.IsNaN(fTemp))
                        {
                            fTemp = BitConverter.ToInt32(au8, (i * 4) + ValueOffset);

                            // zero values of timer units are not stored
                            if (fTemp > 0)
                            {
                                xWriteToDB = true;
                            }
                            else
                            if (Items[i].UTYP != 25
                                && Items[i].UTYP != 26)
                            {
                                xWriteToDB = true;
                            }
                        }
                    }
                    // Every value, NaN included, is kept in memory together with its timestamp,
                    // even when it is not written to the file.
                    this._items[i].Values.Add(fTemp);

                    // A second record with the same timestamp for this item is kept in memory but
                    // not written again, so the bulk load gets at most one row per item and time.
                    if (this._items[i].Timestamps.Contains(time.Ticks))
                    {
                        xWriteToDB = false;
                    }

                    this._items[i].Timestamps.Add(time.Ticks);

                    if (xWriteToDB)
                    {
                        //[0] timeStamp; [1] id; [2] value; [3] val_min; [4] val_max
                        sAdd = string.Format("{0};{1};{2};{3};{4};{5}",
                            time.Ticks, 
                            this.Items[i].ValueID,
                            Convert.ToDouble(fTemp),
                            Convert.ToDouble(fTemp),
                            Convert.ToDouble(fTemp),
                            Environment.NewLine);
                        // Cultures that format decimals with a comma would produce "1,5"; this
                        // turns it into "1.5". Fields are separated by ';', so nothing else is
                        // changed.
                        sAdd = sAdd.Replace(",", ".");

                        au8Written = Encoding.ASCII.GetBytes(sAdd);

                        fs.Write(au8Written, 0, au8Written.Length);
                    }
                }
            }
        }

        /// <summary>
        /// Adds CSTAG and the Int32 words at offsets 4, 8, … (the timestamp plus one word per item,
        /// Count + 1 words in total). The record is accepted when that sum plus the stored checksum
        /// is 0, i.e. the checksum is the negated sum. The sum wraps on overflow under default
        /// unchecked arithmetic.
        /// </summary>
        private Boolean CheckChecksum(Int32 i32Checksum, byte[] au8)
        {
            Int32 i32CSTAG = CSTAG;
            Int32 i32ValueOffset = 4;

            for (Int32 iValueIndex = 0; iValueIndex < this._items.Count + 1; iValueIndex++)
            {
                i32CSTAG += BitConverter.ToInt32(au8, (iValueIndex * 4) + i32ValueOffset);
            }

            return (i32CSTAG + i32Checksum == 0);
        }

        /// <summary>
        /// Runs on a worker thread. It rebuilds DEF.VALUES_DAT from scratch, scans the whole input
        /// stream for records, appends the accepted samples, and then bulk-loads the file.
        /// </summary>
        private void bkgwWrapper_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                FileStream fsRead = e.Argument as FileStream;

                if (!System.IO.Directory.Exists(DEF.SETTINGS_DATA))
                {
                    System.IO.DirectoryInfo di = System.IO.Directory.CreateDirectory(DEF.SETTINGS_DATA);
                }

                // Deleting first means the output holds only this file's samples.
                if (System.IO.File.Exists(DEF.VALUES_DAT))
                {
                    System.IO.File.Delete(DEF.VALUES_DAT);
                }

                FileStream fsWrite = new FileStream(DEF.VALUES_DAT, FileMode.Create, FileAccess.Write);

                int iProgress = 0;
                byte[] au8 = new byte[256];
                while (fsRead.Length > fsRead.Position)
                {
                    // Checks for the three-byte record marker. Because && short-circuits, a
                    // non-matching byte consumes only itself and scanning continues with the next
                    // one.
                    if ((fsRead.ReadByte() == 0x3C) && (fsRead.ReadByte() == 0x52) && (fsRead.ReadByte() == 0x3D))
                    {
                        Int32 i32Length = fsRead.ReadByte();
                        // A single byte can hold only 0–255, so 0 stands for a 256-byte payload.
                        if (i32Length == 0)
                        {
                            i32Length = 256;
                        }

                        // The payload is read only when it lies wholly before the last byte of the
                        // file; otherwise the scan moves on without decoding.
                        if (fsRead.Length > fsRead.Position + i32Length)
                        {
                            au8 = new byte[i32Length];
                            fsRead.Read(au8, 0, i32Length);

                            this.DecodeData(au8, fsWrite);
                        }
                    }

                    // The percentage is reported after every marker check, e.g. position 512 of
                    // 2048 gives 25.
                    double dPercent = Convert.ToDouble(fsRead.Position) / Convert.ToDouble(fsRead.Length) * 100;
                    iProgress = Convert.ToInt32(dPercent);

                    bkgwWrapper.ReportProgress(iProgress);
                }

                fsWrite.Close();
                fsRead.Close();

                // The bulk load runs only after the writer is closed, so the whole file is flushed
                // first. Any exception in this method is passed on to the completion handler, which
                // reports it before the dialog closes.
                DbHandler.Instance.InsertData(DEF.VALUES_DAT);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Raised on the thread that started the worker, so the controls can be updated here
        /// directly.
        /// </summary>
        private void bkgwWrapper_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.pgbStatus.Value = e.ProgressPercentage;
            if (this._xInit)
            {
                this.lblStatus.Text = this._sFile;
                this.lblStatus.Refresh();
                this._xInit = false;
            }
        }

        /// <summary>
        /// Shows the worker's exception, if any, with the file name, and then closes the dialog in
        /// either case; this is the only path that closes it.
        /// </summary>
        private void bkgwWrapper_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Error != null)
                {
                    MessageBox.Show(this._sFile + ": " + e.Error.Message, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region XXX Dispose()
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent()
        /// <summary>
        /// WorkerReportsProgress must be true, otherwise ReportProgress in DoWork throws
        /// InvalidOperationException. The three worker events are wired here, so RunWorkerAsync
        /// must not be called before this runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(decode));
            this.lblStatus = new System.Windows.Forms.Label();
            this.pgbStatus = new System.Windows.Forms.ProgressBar();
            this.bkgwWrapper = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // pgbStatus
            // 
            resources.ApplyResources(this.pgbStatus, "pgbStatus");
            this.pgbStatus.Name = "pgbStatus";
            this.pgbStatus.Step = 5;
            // 
            // bkgwWrapper
            // 
            this.bkgwWrapper.WorkerReportsProgress = true;
            this.bkgwWrapper.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkgwWrapper_DoWork);
            this.bkgwWrapper.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bkgwWrapper_ProgressChanged);
            this.bkgwWrapper.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bkgwWrapper_RunWorkerCompleted);
            // 
            // decode
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.pgbStatus);
            this.Controls.Add(this.lblStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "decode";
            this.Load += new System.EventHandler(this.decode_Load);
            this.ResumeLayout(false);
        }
        #endregion

        private Label lblStatus;
        private ProgressBar pgbStatus;
        private System.ComponentModel.BackgroundWorker bkgwWrapper;
        IContainer components = null;


        /// <summary>
        /// Rebuilds one source line as a self-closing XML element. It keeps the text before the
        /// first known attribute as the prefix and re-emits the known attribute values, escaping
        /// the free-text ones with ParseToXml. Any other attributes on the line are dropped.
        /// </summary>
        private string ParseDat(string sXmlToParse, bool xDecodeHeader)
        {
            string sXml = string.Empty;

            // In header mode each matching pattern overwrites sXml, so a later match wins. A line
            // that matches no pattern, such as a closing tag, yields an empty string and
            // disappears from the rebuilt header.
            if (xDecodeHeader)
            {
                string sPrefix = string.Empty;
                string sComm = this.GetValue(sXmlToParse, "COMM=\"");
                string sIpr = this.GetValue(sXmlToParse, "IPR=\"");
                string sRid = this.GetValue(sXmlToParse, "RID=\"");
                string sT32 = this.GetValue(sXmlToParse, "T32=\"");
                string sDate = this.GetValue(sXmlToParse, "DATE=\"");
                string sTime = this.GetValue(sXmlToParse, "TIME=\"");
                string sHn = this.GetValue(sXmlToParse, "HN=\"");
                string sSn = this.GetValue(sXmlToParse, "SN=\"");
                string sHw = this.GetValue(sXmlToParse, "HW=\"");
                string sSw = this.GetValue(sXmlToParse, "SW=\"");
                string sBrand = this.GetValue(sXmlToParse, "BRAND=\"");

                // parse RECINFO
                if (sComm != string.Empty)
                {
                    sPrefix = sXmlToParse.Substring(0, sXmlToParse.IndexOf("COMM=\""));
                    sXml = sPrefix + "COMM=\"" + this.ParseToXml(sComm) + "\"/>\r\n";
                }
                if (sIpr != string.Empty && sRid != string.Empty && sT32 != string.Empty)
                {
                    sPrefix = sXmlToParse.Substring(0, sXmlToParse.IndexOf("IPR=\""));
                    sXml = sPrefix + "IPR=\"" + this.ParseToXml(sIpr) + "\" RID=\"" + this.ParseToXml(sRid) + "\" T32=\"" + this.ParseToXml(sT32) + "\"/>\r\n";
                }

                // parse SYSINFO
                if (sDate != string.Empty && sTime != string.Empty)
                {
                    sPrefix = sXmlToParse.Substring(0, sXmlToParse.IndexOf("DATE=\""));
                    sXml = sPrefix + "DATE=\"" + this.ParseToXml(sDate) + "\" TIME=\"" + this.ParseToXml(sTime) + "\"/>\r\n";
                }
                if (sHn != string.Empty && sSn != string.Empty && sHw != string.Empty && sSw != string.Empty && sBrand != string.Empty)
                {
                    sPrefix = sXmlToParse.Substring(0, sXmlToParse.IndexOf("HN=\""));
                    sXml = sPrefix + "HN=\"" + this.ParseToXml(sHn) + "\" SN=\"" + this.ParseToXml(sSn) + "\" HW=\"" + this.ParseToXml(sHw) + "\" SW=\"" + this.ParseToXml(sSw) + "\" BRAND=\"" + this.ParseToXml(sBrand) + "\"/>\r\n";
                }
                // The same SYSINFO element for lines that carry HN, SN, HW and SW but no BRAND,
                // which the previous branch does not accept.
                if (sXmlToParse.Contains("HN=\"") && sXmlToParse.Contains("SN=\"") && sXmlToParse.Contains("HW=\"") && sXmlToParse.Contains("SW=\"") && !sXmlToParse.Contains("BRAND=\"")
                    && sHn != string.Empty && sSn != string.Empty && sHw != string.Empty && sSw != string.Empty)
                {
                    sPrefix = sXmlToParse.Substring(0, sXmlToParse.IndexOf("HN=\""));
                    sXml = sPrefix + "HN=\"" + this.ParseToXml(sHn) + "\" SN=\"" + this.ParseToXml(sSn) + "\" HW=\"" + this.ParseToXml(sHw) + "\" SW=\"" + this.ParseToXml(sSw) + "\"/>\r\n";
                }
            }
            else
            {
                string sPrefix = string.Empty;
                string sCh = this.GetValue(sXmlToParse, "CH=\"");
                string sSc = this.GetValue(sXmlToParse, "SC=\"");
                string sTyp = this.GetValue(sXmlToParse, "TYP=\"");
                string sUtyp = this.GetValue(sXmlToParse, "UTYP=\"");
                string sUnam = this.GetValue(sXmlToParse, "UNAM=\"");
                string sCnam = this.GetValue(sXmlToParse, "CNAM=\"");
                string sVnam = this.GetValue(sXmlToParse, "VNAM=\"");

                // parse item - unit element or name/description element
                if (sCnam == string.Empty && sVnam == string.Empty)
                {
                    sPrefix = sXmlToParse.Substring(0, sXmlToParse.IndexOf("CH=\""));
                    // CH, SC, TYP and UTYP are copied without escaping; only UNAM, CNAM and VNAM
                    // are passed through ParseToXml.
                    sXml = sPrefix + "CH=\"" + sCh + "\" SC=\"" + sSc + "\" TYP=\"" + sTyp + "\" UTYP=\"" + sUtyp + "\" UNAM=\"" + this.ParseToXml(sUnam) + END2;
                }
                else
                {
                    sPrefix = sXmlToParse.Substring(0, sXmlToParse.IndexOf("CNAM=\""));
                    sXml = sPrefix + "CNAM=\"" + this.ParseToXml(sCnam) + "\" VNAM=\"" + this.ParseToXml(sVnam) + END2;
                }
            }
            return sXml;
        } //ParseDat()


        #region STRING PROCESSING
        /// <summary>
        /// Returns the raw text between the tag and the next END, or else the next END2, and
        /// returns an empty string when the tag is absent. For `&lt;X CH="3" SC="1"/&gt;` and tag
        /// CH=" the value starts at index 7, END is found at 8, and the result is "3". If the tag
        /// is present but neither terminator follows it, the negative length makes Substring throw.
        /// </summary>
        private String GetValue(String sText, String sDatVal)
        {
            Int32 i32Begin;
            Int32 i32Tag;
            Int32 i32PosEndingTag;
            Int32 i32Length;

            String sResult = String.Empty;
            i32Begin = sText.IndexOf(sDatVal);

            if (i32Begin != -1)
            {
                i32Tag = i32Begin + sDatVal.Length;
                i32PosEndingTag = sText.IndexOf(END, i32Tag);

                if (i32PosEndingTag == -1)
                {
                    i32PosEndingTag = sText.IndexOf(END2, i32Tag);
                }
                i32Length = i32PosEndingTag - i32Tag;
                sResult = sText.Substring(i32Tag, i32Length);
            }

            return sResult;
        } //String GetValue(String sText, String sDatVal)


        /// <summary>
        /// Escapes one attribute value so that it can be placed between quotes in the rebuilt XML
        /// line.
        /// </summary>
        private String ParseToXml(String sStringToParse)
        {
            String sEscapeSequence = "\"";
            String sReturn = String.Empty;

            sReturn = sStringToParse;
            const string BeginUnit = @"&";
            const string BeginUnit2 = @"<";
            const string BeginUnit3 = @">";
            const string BeginUnit4 = @"'";
            const string BeginUnit5 = @" ";
            const string EndUnit = @"&amp;";
            const string EndUnit2 = @"&gt;";
            const string EndUnit3 = @"&lt;";
            const string EndUnit4 = @"&quot;";
            const string EndUnit5 = @"&apos;";
            const string EndUnit6 = @"&#160;";


            // '&' is handled first, so that the entities added in the later replacements are not
            // escaped a second time. Fragments that already hold an entity name keep their '&' as
            // it was, and every other '&' becomes "&amp;".
            if (sReturn.Contains(BeginUnit))
            {
                // "A&B" splits into "A" and "B" and becomes "A&amp;B". "x&amp;y" splits into "x"
                // and "amp;y": the next fragment already names an entity, so "x" is appended
                // alone, the '&' is restored before "amp;y", and the text stays "x&amp;y".
                String[] sSplit = Regex.Split(sStringToParse, BeginUnit);
                String sBuild = String.Empty;

                for (int i = 0; i < sSplit.Length; i++)
                {
                    if (sSplit[i].Contains(EndUnit.Substring(1))
                        || sSplit[i].Contains(EndUnit2.Substring(1))
                        || sSplit[i].Contains(EndUnit3.Substring(1))
                        || sSplit[i].Contains(EndUnit4.Substring(1))
                        || sSplit[i].Contains(EndUnit5.Substring(1))
                        || sSplit[i].Contains(EndUnit6.Substring(1)))
                    {
                        sBuild = sBuild + BeginUnit + sSplit[i];
                    }
                    else
                        if (i < sSplit.Length - 1
                            && !(sSplit[i + 1].Contains(EndUnit.Substring(1))
                            || sSplit[i + 1].Contains(EndUnit2.Substring(1))
                            || sSplit[i + 1].Contains(EndUnit3.Substring(1))
                            || sSplit[i + 1].Contains(EndUnit4.Substring(1))
                            || sSplit[i + 1].Contains(EndUnit5.Substring(1))
                            || sSplit[i + 1].Contains(EndUnit6.Substring(1))))
                        {
                            sBuild = sBuild + sSplit[i] + EndUnit;
                        }
                        else
                        {
                            sBuild += sSplit[i];
                        }
                }

                // If a double quote follows the first character, the first character and
                // everything from the last quote onward are dropped. A quoted "A&B" thus becomes
                // A&amp;B without its quotes. This happens only on this '&' path.
                if (sBuild.LastIndexOf(sEscapeSequence) > 0)
                {
                    sReturn = sBuild.Substring(1, sBuild.LastIndexOf(sEscapeSequence) - 1);
                }
                else
                {
                    sReturn = sBuild;
                }
            }

            // These replacements introduce new '&' characters, which is why the '&' pass above
            // must stay first.
            if (sReturn.Contains(BeginUnit2))
            {
                sReturn = sReturn.Replace(BeginUnit2, EndUnit3);
            }
            if (sReturn.Contains(BeginUnit3))
            {
                sReturn = sReturn.Replace(BeginUnit3, EndUnit2);
            }
            if (sReturn.Contains(sEscapeSequence))
            {
                sReturn = sReturn.Replace(sEscapeSequence, EndUnit4);
            }
            if (sReturn.Contains(BeginUnit4))
            {
                sReturn = sReturn.Replace(BeginUnit4, EndUnit5);
            }
            // Spaces become &#160;, so after XML parsing they come back as non-breaking spaces
            // (U+00A0), not as ordinary spaces.
            if (sReturn.Contains(BeginUnit5))
            {
                sReturn = sReturn.Replace(BeginUnit5, EndUnit6);
            }

            return sReturn;
        } //String ParseToXml(String sStringToParse)
        #endregion
        /// <summary>
        /// Any exception while setting the icon is shown in a message box instead of stopping the
        /// dialog from loading.
        /// </summary>
        private void decode_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = NAMING.ICON;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
