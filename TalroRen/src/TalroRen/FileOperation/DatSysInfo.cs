/*
 * Holds device details taken from a dictionary of short string keys; the constructor fills the
 * five readonly fields and the properties only return them, so a value never changes after
 * construction. A key that is absent leaves serial number 0 or an empty string, while
 * default(DatSysInfo) has null strings instead.
 */
namespace TalroRen.FileOperation{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Struct which holds device dependent information.
    /// </summary>
    internal struct DatSysInfo{
        #region private members

        /// <summary>
        /// serial number
        /// </summary>
        private readonly Int64 _i64SerialNumber;

        /// <summary>
        /// hardware version
        /// </summary>
        private readonly string _sHardwareVersion;

        /// <summary>
        /// software version
        /// </summary>
        private readonly string _sSoftwareVersion;

        /// <summary>
        /// host name
        /// </summary>
        private readonly string _sHostName;

        /// <summary>
        /// device name
        /// </summary>
        private readonly string _sDeviceName;

        #endregion

        public DatSysInfo(Dictionary<string, string> infos){
            // A struct constructor must assign every field, so defaults are set before the loop
            // overrides them.
            _i64SerialNumber   = 0L;
            _sHardwareVersion  = string.Empty;
            _sSoftwareVersion  = string.Empty;
            _sHostName         = string.Empty;
            _sDeviceName       = string.Empty;

            // Keys match case-sensitively; HN, SN, HW, SW and BRAND are the only accepted ones.
            foreach (KeyValuePair<string, string> keyValuePair in infos){
                switch (keyValuePair.Key){
                    case "HN":
                        _sHostName = keyValuePair.Value;
                        break;
                    case "SN":
                        // Convert.ToInt64 throws FormatException or OverflowException for text
                        // that is not a 64-bit integer, and gives 0 for a null value.
                        _i64SerialNumber = Convert.ToInt64(keyValuePair.Value);
                        break;
                    case "HW":
                        _sHardwareVersion = keyValuePair.Value;
                        break;
                    case "SW":
                        _sSoftwareVersion = keyValuePair.Value;
                        break;
                    case "BRAND":
                        _sDeviceName = keyValuePair.Value;
                        break;
                    default:
                        // Any other key aborts construction, so the dictionary must hold nothing
                        // else.
                        throw new ArgumentException();
                }
            }
        }


        #region public members

        /// <summary>
        /// serial number
        /// </summary>
        public Int64 SerialNumber{
            // Stays 0 when SN is absent.
            get { return _i64SerialNumber; }
        }

        /// <summary>
        /// hardware version
        /// </summary>
        public string HardwareVersion{
            get { return _sHardwareVersion; }
        }

        /// <summary>
        /// software version
        /// </summary>
        public string SoftwareVersion{
            get { return _sSoftwareVersion; }
        }

        /// <summary>
        /// host name
        /// </summary>
        public string HostName{
            get { return _sHostName; }
        }

        /// <summary>
        /// device name
        /// </summary>
        public string DeviceName{
            // Comes from the BRAND key.
            get { return _sDeviceName; }
        }
        #endregion
    }
}
