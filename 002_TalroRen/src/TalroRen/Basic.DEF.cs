namespace TalroRen
{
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
        public const string sDbPassword = "<db-password>";
    }
}
