using System;
using System.ComponentModel;

namespace Modbus
{
    /// <summary>
    /// Holding register map and bit masks of the DS500 data logger. The addresses and lengths must
    /// match the device protocol.
    /// </summary>
    public static class DS500
    {

        // HOLDING REGISTER ADDRESSES
        // device information
        public const UInt16 HREG_START_SYSINFO = 0;              // start address system information
        // actual values ( min. 1 value per device type)
        public const UInt16 HREG_START_ADR_VALUE = 1000;         // start address value
        /// <summary>
        /// The virtual-channel block begins at 1000 + 96 = 1096, right after the real-value block.
        /// The extended area follows the same layout: 1200 + 96 = 1296.
        /// </summary>
        public const UInt16 HREG_START_ADR_VALUE_VIRT = 1096;    // start address value virtual (always n/a)

        public const UInt16 HREG_START_ADR_VALUE_EXT = 1200;     // start address extended value
        public const UInt16 HREG_START_ADR_VALUE_EXT_VIRT = 1296;// start address extended value virtual (always n/a)

        // status information
        public const UInt16 HREG_START_ADR_STATUS = 2000;        // start address status information
        /// <summary>
        /// The extended status block starts 100 registers after the status block, which leaves room
        /// for 64 registers in the current layout and 48 in the older one.
        /// </summary>
        public const UInt16 HREG_START_ADR_STATUS_EXT = 2100;    // start address extended status information
        // channel description
        public const UInt16 HREG_START_ADR_CHDESCR = 3000;       // start address channel description
        // alarm settings
        public const UInt16 HREG_START_ADR_ALARMSET = 4000;      // start address alarm settings
        // value description
        public const UInt16 HREG_START_ADR_VALUE_DESCR = 10000;  // start address value description
        // units
        public const UInt16 HREG_START_ADR_UNITS = 14000;        // start address units
        /// <summary>
        /// 60044 fits in UInt16, whose maximum is 65535. An address beyond that limit cannot be
        /// declared with this type.
        /// </summary>
        public const UInt16 HREG_START_ADR_CHIDNAME = 60044;      // start address channel id name

        public const UInt16 NUMBER_OF_UNITS = 128;		
        /// <summary>
        /// The lengths are in registers and typed as Byte, so any length above 255 will not
        /// compile.
        /// </summary>
        public const Byte LEN_SYSINFO = 28;
        public const Byte LEN_VALUE = 96;                         // length value (one channel)
        public const Byte LEN_VALUE_VIRT = 32;                    // length value virtual (one channel)
        public const Byte LEN_VALUE_EXT = 96;                     // length value extended (one channel)
        public const Byte LEN_VALUE_EXT_VIRT = 32;                // length value extended (one channel)
        public const Byte LEN_STATUS_OLD = 48;                    // length status (one channel)
        public const Byte LEN_STATUS = 64;                        // length status (one channel)
        public const Byte LEN_STATUS_EXT_OLD = 48;                // length status extended (one channel)
        public const Byte LEN_STATUS_EXT = 64;                    // length status extended (one channel)
        public const Byte LEN_CHDESCR = 32;                       // length channel description (one channel)
        public const Byte LEN_ALARMSET = 20;                      // length alarms (one channel)
        /// <summary>
        /// 200 registers per channel at 25 per value gives 8 values per channel, which matches the
        /// eight entries of E_VAL.
        /// </summary>
        public const Byte LEN_VALUE_DESCR = 200;                  // length value description ( one channel)
        public const Byte LEN_VALUE_DESCROFONE = 25;              // length value description ( one value)
        /// <summary>
        /// The unit string is 8 long including its terminating 0, so up to 7 characters remain
        /// visible.
        /// </summary>
        public const Byte LEN_UNIT = 8;                           // length of unit string with terminating 0
        public const Byte LEN_CHIDNAME = 40;                      // length of channel id string with terminating 0

        /// <summary>
        /// Display numbers above 64 use asValueStatus2 and the extended register area. The 64
        /// entries are 16 channels times 4 values, the same 16 channels as in E_CHANNEL.
        /// </summary>
        public const Byte FIRST_EXTENDED_VALUE_IDX = 64;          // start index of values that are handled in the extended area
        /// <summary>
        /// The software version is compared with this number to choose the newer Modbus layout, for
        /// example LEN_STATUS instead of LEN_STATUS_OLD.
        /// </summary>
        public const UInt32 VERS_NEW_MODBUS = 150;				

        //-----------------------------------------------------------------------------
        // System Information
        //-----------------------------------------------------------------------------
        public struct T_SYSINFO
        {
            private UInt32 _ui32Serialnr;       //!< Serial number
            private String _sHostName;          //!< Host name from Sha1 Mac
            private String _sHwVerison;         //!< Hardware version
            private String _sSwVersion;         //!< Software version
            private UInt32 _u32SwVersion;       //!< Software version (non-string form)
            private String _sMac;               //!< Ethernet MAC
            private String _sDeviceName;        //!< device name
            private DateTime _dtCalibrDate;     //!< calibration date
            private UInt32 _ui32OperatingHours; //!< operating hours
            private DateTime _dtTime;            //!< RTC-time
            //-----------------------------------------------------------------------------
            public UInt32 ui32Serialnr { get => _ui32Serialnr; set => _ui32Serialnr = value; }
            public string sHostName { get => _sHostName; set => _sHostName = value; }
            public string sHwVerison { get => _sHwVerison; set => _sHwVerison = value; }
            public string sSwVersion { get => _sSwVersion; set => _sSwVersion = value; }
            public uint u32SwVersion { get => _u32SwVersion; set => _u32SwVersion = value; }
            public string sMac { get => _sMac; set => _sMac = value; }
            public string sDeviceName { get => _sDeviceName; set => _sDeviceName = value; }
            public DateTime dtCalibrDate { get => _dtCalibrDate; set => _dtCalibrDate = value; }
            public uint ui32OperatingHours { get => _ui32OperatingHours; set => _ui32OperatingHours = value; }
            public DateTime dtTime { get => _dtTime; set => _dtTime = value; }
        }

        //-----------------------------------------------------------------------------
        // Value
        //-----------------------------------------------------------------------------
        public struct T_VALUE
        {
            /// <summary>
            /// Decoded from MASK_VALUE_FLOAT. bPosOfPoint only applies when the value is an
            /// unsigned 16-bit integer.
            /// </summary>
            private E_DATA_TYPE _eDatatyp;  //!< data type ( float or unsigned 16 bit integer)
            private byte _bPosOfPoint;      //!< position of decimal point if u16bit
            private E_VALUE_IDX _eValue;    //!< value index
            private E_UNIT_IDX _eUnit;      //!< physical unit index
            private String _sUnit;          //!< physical unit text
            //-----------------------------------------------------------------------------
            public E_DATA_TYPE eDatatyp { get => _eDatatyp; set => _eDatatyp = value; }
            public byte bPosOfPoint { get => _bPosOfPoint; set => _bPosOfPoint = value; }
            public E_VALUE_IDX eValue { get => _eValue; set => _eValue = value; }
            public E_UNIT_IDX eUnit { get => _eUnit; set => _eUnit = value; }
            public String sUnit { get => _sUnit; set => _sUnit = value; }
        }

        //-----------------------------------------------------------------------------
        // Value Description "iv3411" 
        //-----------------------------------------------------------------------------
        public struct T_VALUE_DESCR
        {
            private String _sNameLong;     //!< long name
            private String _sNameShort;    //!< short name
            /// <summary>
            /// Resolution is given in micrometres per digit.
            /// </summary>
            private UInt16 _u16Resolution; //!< resolution in micrometer/digit
            //-----------------------------------------------------------------------------
            public string sNameLong { get => _sNameLong; set => _sNameLong = value; }
            public string sNameShort { get => _sNameShort; set => _sNameShort = value; }
            public ushort u16Resolution { get => _u16Resolution; set => _u16Resolution = value; }
        }

        //-----------------------------------------------------------------------------
        // Channel Description  "iv3411"
        //-----------------------------------------------------------------------------
        public struct T_CHANNEL_DESCR
        {
            private E_SENSOR_TYPE _eSensBasicTyp;   //!< basic type of sensor (T, H, VEL,...)
            private E_SENSORSUB_TYPE _eSensSubTyp;      //!< sub-type of sensor (PT1000, PT100 RTD...)
            /// <summary>
            /// The name arrives from the device as a 0-terminated ASCII string.
            /// </summary>
            private String _sName;                  //!< sensor name (0-terminated ascii base set)
            /// <summary>
            /// Holds one entry per value of the channel. The size is not fixed by this struct.
            /// </summary>
            private T_VALUE[] _tValue;              //!< Value  (see also T_VALUE)
            public E_SENSOR_TYPE bSensBasicTyp { get => _eSensBasicTyp; set => _eSensBasicTyp = value; }
            public E_SENSORSUB_TYPE bSensSubTyp { get => _eSensSubTyp; set => _eSensSubTyp = value; }
            public string sName { get => _sName; set => _sName = value; }
            public T_VALUE[] tValue { get => _tValue; set => _tValue = value; }
        }

        //-----------------------------------------------------------------------------
        // Status (Bit field)	
        //-----------------------------------------------------------------------------
        public struct T_STATUS
        {
            /// <summary>
            /// Each flag mirrors one bit of the status word decoded with the MASK_STATUS_ constants
            /// below.
            /// </summary>
            private bool _xConfigChanged;       //!< some settings have changed, e.g. alarm limits
            private bool _xSensChanged;            //!< (re-)connected, removed
            private bool _xSensSettingChanged;   //!< sensor setting has changed
            private bool _xSensAlarmSettingChanced;//!< chan. sensor alarm setting has changed
            private bool _xSensNameChanged;         //!< sensor name changed
            private bool _xLowerAlarm;              //!< lower alarm limit
            private bool _xLowerWarning;            //!< lower warning limit
            private bool _xUpperAlarm;              //!< upper alarm limit
            private bool _xUpperWarning;            //!< upper warning limit
            private bool _xChannelError;            //!< channel general error
            private bool _xValueError;              //!< value error
            private bool _xOutOfRange;              //!< value out of range
            private bool _xStopped;                 //!< sensor is still connected but not permitted
            private bool _xUvp;                     //!< sensor undervoltage
            private bool _xOcp;                     //!< sensor overcurrent
            private bool _xDisconnected;            //!< sensor not connected
            //-----------------------------------------------------------------------------
            public bool xConfigChanged { get => _xConfigChanged; set => _xConfigChanged = value; }
            public bool xSensChanged { get => _xSensChanged; set => _xSensChanged = value; }
            public bool xSensSettingChanged { get => _xSensSettingChanged; set => _xSensSettingChanged = value; }
            public bool xSensAlarmSettingChanced { get => _xSensAlarmSettingChanced; set => _xSensAlarmSettingChanced = value; }
            public bool xSensNameChanged { get => _xSensNameChanged; set => _xSensNameChanged = value; }
            public bool xLowerAlarm { get => _xLowerAlarm; set => _xLowerAlarm = value; }
            public bool xLowerWarning { get => _xLowerWarning; set => _xLowerWarning = value; }
            public bool xUpperAlarm { get => _xUpperAlarm; set => _xUpperAlarm = value; }
            public bool xUpperWarning { get => _xUpperWarning; set => _xUpperWarning = value; }
            public bool xChannelError { get => _xChannelError; set => _xChannelError = value; }
            public bool xValueError { get => _xValueError; set => _xValueError = value; }
            public bool xOutOfRange { get => _xOutOfRange; set => _xOutOfRange = value; }
            public bool xStopped { get => _xStopped; set => _xStopped = value; }
            public bool xUvp { get => _xUvp; set => _xUvp = value; }
            public bool xOcp { get => _xOcp; set => _xOcp = value; }
            public bool xDisconnected { get => _xDisconnected; set => _xDisconnected = value; }
        }

        /// <summary>
        /// Index is display number minus 1, laid out channel-major with four values each:
        /// A1-1..A1-4, then A2. The order must stay parallel to E_CHANNEL, or labels will attach to
        /// the wrong values.
        /// </summary>
        public static string[] asValueStatus1 =
        {
            // DO not touch or arguments might get switched
            "A1-1" , "A1-2" , "A1-3" , "A1-4" , "A2-1" , "A2-2" , "A2-3" , "A2-4" , "A3-1" , "A3-2" , "A3-3" , "A3-4" , "A4-1" , "A4-2" , "A4-3" , "A4-4" ,
            "B1-1" , "B1-2" , "B1-3" , "B1-4" , "B2-1" , "B2-2" , "B2-3" , "B2-4" , "B3-1" , "B3-2" , "B3-3" , "B3-4" , "B4-1" , "B4-2" , "B4-3" , "B4-4" ,
            "C1-1" , "C1-2" , "C1-3" , "C1-4" , "C2-1" , "C2-2" , "C2-3" , "C2-4" , "C3-1" , "C3-2" , "C3-3" , "C3-4" , "C4-1" , "C4-2" , "C4-3" , "C4-4" ,
            "V1-1" , "V1-2" , "V1-3" , "V1-4" , "V2-1" , "V2-2" , "V2-3" , "V2-4" , "V3-1" , "V3-2" , "V3-3" , "V3-4" , "V4-1" , "V4-2" , "V4-3" , "V4-4" ,
        };
        /// <summary>
        /// Values 5 to 8 of each channel, indexed by display number minus 65, in the same channel
        /// order as asValueStatus1.
        /// </summary>
        public static string[] asValueStatus2 =
        {
            // DO not touch or arguments might get switched

            "A1-5" , "A1-6" , "A1-7" , "A1-8" , "A2-5" , "A2-6" , "A2-7" , "A2-8" , "A3-5" , "A3-6" , "A3-7" , "A3-8" , "A4-5" , "A4-6" , "A4-7" , "A4-8" , 
            "B1-5" , "B1-6" , "B1-7" , "B1-8" , "B2-5" , "B2-6" , "B2-7" , "B2-8" , "B3-5" , "B3-6" , "B3-7" , "B3-8" , "B4-5" , "B4-6" , "B4-7" , "B4-8" ,
            "C1-5" , "C1-6" , "C1-7" , "C1-8" , "C2-5" , "C2-6" , "C2-7" , "C2-8" , "C3-5" , "C3-6" , "C3-7" , "C3-8" , "C4-5" , "C4-6" , "C4-7" , "C4-8" ,
            "V1-5" , "V1-6" , "V1-7" , "V1-8" , "V2-5" , "V2-6" , "V2-7" , "V2-8" , "V3-5" , "V3-6" , "V3-7" , "V3-8" , "V4-5" , "V4-6" , "V4-7" , "V4-8" ,
        };

        // defines
        private const UInt16 NUMBER_OF_ALARMS = 32;
        /// <summary>
        /// Four normal and four extended values per channel make up the eight values of E_VAL.
        /// </summary>
        public const UInt16 NUMBER_OF_NVALUES = 4;
        public const UInt16 NUMBER_OF_EVALUES = 4;

        // -----------------------------------------------------
        // Status Bit masks 
        // -----------------------------------------------------
        public const UInt16 MASK_STATUS_CHANGED = 0xF000;   //!< status changed:
        public const UInt16 MASK_STATUS_SENSOR_CHANGED = 0x8000;      //!< (re-)connected, removed
        public const UInt16 MASK_STATUS_SET_CHANGED = 0x4000;         //!< sensor setting has changed
        public const UInt16 MASK_STATUS_SET_ALM_CHANGED = 0x2000;     //!< chan. sensor alarm setting has changed
        public const UInt16 MASK_STATUS_NAME_CHANGED = 0x1000;        //!< value name changed
        /// <summary>
        /// Bits 8 to 11 hold the alarm and warning levels, bits 0 to 6 hold errors, and bit 7 is
        /// unused. For example, 0x0841 means lower alarm, channel error and disconnected.
        /// </summary>
        public const UInt16 MASK_STATUS_ALARM = 0x0F00;               //!< Alarm active:
        public const UInt16 MASK_STATUS_LOWER_ALARM_ACT = 0x0800;     //!< lower alarm level active
        public const UInt16 MASK_STATUS_LOWER_WARN_ACT = 0x0400;      //!< lower warning level active
        public const UInt16 MASK_STATUS_UPPER_ALARM_ACT = 0x0200;     //!< upper alarm level active
        public const UInt16 MASK_STATUS_UPPER_WARN_ACT = 0x0100;      //!< upper warning level active
        public const UInt16 MASK_STATUS_CHANNEL_ERR = 0x0040;         //!< channel/sensor error:
        public const UInt16 MASK_STATUS_VALUE_ERR = 0x0020;           //!< value error
        public const UInt16 MASK_STATUS_OUT_OF_RANGE = 0x0010;        //!< value out of range
        public const UInt16 MASK_STATUS_STOPPED = 0x0008;             //!< sensor is still connected but not permitted
        public const UInt16 MASK_STATUS_UVP = 0x0004;                 //!< sensor undervoltage
        public const UInt16 MASK_STATUS_OCP = 0x0002;                 //!< sensor overcurrent
        public const UInt16 MASK_STATUS_DISCONNECTED = 0x0001;        //!< sensor not connected

        // -----------------------------------------------------	
        //  Sensor Type Bit masks 
        // -----------------------------------------------------
        public const UInt16 MASK_SENSTYP_BASIC = 0xFF00;       //!< basic sensor type mask
        public const UInt16 MASK_SENSTYP_SUB = 0x00FF;         //!< sub type mask

        // -----------------------------------------------------
        // Value Format Bit masks
        // -----------------------------------------------------
        public const UInt16 MASK_VALUE_FLOAT = 0x8000;    //!< value float
        public const UInt16 MASK_VALUE_POINT_POS = 0x7000;//!< decimal point mask if value 16 bit integer
        public const UInt16 MASK_VALUE_IDX = 0x0F80;      //!< value index mask
        public const UInt16 MASK_VALUE_UNIT_IDX = 0x007F; //!< unit index mask

        // -----------------------------------------------------
        // Alarm Bit Masks 
        // -----------------------------------------------------
        public const UInt16 MASK_ALARM_UP_USED = 0x0800; //!< Upper alarm used mask
        public const UInt16 MASK_WARN_UP_USED = 0x0400;  //!< Upper warning used mask
        public const UInt16 MASK_ALARM_LOW_USED = 0x0200;//!< Lower alarm used mask
        public const UInt16 MASK_WARN_LOW_USED = 0x0100; //!< Lower warning used mask
        

        /// <summary>
        /// Channels for DS500 display, as available from Software version
        /// </summary>
        public enum E_CHANNEL : byte
        {
            /// <summary> Channel A1</summary>
            [Description("A1")]
            CH_A1 = 0,              //!< Chan. A1
            /// <summary> Channel A2</summary>
            [Description("A2")]
            CH_A2 = 1,              //!< Chan. A2
            /// <summary> Channel A3</summary>
            [Description("A3")]
            CH_A3 = 2,              //!< Chan. A3
            /// <summary> Channel A4</summary>
            [Description("A4")]
            CH_A4 = 3,              //!< Chan. A4
            /// <summary> Channel B1</summary>
            [Description("B1")]
            CH_B1 = 4,              //!< Chan. B1
            /// <summary> Channel B2</summary>
            [Description("B2")]
            CH_B2 = 5,              //!< Chan. B2
            /// <summary> Channel B3</summary>
            [Description("B3")]
            CH_B3 = 6,              //!< Chan. B3
            /// <summary> Channel B4</summary>
            [Description("B4")]
            CH_B4 = 7,              //!< Chan. B4
            /// <summary> Channel C1</summary>
            [Description("C1")]
            CH_C1 = 8,              //!< Chan. C1
            /// <summary> Channel C2</summary>
            [Description("C2")]
            CH_C2 = 9,              //!< Chan. C2
            /// <summary> Channel C3</summary>
            [Description("C3")]
            CH_C3 = 10,             //!< Chan. C3
            /// <summary> Channel C4</summary>
            [Description("C4")]
            CH_C4 = 11,             //!< Chan. C4
            /// <summary> Channel V1</summary>
            [Description("V1")]
            CH_V1 = 12,             //!< Chan. Virt 1
            /// <summary> Channel V2</summary>
            [Description("V2")]
            CH_V2 = 13,             //!< Chan. Virt 2
            /// <summary> Channel V3</summary>
            [Description("V3")]
            CH_V3 = 14,             //!< Chan. Virt 3
            /// <summary> Channel V4</summary>
            [Description("V4")]
            CH_V4 = 15,             //!< Chan. Virt 4
        }


        /// <summary>
        /// The zero-based value number within a channel. VAL_1 to VAL_4 are the normal values and
        /// VAL_5 to VAL_8 the extended ones.
        /// </summary>
        public enum E_VAL : byte
        {
            [Description("Value 1")]
            VAL_1 = 0,
            [Description("Value 2")]
            VAL_2 = 1,
            [Description("Value 3")]
            VAL_3 = 2,
            [Description("Value 4")]
            VAL_4 = 3,
            [Description("Value 5")]
            VAL_5 = 4,
            [Description("Value 6")]
            VAL_6 = 5,
            [Description("Value 7")]
            VAL_7 = 6,
            [Description("Value 8")]
            VAL_8 = 7,
        }

        //-----------------------------------------------------------------------------
        // Value Indexes
        //-----------------------------------------------------------------------------
        public enum E_VALUE_IDX : byte
        {
            [Description("None")]
            NONE = 0,               //!< invalid value
            //-----------------------------------------------------------------------------
            [Description("Value")]
            VALUE = 1,              //!< value
            [Description("Value Min")]
            VALUE_MIN = 2,          //!< value min
            [Description("Value Max")]
            VALUE_MAX = 3,          //!< value max
            [Description("Flow")]
            FLOW = 4,               //!< flow
            [Description("Consumption")]
            CONSUMPTION = 5,        //!< consumption
            [Description("Velocity")]
            VELOCITY = 6,           //!< velocity
            [Description("Dewpoint")]
            DEWPOINT = 7,           //!< dewpoint
            [Description("Humidity")]
            HUMIDITY = 8,           //!< humidity
            [Description("Temperature")]
            TEMP = 9,               //!< temperature
            [Description("R")]
            R = 10,                 //!< R
            [Description("U")]
            U = 11,                 //!< U
            [Description("Quantity/dt")]
            QUANT_DT = 12,          //!< quantity/dt
            [Description("Total")]
            TOTAL = 13,             //!< total
            [Description("Frequency")]
            FREQUENCY = 14,         //!< frequency
            [Description("Raw")]
            RAW = 15,               //!< raw
        }

    }
}
