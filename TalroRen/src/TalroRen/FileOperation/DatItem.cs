/*
 * Describes one measurement channel taken from XML attributes, along with lists for its sample
 * values and timestamps. The constructor reads every attribute of every given node into fields, so
 * a later node overwrites values from an earlier one. An attribute name it does not know throws.
 * Attributes that are absent keep their defaults: zeros, empty strings and the DWORD data type.
 */
using System;
using System.Collections.Generic;
using Modbus;
using System.Xml;

namespace TalroRen.FileOperation
{
    public struct DatItem
    {
        private readonly int i32CH;
        private readonly int i32SC;
        private readonly byte u8Senstyp;
        private readonly byte u8SensSubtyp;
        private readonly byte u8UTYP;
        private readonly E_DISPL_VAL_DATA_TYPE eDataValueType;
        private readonly string sUNAM;
        private readonly string sCNAM;
        private readonly string sVNAM;

        /// <summary>
        /// Lists are reference types, so copies of this struct share the same value and timestamp
        /// lists.
        /// </summary>
        private List<float> values;
        private List<long> timestamps;

        /// <summary>
        /// Stays -1 until the database value ID is assigned through ValueID.
        /// </summary>
        private int _i32ValueID;

        public DatItem(XmlNodeList nodes)
        {
            i32CH = 0;
            i32SC = 0;
            u8UTYP = new byte();
            u8Senstyp = new byte();
            u8SensSubtyp = new byte();
            eDataValueType = E_DISPL_VAL_DATA_TYPE.DISPL_VAL_DWORD;
            sUNAM = String.Empty;
            sCNAM = String.Empty;
            sVNAM = String.Empty;
            values = new List<float>();
            timestamps = new List<long>();
            _i32ValueID = -1;

            foreach (XmlNode node in nodes)
            {
                foreach (XmlAttribute attribute in node.Attributes)
                {
                    switch (attribute.Name)
                    {
                        case "CH":
                            i32CH = Convert.ToInt32(attribute.Value);
                            break;
                        case "TYP":
                            // Remove(0, 2) drops the two-character prefix before the hex parse; e.g.
                            // "0x1234" becomes "1234", which parses to 0x1234.
                            ushort value = Convert.ToUInt16(attribute.Value.Remove(0, 2), 16);
                            // The high byte of TYP becomes the sensor type.
                            u8Senstyp = (byte) ((value >> 8) & 0xff);
                            // Only bits 4 to 7 of the low byte are kept for the subtype, so 0x1234
                            // yields sensor type 0x12 and subtype 0x30.
                            u8SensSubtyp = (byte) (value & 0x00f0);
                            break;
                        case "SC":
                            i32SC = Convert.ToInt32(attribute.Value);
                            break;
                        case "UTYP":
                            byte value1 = Convert.ToByte(attribute.Value);
                            // Bit 7 of UTYP selects the data type, and the low seven bits are the
                            // unit code. "130" (0x82) gives DWORD with unit 2, while "5" gives
                            // FLOAT with unit 5. Values above 255 make Convert.ToByte throw.
                            if ((value1 & 0x80) == 0x80)
                            {
                                eDataValueType = E_DISPL_VAL_DATA_TYPE.DISPL_VAL_DWORD;
                            }
                            else
                            {
                                eDataValueType = E_DISPL_VAL_DATA_TYPE.DISPL_VAL_FLOAT;
                            }
                            byte utyp = Convert.ToByte(attribute.Value);
                            byte bitmask = 0x7f;
                            u8UTYP = Convert.ToByte(utyp & bitmask);
                            break;
                        case "UNAM":
                            sUNAM = attribute.Value;
                            break;
                        case "CNAM":
                            sCNAM = attribute.Value;
                            break;
                        case "VNAM":
                            sVNAM = attribute.Value;
                            break;
                        default:
                            // Any attribute name other than the seven listed aborts construction
                            // of the whole item.
                            throw new ArgumentException("XML Item " + attribute.Name + "is not supported");
                    }
                }
            }
        } 
        #region Public Methods

        public int CH
        {
            get { return i32CH; }
        }

        public int SC
        {
            get { return i32SC; }
        }

        public E_SENSOR_TYPE Senstyp
        {
            get { return (E_SENSOR_TYPE)u8Senstyp; }
        }

        public E_SENSORSUB_TYPE SensSubtyp
        {
            get { return (E_SENSORSUB_TYPE) u8SensSubtyp; }
        }

        public byte UTYP
        {
            get { return u8UTYP; }
        }

        public E_DISPL_VAL_DATA_TYPE ValueDataType
        {
            get { return eDataValueType; }
        }

        public string CNAM
        {
            get { return sCNAM; }
        }

        public string UNAM
        {
            get { return sUNAM; }
        }

        public string VNAM
        {
            get { return sVNAM; }
        }


        public List<float> Values
        {
            get { return values; }
        }

        public List<long> Timestamps
        {
            get { return timestamps; }
        }

        /// <summary>
        /// The setter only changes the copy it is called on, because DatItem is a struct. An item
        /// held in a list must be written back after it is changed.
        /// </summary>
        public int ValueID
        {
            get { return _i32ValueID; }
            set { _i32ValueID = value; }
        }
        #endregion
    }


}
