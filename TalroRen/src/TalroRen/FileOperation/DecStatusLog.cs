namespace TalroRen
{
    using System;
    using System.IO;

    /// <summary>
    /// Decodes the STATUS.log the device serves over TFTP. It is a text file of "Name: value"
    /// lines; the line "State: Ready" tells that the device has finished writing its recording
    /// files, so they can be downloaded.
    /// </summary>
    internal static class DecStatusLog
    {
        private const string STATE = "State";
        private const string STATE_READY = "Ready";

        public static void GetTftpStatus(string statusLogPath, ref bool xWait, ref string sInfo)
        {
            string[] asLines = File.ReadAllLines(statusLogPath);
            sInfo = string.Join(Environment.NewLine, asLines);
            xWait = false;
            foreach (string sLine in asLines)
            {
                int i32Colon = sLine.IndexOf(':');
                if (i32Colon < 0) continue;
                if (string.Equals(sLine.Substring(0, i32Colon).Trim(), STATE, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(sLine.Substring(i32Colon + 1).Trim(), STATE_READY, StringComparison.OrdinalIgnoreCase))
                {
                    xWait = true;
                }
            }
        }
    }
}
