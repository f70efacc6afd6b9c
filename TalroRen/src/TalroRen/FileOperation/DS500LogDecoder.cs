/*
 * Decodes a binary log as pairs of entries: a 0xFFF1 entry gives ID, start time, name and comment,
 * and the 0xFFF2 or 0xFFF3 entry that must follow adds end time and count, forming one
 * DS500MasterRecord. Both public constructors run the private one first, then ReadLog fills the
 * list in file order. GetFilesByID and DistinctFiles query that list afterwards.
 */
namespace TalroRen.FileOperation
{
    using System;
    using System.Text;
    using System.Linq;
    using System.IO;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using Properties;

    /// <summary>
    /// Class to decode DS500 datalog.dat file
    /// </summary>
    internal class DS500LogDecoder
    {

        #region private members

        private System.Text.Encoding _enc;
        /// <summary>
        /// Filled only during construction, in file order.
        /// </summary>
        private List<DS500MasterRecord> _logRecords;
        private const string fileExtension = ".dat";

        #endregion

        #region constructor / destructor

        /// <summary>
        /// default constructor
        /// </summary>
        private DS500LogDecoder()
        {
            _enc = System.Text.Encoding.UTF8;
            _logRecords = new List<DS500MasterRecord>();
        }

        /// <summary>
        /// creates an instance of this class
        /// </summary>
        /// <param name="sLogFile"></param>
        public DS500LogDecoder(string sLogFile)
            : this()
        {
            using (FileStream stream = File.OpenRead(sLogFile))
            {
                ReadLog(stream);
            }
        }

        /// <summary>
        /// creates an instance of this class
        /// </summary>
        /// <param name="records"></param>
        public DS500LogDecoder(FileStream records)
            : this()
        {
            // Reads from the stream's current position; the caller keeps ownership and must
            // dispose it.
            ReadLog(records);
        }

        #endregion

        #region private member methods

        private void ReadLog(FileStream records)
        {
            // Header bytes are read in the machine's byte order by BitConverter.
            byte[] header = new byte[2];

            try
            {

                while (records.Length != records.Position)
                {
                    // A short read still advances the position, so a partial header at the end is
                    // dropped and the loop ends.
                    if (header.Length != records.Read(header, 0, header.Length))
                        continue;

                    if (BitConverter.ToUInt16(header, 0) == 0xFFF1) // form 1
                    {
                        DS500LogRecord masterRecord = DecodeForm1(records);

                        // If the stream ends before the second header, the form 1 data is dropped
                        // without a record.
                        if (header.Length != records.Read(header, 0, header.Length))
                            continue;

                        if (BitConverter.ToUInt16(header, 0) == 0xFFF2)
                            _logRecords.Add(DecodeForm2(records, masterRecord));
                        else if (BitConverter.ToUInt16(header, 0) == 0xFFF3)
                            _logRecords.Add(DecodeForm2(records, masterRecord));
                        else
                            throw new NotSupportedException(BitConverter.ToUInt16(header, 0).ToString() + "is not a supported entry header");
                    }
                    else
                    {
                        throw new NotSupportedException(BitConverter.ToUInt16(header, 0).ToString() + "is not a supported entry header");
                    }
                }
            }
            catch
            {
                // Any decoding exception ends reading here with a damaged-file message; records
                // decoded before the fault remain in the list.
                System.Windows.Forms.MessageBox.Show(Resources.Damaged_File, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The length field must be 52, the size of the whole entry: 2 header, 2 length, 4 ID, 4
        /// timestamp, 8 name and 32 comment bytes.
        /// </summary>
        private DS500LogRecord DecodeForm1(FileStream records)
        {
            byte[] rawData = new byte[2];
            records.Read(rawData, 0, rawData.Length);
            ushort com = BitConverter.ToUInt16(rawData, 0);
            if (com != 0x34)
            {
                throw new ArgumentException("expected record length 52, got " + com.ToString());
            }
            rawData = new byte[4]; // record id (4byte)
            records.Read(rawData, 0, rawData.Length);
            int i32RecordID = BitConverter.ToInt32(rawData, 0);

            rawData = new byte[4]; // Unixtime stamp (4byte)
            records.Read(rawData, 0, rawData.Length);
            int UnixTimeStamp = BitConverter.ToInt32(rawData, 0);
            // Seconds since 1970-01-01, kind unspecified; 86400 gives 1970-01-02 00:00.
            DateTime start = new DateTime(1970, 1, 1, 0, 0, 0, 0).AddSeconds(UnixTimeStamp);

            rawData = new byte[8];
            records.Read(rawData, 0, rawData.Length);
            string sFileName;

            // Cuts at the first NUL: 'LOG1' plus four NULs becomes 'LOG1', then 'LOG1.dat'. A NUL
            // in the first byte gives idx 0 and keeps all eight characters.
            var idx = _enc.GetString(rawData).IndexOf('\0');
            if (idx > 0)
                sFileName = _enc.GetString(rawData).Substring(0, idx);
            else
                sFileName = _enc.GetString(rawData);
            sFileName += fileExtension;
            rawData = new byte[32];

            records.Read(rawData, 0, rawData.Length);
            var encoder = _enc.GetString(rawData);
            idx = encoder.IndexOf('\0');
            string com_Descr;
            if (idx > 0)
                com_Descr = encoder.Substring(0, idx);
            else
                com_Descr = encoder;
            

            return new DS500LogRecord(i32RecordID, start, sFileName, com_Descr);
        }

        /// <summary>
        /// The length field must be 12: 2 header, 2 length, 4 end timestamp and 4 count bytes; ID,
        /// start, name and comment come from the form 1 record.
        /// </summary>
        private DS500MasterRecord DecodeForm2(FileStream records, DS500LogRecord record)
        {
            byte[] rawData = new byte[2];
            records.Read(rawData, 0, rawData.Length);

            ushort com = BitConverter.ToUInt16(rawData, 0);
            if (com != 0x0c)
            {// 12 
                throw new ArgumentException("expected record length 12, got " + com.ToString());
            }
            rawData = new byte[4];
            records.Read(rawData, 0, rawData.Length);
            int UnixTimeStamp = BitConverter.ToInt32(rawData, 0);
            DateTime end = new DateTime(1970, 1, 1, 0, 0, 0, 0).AddSeconds(UnixTimeStamp);

            rawData = new byte[4];
            records.Read(rawData, 0, rawData.Length);
            int i32Count = BitConverter.ToInt32(rawData, 0);

            return new DS500MasterRecord(record.RecordID, 0, record.Start, end, i32Count, record.FileName, record.Comment);
        }

        #endregion

        #region public methods

        /// <summary>
        /// DecodeForm2 sets every measurement index to 0, so only 0 matches records decoded here;
        /// the result is a new list.
        /// </summary>
        internal List<DS500MasterRecord> GetFilesByID(int i32MeasurementID)
        {
            return _logRecords.Select(x => x).Where(x => x.MeasurementIndex == i32MeasurementID).ToList();
        }

        #endregion

        #region internal properties

        internal List<DatFilesCollection> DistinctFiles
        {
            get
            {
                // One collection per record ID with the earliest start, latest end, summed counts,
                // the group's records and its first distinct comment; two records with ID 7 and
                // counts 10 and 5 give count 15.
                var q = _logRecords.GroupBy(x => x.RecordID)
                    .Select(g => new DatFilesCollection(g.Key, g.Min(min => min.Start), g.Max(max => max.End), g.Sum(sum => sum.Count), g.ToList(),
                        g.Select(comment => comment.Comment).Distinct().ElementAt(0))
                    );

                return q.ToList();
            }
        }

        #endregion
    }
}
