/*
 * Static helpers for a culture-dependent date/time pattern, a UTF-8 round trip of a string, and
 * converting between a power value and kilowatts for one- or three-phase supply. They also compute
 * a trapezoidal amount over a tick interval and read an attribute from an XML settings file.
 * CalcKw and CalcPwr are exact inverses, so a change to one formula needs the matching change in
 * the other.
 */
using System;
using System.Text;
using System.Windows.Forms;
using TalroRen.Properties;

namespace TalroRen
{
    internal static class Utils
    {
        /// <summary>
        /// Joins the current thread's UI-culture short date and long time patterns with " - ";
        /// under en-US this gives "M/d/yyyy - h:mm:ss tt".
        /// </summary>
        public static string DateTimeFormatString
        {
            get
            {
                string s = string.Format("{0} - {1}",
                    System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat.ShortDatePattern,
                    System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat.LongTimePattern);
                return s;
            }
        }

        /// <summary>
        /// Encodes the string to UTF-8 bytes and decodes those bytes with UTF-8 again.
        /// </summary>
        public static string ConvertUTF8_To_ASCII(string sUtf8)
        {
            byte[] utf8Bytes = System.Text.Encoding.UTF8.GetBytes(sUtf8);
            string result = System.Text.Encoding.UTF8.GetString(utf8Bytes);
            return result;
        }

        private static int _i32FactorKw = 1000;


        /// <summary>
        /// The three-phase branch multiplies by √3, and the one-phase branch divides dComprPwr by
        /// √3, which gives exactly one third of it; 10, 200, 0.9 gives 3.118 and 1.039.
        /// </summary>
        public static double CalcKw(double dPwr, double dComprPwr, double dCosphi, bool xOnePhase)
        {
            double dRet = 0.0d;

            if (xOnePhase) 
            {// 単相のとき
                double dComprPwr3Phase100V = dComprPwr / Math.Sqrt(3);
                dRet = dComprPwr3Phase100V * dPwr * dCosphi / _i32FactorKw;
            }
            else
            {// 三相のとき
                dRet = dPwr * dComprPwr * dCosphi / _i32FactorKw * Math.Sqrt(3);
            }

            return dRet;
        }

        public static double CalcPwr(double dKw, double dComprPwr, double dCosphi, bool xOnePhase)
        {
            double dRet = 0.0d;

            // Either zero divisor returns 0.0 instead of dividing; only an exact 0.0 is caught.
            if(0.0d == dComprPwr)
            {
                return dRet;
            }

            if(0.0d == dCosphi)
            {
                return dRet;
            }

            if(xOnePhase)
            {// 単相のとき
                double dComprPwr3Phase100V = dComprPwr / Math.Sqrt(3);
                dRet = dKw / (dComprPwr3Phase100V * dCosphi) * _i32FactorKw;
            }
            else
            {// 三相のとき
                dRet = dKw / (dComprPwr * dCosphi) * _i32FactorKw / Math.Sqrt(3);
            }

            return dRet;
        }

        // 積算流量計算
        public static double CalcFlowHour(long i64start, long i64end, double dValueFirst, double dValueNext)
        {
            double dValue;

            TimeSpan ts = new TimeSpan();
            ts = ts.Add(TimeSpan.FromHours(1));
            // Elapsed hours from the absolute tick gap, so order of start and end does not matter;
            // 18,000,000,000 ticks is 0.5 h.
            double dDiffTime = Convert.ToDouble(Math.Abs(i64end - i64start)) / Convert.ToDouble(ts.Ticks); // 時間差分

			// Mean of the two readings times hours: 10 and 20 over 0.5 h gives 7.5.
			dValue = (dValueNext+ dValueFirst)/2 * dDiffTime;
			
			return dValue;
        }
    }

    public static class XMLSettings
    {
        /// <summary>
        /// 設定ファイル（XML）から設定情報を取得
        /// </summary>
        public static string Get(string sNode, string sElement, string sAttribute)
        {
            string sReturn = String.Empty;
            try
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\XML\\settings.xml");
                System.Xml.XmlNode node = xmlDoc.SelectSingleNode(sNode);
                // Looks up a direct child by name of the node selected from sNode, or of the root
                // element when sNode selects nothing.
                System.Xml.XmlElement el = (node ?? xmlDoc.DocumentElement)[sElement];
                if (el != null)
                {
                    // A missing attribute makes .Value throw, which the catch turns into a dialog
                    // and an empty result.
                    sReturn = Convert.ToString(el.Attributes[sAttribute].Value.Trim());
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing file, bad XPath or malformed XML, shows the
                // exception in a dialog and still returns String.Empty.
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return sReturn;
        }
    }
}
