using System.Xml.Serialization;
using System.Windows.Forms;
using System.Drawing;

namespace TalroRen
{
    static class XML
    {
        /// <summary>
        /// XML-Datei
        /// </summary>
        public const string SETTINGS_XML = @"XML\settings.xml";

        /// <summary>
        /// bezeichnung des root (master) in der forum-auflistung
        /// </summary>
        public const string SETTINGS_NODE = "Settings";

        /// <summary>
        /// bezeichner des ELEMENTS für den Manufacturer
        /// </summary>
        public const string ELEMENT_MANUF = "Manufacturer";
        /// <summary>
        /// richtige Schreibweise des produktes
        /// </summary>
        public const string ATTRIB_MANUF_NAME = "Name";
        /// <summary>
        /// Adresse des Verkäufers
        /// </summary>
        public const string ATTRIB_MANUF_ADR = "Address";
        /// <summary>
        /// Url des verkäufers
        /// </summary>
        public const string ATTRIB_MANUF_URL = "Url";
        /// <summary>
        /// bezeichnung des Ordners bzw. direkt die *.png-datei des Logos
        /// </summary>
        public const string ATTRIB_MANUF_LOGO = "Logo";

        /// <summary>
        /// bezeichnung der datei des Hintergrundes (background-image)
        /// </summary>
        public const string ATTRIB_MANUF_IMAGE = "Image";

        /// <summary>
        /// bezeichner des ELEMENTS für das Produkt
        /// </summary>
        public const string ELEMENT_PRODUCT = "Product";
        /// <summary>
        /// richtige Schreibweise des produktes
        /// </summary>
        public const string ATTRIB_PRODUCT_NAME = "Name";




        /// <summary>
        /// Bezeichnung des ELEMENTS bzw. des ATTRIBUTS
        /// </summary>
        public const string ELEMENT_DEVICE = "Device";
        /// <summary>
        /// Bezeichnung des ELEMENTS bzw. des ATTRIBUTS
        /// </summary>
        public const string ATTRIB_DEVICE = "Name";

        /// <summary>
        /// bezeichner der Deviceliste vom PMS-Standard
        /// </summary>
        public const string ELEMENT_DEVICEOLD = "DeviceNameOld";

        /// <summary>
        /// The old device list element uses the same "Name" attribute as ELEMENT_DEVICE.
        /// </summary>
        public const string ATTRIB_DEVICEOLD = "Name";
    }
}
