/*
 * Two immutable value types carry decoded log data: DS500LogRecord holds what the first entry of a
 * pair provides, and DS500MasterRecord adds the end time, count and a measurement index once the
 * second entry is read. Each field is readonly and set only in its constructor.
 */
namespace TalroRen.FileOperation{
    using System;

    /// <summary>
    /// struct of log data
    /// </summary>
    public struct DS500LogRecord
    {
        #region private members

        private readonly int _i32RecordID;
        private readonly DateTime _start;
        private readonly string _sFileName;
        private readonly string _sComment;

        #endregion

        /// <summary>
        /// ctor
        /// </summary>
        public DS500LogRecord(int i32RecordID, DateTime start, string sFileName, string sComment)
        {
            _i32RecordID = i32RecordID;
            _start = start;
            _sFileName = sFileName;
            _sComment = sComment;
        }

        #region public members
        /// <summary>
        /// Several records can share one ID; DistinctFiles groups them by it.
        /// </summary>
        public int RecordID { get { return _i32RecordID; } }

        public DateTime Start { get { return _start; } }

        /// <summary>
        /// DS500LogDecoder sets this with its .dat extension already appended.
        /// </summary>
        public string FileName { get { return _sFileName; } }

        public string Comment { get { return _sComment; } }
        #endregion
    }

    /// <summary>
    /// struct with log information
    /// </summary>
    public struct DS500MasterRecord
    {
        #region private members

        /// <summary>
        /// Copied from the form 1 record in DecodeForm2.
        /// </summary>
        private readonly int _i32RecordID;
        /// <summary>
        /// DS500LogDecoder always passes 0 here.
        /// </summary>
        private readonly int _i32MeasurementIndex;
        private readonly DateTime _start;
        private readonly DateTime _end;
        private readonly int _i32Count;
        private readonly string _sFileName;
        private readonly string _sComment;

        #endregion

        /// <summary>
        /// ctor
        /// </summary>
        public DS500MasterRecord(int i32RecordID, int i32MeasurementIndex, DateTime start, DateTime end, int i32Count,
            string sFileName, string sComment)
        {
            _i32RecordID = i32RecordID;
            _i32MeasurementIndex = i32MeasurementIndex;
            _start = start;
            _end = end;
            _i32Count = i32Count;
            _sFileName = sFileName;
            _sComment = sComment;
        }
        #region public members
        public int RecordID { get { return _i32RecordID; } }

        /// <summary>
        /// GetFilesByID in DS500LogDecoder filters on this value.
        /// </summary>
        public int MeasurementIndex { get { return _i32MeasurementIndex; } }

        /// <summary>
        /// Start and End come from Unix timestamps with unspecified DateTimeKind.
        /// </summary>
        public DateTime Start { get { return _start; } }

        public DateTime End { get { return _end; } }

        /// <summary>
        /// Summed per record ID by DistinctFiles in DS500LogDecoder.
        /// </summary>
        public int Count { get { return _i32Count; } }

        public string FileName { get { return _sFileName; } }

        public string Comment { get { return _sComment; } }

        #endregion
    }
}
