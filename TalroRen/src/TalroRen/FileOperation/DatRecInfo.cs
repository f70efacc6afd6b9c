/*
 * Builds the recording header fields from key/value pairs. The keys map as follows: COMM is the
 * comment, IPR is decimal, RID and T32 are hexadecimal, and DATE and TIME are parsed with the
 * German culture. An unknown key throws an ArgumentException.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace TalroRen.FileOperation
{
    internal struct DatRecInfo
    {
        private readonly string _sComment;
        private readonly int _i32IPR;
        private readonly int _i32RID;
        private readonly int _i32T32;
        private readonly DateTime _start;

        public DatRecInfo(Dictionary<string, string> infos)
        {
            CultureInfo DE_CULTURE = CultureInfo.CreateSpecificCulture("de-DE");
            _sComment = string.Empty;
            _i32IPR = 0;
            _i32RID = 0;
            _i32T32 = 0;
            _start = new DateTime();

            foreach (KeyValuePair<string, string> item in infos)
            {
                switch (item.Key)
                {
                    case "COMM":
                        _sComment = item.Value;
                        break;
                    case "IPR":
                        _i32IPR = Int32.Parse(item.Value);
                        break;
                    case "RID":
                        // Hex parsing means "1A" gives 26. Invalid text throws a FormatException.
                        _i32RID = Convert.ToInt32(item.Value, 16);
                        break;
                    case "T32":
                        _i32T32 = Convert.ToInt32(item.Value, 16);
                        break;
                    case "DATE":
                        DateTime dt = DateTime.ParseExact(item.Value, "dd.MM.yyyy", DE_CULTURE);
                        // Start begins at DateTime's default value. DATE adds the ticks of its
                        // midnight and TIME adds its time of day, so the two keys may come in
                        // either order.
                        _start = _start.AddTicks(dt.Ticks);
                        break;
                    case "TIME":
                        _start = _start.Add(DateTime.ParseExact(item.Value, "HH:mm:ss", DE_CULTURE).TimeOfDay);
                        break;
                    default:
                        throw new ArgumentException();
                }
            }
        }

        #region Public Methods
        public string Comment
        {
            get { return _sComment; }
        }

        public int IPR
        {
            get { return _i32IPR; }
        }

        public int RID
        {
            get { return _i32RID; }
        }

        public int T32
        {
            get { return _i32T32; }
        }

        public DateTime Start
        {
            get { return _start; }
        } 
        #endregion
    }
}
