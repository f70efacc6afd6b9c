using System;

namespace TalroRen
{
    /// <summary>
    /// What the user chose for one recording file of the device: its record ID, the time span to
    /// import, and the name and comment of the new recording.
    /// </summary>
    public class DatFileInfo
    {
        public DatFileInfo(int recordID, DateTime start, DateTime end, string databaseName, string comment)
        {
            RecordID = recordID;
            Start = start;
            End = end;
            DatabaseName = databaseName;
            Comment = comment;
        }

        public int RecordID { get; private set; }
        public DateTime Start { get; private set; }
        public DateTime End { get; private set; }
        public string DatabaseName { get; private set; }
        public string Comment { get; private set; }
    }
}
