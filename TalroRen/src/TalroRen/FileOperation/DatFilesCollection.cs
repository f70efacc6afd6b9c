/*
 * Read-only description of one recording: its ID, comment, start and end time, a count and its
 * list of DS500MasterRecord objects, plus a one-line label for display.
 */
using System;
using System.Collections.Generic;

namespace TalroRen.FileOperation
{
    public class DatFilesCollection
    {
        private readonly int _i32RecordID;
        private readonly DateTime _start;
        private readonly DateTime _end;
        private readonly int _i32Count;
        private readonly List<DS500MasterRecord> _files;
        private readonly string _sComment;

        public DatFilesCollection(int i32RecordID, DateTime start, DateTime end, int i32Count, List<DS500MasterRecord> files, string sComment)
        {
            _i32RecordID = i32RecordID;
            _start = start;
            _end = end;
            _i32Count = i32Count;
            // The list passed in is stored as is, so changes made through Files or by the caller
            // are visible on both sides.
            _files = files;
            _sComment = sComment;
        }

        public int RecordID
        {
            get { return _i32RecordID; }
        }

        public DateTime Start
        {
            get { return _start; }
        }

        public DateTime End
        {
            get { return _end; }
        }

        public int Count
        {
            get { return _i32Count; }
        }

        public List<DS500MasterRecord> Files
        {
            get { return _files; }
        }

        public string Comment
        {
            get { return _sComment; }
        }

        public string Info
        {
            get 
            {
                // Builds a label such as "ID-7: Test   <start> - <end>", with both times formatted
                // in the current culture's default format.
                string sInfo = string.Format("ID-{0}: {1}   {2} - {3}", _i32RecordID, _sComment, _start.ToString(), _end.ToString());
                return sInfo;
            }
        }
    }
}
