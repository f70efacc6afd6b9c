/*
 * Serializable holder of two version strings, one named for TalroRen and one for the serialized
 * content.
 */
using System;

namespace TalroRen.Charting
{
    [Serializable]
    public class SerializeFileVersionInfo
    {
        public string sVersTalroRen;
        public string sVersSerialized;

        public SerializeFileVersionInfo()
        {
            try
            {
                // Empty strings rather than null, so both fields hold a value before any version
                // is assigned.
                this.sVersTalroRen = string.Empty; 
                this.sVersSerialized = string.Empty;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Stores both arguments as given; null or empty values are not checked.
        /// </summary>
        public SerializeFileVersionInfo(string sVersTalroRen, string sVersSerialized)
        {
            try
            {
                this.sVersTalroRen = sVersTalroRen;
                this.sVersSerialized = sVersSerialized;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
