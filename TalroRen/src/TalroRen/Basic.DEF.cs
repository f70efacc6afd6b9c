using System;
using System.IO;
using System.Windows.Forms;

namespace TalroRen
{
    /// <summary>
    /// Folders and files of the program: the user's data folder (settings, temporary import
    /// files, the compressor catalogue) and the files shipped next to the executable.
    /// </summary>
    internal static class DEF
    {
        private static readonly string PATH_EXE = Path.GetDirectoryName(Application.ExecutablePath);

        public static readonly string SETTINGS_DATA = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TalroRen");
        public static readonly string PATH_CDB = Path.Combine(SETTINGS_DATA, "CDB");
        public static readonly string PATH_LOG = Path.Combine(SETTINGS_DATA, "Log");

        public static readonly string CDB_SCREW = Path.Combine(PATH_CDB, "screw.xml");
        public static readonly string CDB_PISTON = Path.Combine(PATH_CDB, "piston.xml");
        public static readonly string CDB_VARSPEED = Path.Combine(PATH_CDB, "varspeed.xml");
        public static readonly string CDB_SCREW_BACK = Path.Combine(PATH_CDB, "screw.bak");
        public static readonly string CDB_PISTON_BACK = Path.Combine(PATH_CDB, "piston.bak");
        public static readonly string CDB_VARSPEED_BACK = Path.Combine(PATH_CDB, "varspeed.bak");
        public static readonly string CDB_SCREW_XSD = Path.Combine(PATH_CDB, "screw.xsd");
        public static readonly string CDB_PISTON_XSD = Path.Combine(PATH_CDB, "piston.xsd");
        public static readonly string CDB_VARSPEED_XSD = Path.Combine(PATH_CDB, "varspeed.xsd");
        public static readonly string CDB_SCREW_DEFAULT = Path.Combine(PATH_EXE, "CDB", "screw.xml");
        public static readonly string CDB_PISTON_DEFAULT = Path.Combine(PATH_EXE, "CDB", "piston.xml");
        public static readonly string CDB_VARSPEED_DEFAULT = Path.Combine(PATH_EXE, "CDB", "varspeed.xml");
        public static readonly string CDB_SCREW_XSD_DEFAULT = Path.Combine(PATH_EXE, "CDB", "screw.xsd");
        public static readonly string CDB_PISTON_XSD_DEFAULT = Path.Combine(PATH_EXE, "CDB", "piston.xsd");
        public static readonly string CDB_VARSPEED_XSD_DEFAULT = Path.Combine(PATH_EXE, "CDB", "varspeed.xsd");
        public static readonly string XML_ERROR_LOG = Path.Combine(PATH_LOG, "xml_errors.log");

        public static readonly string VALUES_DAT = Path.Combine(SETTINGS_DATA, "values.dat");
        public static readonly string COMPR_ENERGY = Path.Combine(SETTINGS_DATA, "compr_energy.dat");
        public static readonly string COMPR_POWER = Path.Combine(SETTINGS_DATA, "compr_power.dat");
        public static readonly string COMPR_FLOW = Path.Combine(SETTINGS_DATA, "compr_flow.dat");
        public static readonly string COMPR_CURRENT = Path.Combine(SETTINGS_DATA, "compr_current.dat");
        public static readonly string COMPR_CONSUMPTION = Path.Combine(SETTINGS_DATA, "compr_consumption.dat");

        /// <summary>
        /// Marker next to the executable: when it exists, Program.Main resets the settings.
        /// </summary>
        public static readonly string FILE_DUMMY = Path.Combine(PATH_EXE, "reset.dummy");
    }

    /// <summary>
    /// für die Datenbankverbindung
    /// <title>direkter Zugriff auf die Datenbank</title>
    /// Das Terminal muss mit dem Host verbunden sein, es wird
    /// kein MySQL Admin und kein ODBC für den Datenbankzugriff benötigt
    /// </summary>
    internal static class DEF_DB
    {
        /// <summary>
        /// ip/name des Hosts im UINCODE.Connector
        /// </summary>
        public const string sDbHost = "localhost";

        /// <summary>
        /// benutzername im UNICODE.Connector
        /// </summary>
        public const string sDbUser = "talroren";

        /// <summary>
        /// passwort im UNICODE.Connector
        /// </summary>
        public const string sDbPassword = "DB_PASSWORD_PLACEHOLDER";
    }
}
