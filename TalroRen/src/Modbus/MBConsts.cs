/*
 * Gives numeric codes used in the Modbus namespace readable names: device run state, device model,
 * alarm kind and comparison operator, channel, per-value status bits, data type, decimal places,
 * sensor type and subtype, and measurement unit. Most enums fix an underlying type (byte, UInt16
 * or int) and explicit values, so a raw number of that width casts to the enum and back unchanged.
 * Most members carry a System.ComponentModel.DescriptionAttribute whose text, read through
 * reflection, serves as a short display label. Casting a number with no named member still
 * succeeds and yields an unnamed value, so code that looks up a label must handle that case.
 */
using System;

namespace Modbus
{
    /// <summary>
    /// Int-backed and only 255 and 0 are named, so any other number cast to this type matches
    /// neither running nor notrunning.
    /// </summary>
    public enum E_DEVICE_RUN_INDICATOR : int
    {
        running = 255,
        notrunning = 0
    }

    /// <summary>
    /// Byte-backed device model code; each description repeats the member name, so the label and
    /// the enum name read the same.
    /// </summary>
    public enum E_DEV_TYP : byte
    {
        [System.ComponentModel.DescriptionAttribute("DS300")]
        DS300 = 0,
        [System.ComponentModel.DescriptionAttribute("DS500")]
        DS500 = 1
    }

    /// <summary>
    /// These members carry no DescriptionAttribute, so a description lookup on this type finds no
    /// label text.
    /// </summary>
    public enum E_ALARM_KIND : byte
    {
        ALARM_KIND_1 = 0, 
        ALARM_KIND_2 = 1
    }

    /// <summary>
    /// The description of each member is the comparison operator symbol itself, so the label can be
    /// shown directly; for example ALARM_TYPE_IS_LESS_OR_EQUAL, value 4, is labelled "&lt;=".
    /// </summary>
    public enum E_ALARM_TYPE : byte
    {
        [System.ComponentModel.DescriptionAttribute(">")]
        ALARM_TYPE_IS_GREATER = 0,
        [System.ComponentModel.DescriptionAttribute(">=")]
        ALARM_TYPE_IS_GREATER_OR_EQUAL = 1,
        [System.ComponentModel.DescriptionAttribute("==")]
        ALARM_TYPE_IS_EQUAL = 2,
        [System.ComponentModel.DescriptionAttribute("!=")]
        ALARM_TYPE_IS_NOT_EQUAL = 3,
        [System.ComponentModel.DescriptionAttribute("<=")]
        ALARM_TYPE_IS_LESS_OR_EQUAL = 4,
        [System.ComponentModel.DescriptionAttribute("<")]
        ALARM_TYPE_IS_LESS = 5
    }
    /// <summary>
    /// Sixteen channels, 0 to 15, in four groups of four labelled A, B, C and V; the value is group
    /// index times four plus the channel number minus one, so C3 is 2 * 4 + 2 = 10.
    /// </summary>
    public enum E_CHANNEL_TYPE_DS500 : byte
    {
        [System.ComponentModel.DescriptionAttribute("A1")]
        CH_A1 = 0,
        [System.ComponentModel.DescriptionAttribute("A2")]
        CH_A2 = 1,
        [System.ComponentModel.DescriptionAttribute("A3")]
        CH_A3 = 2,
        [System.ComponentModel.DescriptionAttribute("A4")]
        CH_A4 = 3,
        [System.ComponentModel.DescriptionAttribute("B1")]
        CH_B1 = 4,
        [System.ComponentModel.DescriptionAttribute("B2")]
        CH_B2 = 5,
        [System.ComponentModel.DescriptionAttribute("B3")]
        CH_B3 = 6,
        [System.ComponentModel.DescriptionAttribute("B4")]
        CH_B4 = 7,
        [System.ComponentModel.DescriptionAttribute("C1")]
        CH_C1 = 8,
        [System.ComponentModel.DescriptionAttribute("C2")]
        CH_C2 = 9,
        [System.ComponentModel.DescriptionAttribute("C3")]
        CH_C3 = 10,
        [System.ComponentModel.DescriptionAttribute("C4")]
        CH_C4 = 11,
        [System.ComponentModel.DescriptionAttribute("V1")]
        CH_V1 = 12,
        [System.ComponentModel.DescriptionAttribute("V2")]
        CH_V2 = 13,
        [System.ComponentModel.DescriptionAttribute("V3")]
        CH_V3 = 14,
        [System.ComponentModel.DescriptionAttribute("V4")]
        CH_V4 = 15
    }
    /// <summary>
    /// FlagsAttribute with no explicit underlying type, so it is int-backed and values combine with
    /// bitwise OR; for example 128 | 1024 = 1152 holds both LowerWarningActive and
    /// UpperAlarmActive, and ToString names both members.
    /// </summary>
    [System.FlagsAttribute()]
    public enum E_DATA_STATUS_DS500
    {
        /// <summary>
        /// tbd_0 is 0, the empty set, so HasFlag(tbd_0) is true for every value, and tbd_1 to tbd_7
        /// take the low bits 1 to 64.
        /// </summary>
        tbd_0 = 0,
        tbd_1 = 1,
        tbd_2 = 2,
        tbd_3 = 4,
        tbd_4 = 8,
        tbd_5 = 16,
        tbd_6 = 32,
        tbd_7 = 64,
        /// <summary>
        /// The named states take single bits from 128 up to 16384, bits 7 to 14; no member uses bit
        /// 15 or higher, so such bits show only as a number in ToString.
        /// </summary>
        LowerWarningActive = 128,
        LowerAlarmActive = 256,
        UpperWarningActive = 512,
        UpperAlarmActive = 1024,
        MinorChangeOrSensorNameChanged = 2048,
        SensorAlarmSettingsChanged = 4096,
        MayorChangeOrSensorSettingChanged = 8192,
        SensorChanged = 16384
    }
    /// <summary>
    /// Byte-backed and with the same values and labels as E_DISPL_VAL_DATA_TYPE, but the two are
    /// separate types, so moving a value from one to the other needs an explicit cast.
    /// </summary>
    public enum E_DATA_TYPE : byte
    {
        [System.ComponentModel.DescriptionAttribute("Float")]
        VAL_FLOAT = 0,
        [System.ComponentModel.DescriptionAttribute("DWORD")]
        VAL_DWORD = 1
    }
    public enum E_DISPL_VAL_DATA_TYPE : byte
    {
        [System.ComponentModel.DescriptionAttribute("Float")]
        DISPL_VAL_FLOAT = 0,
        [System.ComponentModel.DescriptionAttribute("DWORD")]
        DISPL_VAL_DWORD = 1
    }
    /// <summary>
    /// Each value equals the number of digits after the decimal point given in its description,
    /// from 0 to 6; for example 3 is labelled "Three digits after the decimal point".
    /// </summary>
    public enum E_POINT_POSITION : byte
    {
        [System.ComponentModel.DescriptionAttribute("No digits after the decimal point")]
        POINT_POSITION_NoDigitsAfterThreDecimalPoint = 0,
        [System.ComponentModel.DescriptionAttribute("One digit after the decimal point")]
        POINT_POSITION_OneDigitsAfterThreDecimalPoint = 1,
        [System.ComponentModel.DescriptionAttribute("Two digits after the decimal point")]
        POINT_POSITION_TwoDigitsAfterThreDecimalPoint = 2,
        [System.ComponentModel.DescriptionAttribute("Three digits after the decimal point")]
        POINT_POSITION_ThreeDigitsAfterThreDecimalPoint = 3,
        [System.ComponentModel.DescriptionAttribute("Four digits after the decimal point")]
        POINT_POSITION_FourDigitsAfterThreDecimalPoint = 4,
        [System.ComponentModel.DescriptionAttribute("Five digits after the decimal point")]
        POINT_POSITION_FiveDigitsAfterThreDecimalPoint = 5,
        [System.ComponentModel.DescriptionAttribute("Six digits after the decimal point")]
        POINT_POSITION_SixDigitsAfterThreDecimalPoint = 6
    }
    /// <summary>
    /// UInt16-backed with only 0 and 16 named, so any other UInt16 cast to this type yields an
    /// unnamed value.
    /// </summary>
    public enum E_SENSORSUB_TYPE : UInt16
    {
        [System.ComponentModel.DescriptionAttribute("0-1 V")]
        SUBTYP_SDI_FE = 0,
        [System.ComponentModel.DescriptionAttribute("0-1 V")]
        SUBTYP_SDI_VA = 16
    }
    /// <summary>
    /// UInt16-backed; values 0 to 8 name signal ranges or interfaces, and 255 stands for no sensor,
    /// so 9 to 254 have no member and no label.
    /// </summary>
    public enum E_SENSOR_TYPE : UInt16
    {
        [System.ComponentModel.DescriptionAttribute("0-1 V")]
        TYP_VOLTAGE_1 = 0,
        [System.ComponentModel.DescriptionAttribute("0-10 V")]
        TYP_VOLTAGE_10 = 1,
        [System.ComponentModel.DescriptionAttribute("0-20 mA")]
        TYP_CURRENT_0_20 = 2,
        [System.ComponentModel.DescriptionAttribute("4-20 mA")]
        TYP_CURRENT_4_20 = 3,
        [System.ComponentModel.DescriptionAttribute("PT100x")]
        TYP_TEMPERATUR = 4,
        [System.ComponentModel.DescriptionAttribute("Pulse")]
        TYP_PULSE = 5,
        [System.ComponentModel.DescriptionAttribute("SDI")]
        TYP_SDI = 6,
        [System.ComponentModel.DescriptionAttribute("RS485")]
        TYP_RS485 = 7,
        /// <summary>
        /// Value 8 follows RS485 rather than sitting beside the other voltage ranges, so numeric
        /// order does not group the sensor types by kind.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("0-30 V")]
        TYP_VOLTAGE_30 = 8,
        /// <summary>
        /// 255 is the largest byte value, although this enum is UInt16-backed and could hold values
        /// up to 65535.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("none")]
        TYP_NONE = 255
    }

    /// <summary>
    /// Byte-backed and every value from 0 to 127 is named, so any byte in that range casts to a
    /// labelled member, while 128 to 255 have no member. Several descriptions contain non-ASCII
    /// characters such as °, ³, µ, Ω and €, so the source must stay in an encoding that keeps them
    /// or the labels change.
    /// </summary>
    public enum E_UNIT_IDX : byte
    {
        /// <summary>
        /// Value 0 is labelled "---" and differs from UNIT_IDX_WITHOUT (62, "-"), so the two cannot
        /// be told apart by value alone if both are shown as blank.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("---")]
        UNIT_IDX_NONE_UNIT = 0,
        [System.ComponentModel.DescriptionAttribute("°C")]
        UNIT_IDX_CENTIGRADE = 1,                        //°C
        [System.ComponentModel.DescriptionAttribute("°F")]
        UNIT_IDX_DEGREES_FAHRENHEIT = 2,                //°F
        [System.ComponentModel.DescriptionAttribute("%rH")]
        UNIT_IDX_PERCENT_RALATIVE_HUMIDITY = 3,         //%rHを意味する
        [System.ComponentModel.DescriptionAttribute("°Ctd")]
        UNIT_IDX_CENTIGRADE_TD = 4,                     //°Ctdを意味する ※露点温度
        [System.ComponentModel.DescriptionAttribute("°Ftd")]
        UNIT_IDX_DEGREES_FAHRENHEIT_TD = 5,             //°Ftdを意味する ※露点温度
        [System.ComponentModel.DescriptionAttribute("mg/kg")]
        UNIT_IDX_MILLIGRAM_PER_KILOGRAM = 6,            //mg/kg（絶対湿度）を意味する
        [System.ComponentModel.DescriptionAttribute("mg/m³")]
        UNIT_IDX_MILLIGRAM_PER_QUBICMETRE = 7,          //mg/m3 ※容積絶対湿度
        [System.ComponentModel.DescriptionAttribute("g/kg")]
        UNIT_IDX_GRAM_PER_kILOGRAM = 8,                 //g/kg（乾燥空気単位の質量比）※質量絶対湿度
        [System.ComponentModel.DescriptionAttribute("g/m³")]
        UNIT_IDX_GRAM_PER_QUBICMETRE = 9,               //g/m³（乾燥空気単位の容積比）※容積絶対湿度 
        /// <summary>
        /// Values 10 to 13 are speed units and 14 to 23 are flow rates; the prefix "N" in the
        /// labels marks the normal-condition variant beside each plain unit.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("m/s")]
        UNIT_IDX_METRE_PER_SECOND = 10,                 //m/s  
        [System.ComponentModel.DescriptionAttribute("Ft/min")]
        UNIT_IDX_FEET_PER_MINUTE = 11,                  //FT/min    
        [System.ComponentModel.DescriptionAttribute("Nm/s")]
        UNIT_IDX_NEWTON = 12,                           //Nm/s  
        [System.ComponentModel.DescriptionAttribute("Nft/min")]
        UNIT_IDX_NORMAL_FEET_PER_MINUTE = 13,           //NFT/min
        [System.ComponentModel.DescriptionAttribute("m³/h")]
        UNIT_IDX_CUBICMETRE_PER_HOUR = 14,              //m³/h
        [System.ComponentModel.DescriptionAttribute("m³/min")]
        UNIT_IDX_CUBICMETRE_PER_MINUTE = 15,            //m³/min
        [System.ComponentModel.DescriptionAttribute("l/min")]
        UNIT_IDX_LITRE_PER_MINUTE = 16,                 //l/min
        [System.ComponentModel.DescriptionAttribute("l/s")]
        UNIT_IDX_LITRE_PER_SECOND = 17,                 //l/s  
        [System.ComponentModel.DescriptionAttribute("cfm")]
        UNIT_IDX_CUBICFEET_PER_MINUTE = 18,             //cfm 
        [System.ComponentModel.DescriptionAttribute("Nm³/h")]
        UNIT_IDX_NORMAL_QUBICMETRES_PER_HOUR = 19,      //Nm³/h
        [System.ComponentModel.DescriptionAttribute("Nm³/min")]
        UNIT_IDX_NORMAL_QUBICMETRES_PER_MINUTE = 20,    //Nm³/min
        [System.ComponentModel.DescriptionAttribute("Nl/min")]
        UNIT_IDX_NORMAL_LITRES_PER_MINUTE = 21,         //Nl/min
        [System.ComponentModel.DescriptionAttribute("Nl/s")]
        UNIT_IDX_NORMAL_LITRES_PER_SECOND = 22,         //Nl/s  
        [System.ComponentModel.DescriptionAttribute("Ncfm")]
        UNIT_IDX_NORMAL_CUBICFEET_PER_MINUTE = 23,      //Ncfm     
        /// <summary>
        /// Values 24 to 29 are totals rather than rates, in the same order as the rate block: cubic
        /// metre, litre and cubic foot, then their "N" variants.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("m³")]
        UNIT_IDX_QUBICMETRE = 24,                       //m3   
        [System.ComponentModel.DescriptionAttribute("l")]
        UNIT_IDX_LITRE = 25,                            //l    
        [System.ComponentModel.DescriptionAttribute("cf")]
        UNIT_IDX_CUBICFEET = 26,                        //cf    
        [System.ComponentModel.DescriptionAttribute("Nm³")]
        UNIT_IDX_NORMAL_CUBICMETRE = 27,                //Nm³ 
        [System.ComponentModel.DescriptionAttribute("Nl")]
        UNIT_IDX_NORMAL_LITRE = 28,                     //Nl    
        [System.ComponentModel.DescriptionAttribute("Ncf")]
        UNIT_IDX_NORMAL_CUBICFEET = 29,                 //Ncf  
        [System.ComponentModel.DescriptionAttribute("ppm")]
        UNIT_IDX_PARTS_PER_MILLION = 30,                //ppm  
        [System.ComponentModel.DescriptionAttribute("atm ºC")]
        UNIT_IDX_ATMOSPHERE_CENTIGRADE = 31,            //at ºC
        [System.ComponentModel.DescriptionAttribute("atm ºF")]
        UNIT_IDX_ATMOSPHERE_DEGREES_FAHRENHEIT = 32,    //at °F
        /// <summary>
        /// Values 33 to 38 are pressure units, and 39 in between is held back with the plain label
        /// "Reserved".
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("pa")]
        UNIT_IDX_PASCAL = 33,                           //pa 
        [System.ComponentModel.DescriptionAttribute("hpa")]
        UNIT_IDX_HECTOPASCAL = 34,                      //hPa  
        [System.ComponentModel.DescriptionAttribute("kpa")]
        UNIT_IDX_KILOPASCAL = 35,                       //kpa  
        [System.ComponentModel.DescriptionAttribute("Mpa")]
        UNIT_IDX_MEGAPASCAL = 36,                       //Mpa  
        [System.ComponentModel.DescriptionAttribute("Mbar")]
        UNIT_IDX_MEGABAR = 37,                          //mbar 
        [System.ComponentModel.DescriptionAttribute("bar")]
        UNIT_IDX_BAR = 38,                              //bar  
        [System.ComponentModel.DescriptionAttribute("Reserved")]
        UNIT_IDX_RESERVED_39 = 39,
        /// <summary>
        /// Values 40 to 45 are voltage and current units, and 46 onward are mass and averaged-rate
        /// units whose labels start with "avg".
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("mV")]
        UNIT_IDX_MILLIVOLT = 40,                        //mV 
        [System.ComponentModel.DescriptionAttribute("V")]
        UNIT_IDX_VOLT = 41,                             //V 
        [System.ComponentModel.DescriptionAttribute("µV")]
        UNIT_IDX_MICROVOLT = 42,                        //µV 
        [System.ComponentModel.DescriptionAttribute("kV")]
        UNIT_IDX_KILOVOLT = 43,                         //kV 
        [System.ComponentModel.DescriptionAttribute("mA")]
        UNIT_IDX_MILLIAMPERE = 44,                      //mA 
        [System.ComponentModel.DescriptionAttribute("A")]
        UNIT_IDX_AMPERE = 45,                           //A 
        [System.ComponentModel.DescriptionAttribute("kg/s")]
        UNIT_IDX_KILOGRAM_PER_SECOND = 46,              //kg/s 
        [System.ComponentModel.DescriptionAttribute("kg")]
        UNIT_IDX_KILOGRAM = 47,                         //kg 
        [System.ComponentModel.DescriptionAttribute("avg m³/h")]
        UNIT_IDX_AVERAGE_CUBICMETRE_PER_HOUR = 48,      //Ø m3/h 
        [System.ComponentModel.DescriptionAttribute("avg l/h")]
        UNIT_IDX_AVERAGE_LITRE_PER_HOUR = 49,           //Ø l/h 
        [System.ComponentModel.DescriptionAttribute("avg kg/h")]
        UNIT_IDX_AVERAGE_KILOGRAM_PER_HOUR = 50,        //Ø kg/h 
        [System.ComponentModel.DescriptionAttribute("avg cf/h")]
        UNIT_IDX_AVERAGE_CUBICFEET_PER_HOUR = 51,       //Ø cf/h 
        [System.ComponentModel.DescriptionAttribute("kg/h")]
        UNIT_IDX_KILOGRAM_PER_HOUR = 52,                //kg/h 
        [System.ComponentModel.DescriptionAttribute("kg/min")]
        UNIT_IDX_KILOGRAM_PER_MINUTE = 53,              //kg/min 
        [System.ComponentModel.DescriptionAttribute("Ω")]
        UNIT_IDX_OHM = 54,                              //Ohm
        [System.ComponentModel.DescriptionAttribute("Hz")]
        UNIT_IDX_HERTZ = 55,                            //Hz 
        [System.ComponentModel.DescriptionAttribute("%")]
        UNIT_IDX_PERCENT = 56,                          //% 
        [System.ComponentModel.DescriptionAttribute("kW")]
        UNIT_IDX_KILOWATT = 57,                         //kW 
        [System.ComponentModel.DescriptionAttribute("kWh")]
        UNIT_IDX_KILOWATTS_HOUR = 58,                   //kWh 
        [System.ComponentModel.DescriptionAttribute("PCS")]
        UNIT_IDX_PCS = 59,                              //PCS 
        [System.ComponentModel.DescriptionAttribute("kVA")]
        UNIT_IDX_KILO_VOLT_AMPERE = 60,                 //kVA 
        [System.ComponentModel.DescriptionAttribute("kVAr")]
        UNIT_IDX_RELATIVE_KILO_VOLT_AMPERE = 61,        //kVAr 
        [System.ComponentModel.DescriptionAttribute("-")]
        UNIT_IDX_WITHOUT = 62,                          //- 
        [System.ComponentModel.DescriptionAttribute("€")]
        UNIT_IDX_EURO = 63,                             //€ 
        [System.ComponentModel.DescriptionAttribute("cts/m³")]
        UNIT_IDX_COUNTS_PER_CUBICMETER = 64,            //Cts/m3 
        [System.ComponentModel.DescriptionAttribute("W")]
        UNIT_IDX_WATT = 65,                                 //W 
        [System.ComponentModel.DescriptionAttribute("Wh")]
        UNIT_IDX_WATTS_HOUR = 66,                           //Wh 
        [System.ComponentModel.DescriptionAttribute("Hour")]
        UNIT_IDX_HOUR = 67,                                 //Hour 
        [System.ComponentModel.DescriptionAttribute("dB")]
        UNIT_IDX_DECIBEL = 68,                              //dB 
        [System.ComponentModel.DescriptionAttribute("mm")]
        UNIT_IDX_MILIMETER = 69,                            //mm 
        [System.ComponentModel.DescriptionAttribute("inch")]
        UNIT_IDX_INCH = 70,                                 //" 
        [System.ComponentModel.DescriptionAttribute("ltr/h")]
        UNIT_IDX_LITRES_PER_HOUR = 71,                      //ltr/h  
        [System.ComponentModel.DescriptionAttribute("Nltr/h")]
        UNIT_IDX_NORMAL_LITRES_PER_HOUR = 72,               //Nltr/h 
        /// <summary>
        /// Values 73 to 111 are placeholders whose label is "Res" followed by the value itself, so
        /// Res90 is value 90.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Res73")]
        UNIT_IDX_RES73 = 73,
        [System.ComponentModel.DescriptionAttribute("Res74")]
        UNIT_IDX_RES74 = 74,
        [System.ComponentModel.DescriptionAttribute("Res75")]
        UNIT_IDX_RES75 = 75,
        [System.ComponentModel.DescriptionAttribute("Res76")]
        UNIT_IDX_RES76 = 76,
        [System.ComponentModel.DescriptionAttribute("Res77")]
        UNIT_IDX_RES77 = 77,
        [System.ComponentModel.DescriptionAttribute("Res78")]
        UNIT_IDX_RES78 = 78,
        [System.ComponentModel.DescriptionAttribute("Res79")]
        UNIT_IDX_RES79 = 79,
        [System.ComponentModel.DescriptionAttribute("Res80")]
        UNIT_IDX_RES80 = 80,
        [System.ComponentModel.DescriptionAttribute("Res81")]
        UNIT_IDX_RES81 = 81,
        [System.ComponentModel.DescriptionAttribute("Res82")]
        UNIT_IDX_RES82 = 82,
        [System.ComponentModel.DescriptionAttribute("Res83")]
        UNIT_IDX_RES83 = 83,
        [System.ComponentModel.DescriptionAttribute("Res84")]
        UNIT_IDX_RES84 = 84,
        [System.ComponentModel.DescriptionAttribute("Res85")]
        UNIT_IDX_RES85 = 85,
        [System.ComponentModel.DescriptionAttribute("Res86")]
        UNIT_IDX_RES86 = 86,
        [System.ComponentModel.DescriptionAttribute("Res87")]
        UNIT_IDX_RES87 = 87,
        [System.ComponentModel.DescriptionAttribute("Res88")]
        UNIT_IDX_RES88 = 88,
        [System.ComponentModel.DescriptionAttribute("Res89")]
        UNIT_IDX_RES89 = 89,        
        [System.ComponentModel.DescriptionAttribute("Res90")]
        UNIT_IDX_RES90 = 90,
        [System.ComponentModel.DescriptionAttribute("Res91")]
        UNIT_IDX_RES91 = 91,
        [System.ComponentModel.DescriptionAttribute("Res92")]
        UNIT_IDX_RES92 = 92,
        [System.ComponentModel.DescriptionAttribute("Res93")]
        UNIT_IDX_RES93 = 93,
        [System.ComponentModel.DescriptionAttribute("Res94")]
        UNIT_IDX_RES94 = 94,
        [System.ComponentModel.DescriptionAttribute("Res95")]
        UNIT_IDX_RES95 = 95,
        [System.ComponentModel.DescriptionAttribute("Res96")]
        UNIT_IDX_RES96 = 96,
        [System.ComponentModel.DescriptionAttribute("Res97")]
        UNIT_IDX_RES97 = 97,
        [System.ComponentModel.DescriptionAttribute("Res98")]
        UNIT_IDX_RES98 = 98,
        [System.ComponentModel.DescriptionAttribute("Res99")]
        UNIT_IDX_RES99 = 99,
        [System.ComponentModel.DescriptionAttribute("Res100")]
        UNIT_IDX_RES100 = 100,
        [System.ComponentModel.DescriptionAttribute("Res101")]
        UNIT_IDX_RES101 = 101,
        [System.ComponentModel.DescriptionAttribute("Res102")]
        UNIT_IDX_RES102 = 102,
        [System.ComponentModel.DescriptionAttribute("Res103")]
        UNIT_IDX_RES103 = 103,
        [System.ComponentModel.DescriptionAttribute("Res104")]
        UNIT_IDX_RES104 = 104,
        [System.ComponentModel.DescriptionAttribute("Res105")]
        UNIT_IDX_RES105 = 105,
        [System.ComponentModel.DescriptionAttribute("Res106")]
        UNIT_IDX_RES106 = 106,
        [System.ComponentModel.DescriptionAttribute("Res107")]
        UNIT_IDX_RES107 = 107,
        [System.ComponentModel.DescriptionAttribute("Res108")]
        UNIT_IDX_RES108 = 108,
        [System.ComponentModel.DescriptionAttribute("Res109")]
        UNIT_IDX_RES109 = 109,
        [System.ComponentModel.DescriptionAttribute("Res110")]
        UNIT_IDX_RES110 = 110,
        [System.ComponentModel.DescriptionAttribute("Res111")]
        UNIT_IDX_RES111 = 111,
        /// <summary>
        /// Values 112 to 127 are labelled UU1 to UU16, and the value is 111 plus the number in the
        /// label, so UU5 is 116 and UU16 at 127 is the last member.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("UU1")]
        UNIT_IDX_UU1 = 112,
        [System.ComponentModel.DescriptionAttribute("UU2")]
        UNIT_IDX_UU2 = 113,    
        [System.ComponentModel.DescriptionAttribute("UU3")]
        UNIT_IDX_UU3 = 114,
        [System.ComponentModel.DescriptionAttribute("UU4")]
        UNIT_IDX_UU4 = 115,   
        [System.ComponentModel.DescriptionAttribute("UU5")]
        UNIT_IDX_UU5 = 116,    
        [System.ComponentModel.DescriptionAttribute("UU6")]
        UNIT_IDX_UU6 = 117, 
        [System.ComponentModel.DescriptionAttribute("UU7")]
        UNIT_IDX_UU7 = 118, 
        [System.ComponentModel.DescriptionAttribute("UU8")]
        UNIT_IDX_UU8 = 119, 
        [System.ComponentModel.DescriptionAttribute("UU9")]
        UNIT_IDX_UU9 = 120,
        [System.ComponentModel.DescriptionAttribute("UU10")]
        UNIT_IDX_UU10 = 121, 
        [System.ComponentModel.DescriptionAttribute("UU11")]
        UNIT_IDX_UU11 = 122,
        [System.ComponentModel.DescriptionAttribute("UU12")]
        UNIT_IDX_UU12 = 123, 
        [System.ComponentModel.DescriptionAttribute("UU13")]
        UNIT_IDX_UU13 = 124, 
        [System.ComponentModel.DescriptionAttribute("UU14")]
        UNIT_IDX_UU14 = 125, 
        [System.ComponentModel.DescriptionAttribute("UU15")]
        UNIT_IDX_UU15 = 126,
        [System.ComponentModel.DescriptionAttribute("UU16")]
        UNIT_IDX_UU16 = 127 
    }
}
