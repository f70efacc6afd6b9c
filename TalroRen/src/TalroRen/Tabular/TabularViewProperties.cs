/*
 * Builds a one-column Time table of timestamps from start to end, spaced shiftSeconds apart.
 */
using System;
using System.Data;

namespace TalroRen.Tabular
{
    internal struct TabularViewProperties
    {
        public Int32 shiftSeconds;

        public DataTable data;

        public TabularViewProperties(Int32 shiftSeconds, DateTime start, DateTime end)
        {
            this.shiftSeconds = shiftSeconds;
            DateTime count = start;
            data = new DataTable();
            data.Columns.Add("Time", typeof(DateTime));
            // The do-while always adds start; for example, a start of 10:00, an end of 10:01 and a
            // shift of 30 give 10:00, 10:00:30 and 10:01.
            do
            {
                DataRow row = data.NewRow();
                row[0] = count;
                data.Rows.Add(row);
                count = count.AddSeconds(shiftSeconds);
            } while (count <= end);
    }
    }
}
