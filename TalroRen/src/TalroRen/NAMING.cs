/*
 * Holds the manufacturer, product and device names and logo paths, read from the "Settings"
 * section of XMLSettings when the class is first used. All fields initialize together, so one
 * failing initializer makes every later access to any field throw.
 */
using System.Drawing;
using System.IO;

namespace TalroRen
{
    static class NAMING
    {
        #region Manufacturer
        public static string MANUFACTURER = XMLSettings.Get("Settings", "Manufacturer", "Name");
        public static string MANUFACTURER_ADR = XMLSettings.Get("Settings", "Manufacturer", "Address");
        public static string MANUFACTURER_URL = XMLSettings.Get("Settings", "Manufacturer", "Url");
        public static string PRODUCT = XMLSettings.Get("Settings", "Product", "Name");
        /// <summary>
        /// The icon file is loaded here, from the Logo folder beside the executable. If that file
        /// is missing, the whole static initialization fails, unlike IMAGE below, which only builds
        /// a path.
        /// </summary>
        public static Icon ICON = new Icon(Path.GetDirectoryName((System.Windows.Forms.Application.ExecutablePath)) + "\\Logo\\" + XMLSettings.Get("Settings", "Manufacturer", "Logo"));
        public static string IMAGE = Path.GetDirectoryName((System.Windows.Forms.Application.ExecutablePath)) + "\\Logo\\" + XMLSettings.Get("Settings", "Manufacturer", "Image");
        #endregion
        #region Device
        public static string DEVICEOLD = XMLSettings.Get("Settings", "DeviceNameOld", "Name");
        public static string DEVICE = XMLSettings.Get("Settings", "Device", "Name");
        #endregion
    }

}
