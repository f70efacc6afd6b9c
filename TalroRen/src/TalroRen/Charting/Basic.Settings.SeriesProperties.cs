using System;
using DevExpress.XtraCharts;
using System.Drawing;
using DB;

namespace TalroRen.Charting
{
    /// <summary>
    /// diverse devices
    /// </summary>
    public enum E_DEVICE
    {
        /// <summary>
        /// Description texts give display names. The numeric order None, Device, Compressor (0, 1,
        /// 2) must stay as it is for stored values.
        /// </summary>
        [System.ComponentModel.Description("Not Defined")]
        None,
        [System.ComponentModel.Description("Device")]
        Device,

        [System.ComponentModel.Description("Compressor")]
        Compressor,
    }

    /// <summary>
    /// Header zur Kennzeichnung des Versions-Eintrages im serialisierten XML-File. Es besteht für
    /// das serialisierte File wie auch für das INI-File eine abwärtskompabilität.
    /// <br/>Definition gültig bis Version 1.6.0.8!
    /// </summary>
    [Serializable]
    public struct SerializeHeaderInfo
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="SerializeHeaderInfo"/> struct.
        /// 
        /// alte DB-Werte:
        /// valueid hieß Wert
        /// unit hieß Einheit
        /// 
        /// i32ValueID
        /// i32ValueSortID
        /// u8Unit
        /// u8Typ
        /// u8Senstyp
        /// u8SensSubtyp
        /// 
        /// zusätzlich jetzt vorhanden
        /// i32SensID
        /// u8Sensch
        /// </summary>
        /// <param name="i32ValueID">The i32 value ID.</param>
        /// <param name="u8NrDisplay">The U8 nr display.</param>
        /// <param name="u8Unit">The U8 unit.</param>
        /// <param name="u8Typ">Typ des messwertes gemäß Modbus.E_TYP</param>
        /// <param name="u8Senstyp">Typ des sensors gemäß Modbus.E_SENSORTYP</param>
        /// <param name="u8SensSubtyp">The U8 sens subtyp.</param>
        public SerializeHeaderInfo(int i32ValueID, byte u8NrDisplay, byte u8Unit, byte u8Typ, byte u8Senstyp, byte u8SensSubtyp,byte i32DeviceID,byte u8Channel)
        {
            // The parameters named i32DeviceID and u8Channel are bytes, so a device id above 255
            // cannot be passed through this constructor, even though the field is int.
            try
            {
                this.i32ValueID = i32ValueID;
                this.u8NrDisplay = u8NrDisplay;
                this.u8Unit = u8Unit;
                this.u8Typ = u8Typ;
                this.u8Senstyp = u8Senstyp;
                this.u8SensSubtyp = u8SensSubtyp;
                this.i32DeviceID = i32DeviceID;
                this.u8Channel = u8Channel;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Wert-ID jetzt valueid
        /// </summary>
        public int i32ValueID;

        /// <summary>
        /// Anzahl der Digits rechts vom Komma
        /// </summary>
        public byte u8NrDisplay;

        /// <summary>
        /// in diesem file bleibt es unit
        /// </summary>
        public byte u8Unit;

        /// <summary>
        /// This value defines the type of the sensor. See Modbus.E_TYP
        /// </summary>
        public byte u8Typ;

        /// <summary>
        /// Sensortyp Zähler oder Emesstyp gemäß Modbus.E_SENOSRTYP
        /// </summary>
        public byte u8Senstyp;

        /// <summary>
        /// The subtype of the sensor, stored next to u8Senstyp.
        /// </summary>
        public byte u8SensSubtyp;

        /// <summary>
        /// device-id
        /// </summary>
        public int i32DeviceID;

        /// <summary>
        /// device-channel
        /// </summary>
        public byte u8Channel;
       
    }

    /// <summary>
    /// A series definition that is serialized with the settings. Only i32Index is fixed after
    /// construction.
    /// </summary>
    [Serializable]
    public struct SeriesProperties
    {
        #region always the same: readonly
        /// <summary>
        /// slot index, i32Index -99: für average-Berechnung, i32Index -100: für minimumberechnung
        /// i32Index -101; für maximumberechnung
        /// </summary>
        public readonly int i32Index;
        #endregion

        /// <summary>
        /// i32Index values -99, -100 and -101 mark series for average, minimum and maximum, not
        /// real slots.
        /// </summary>
        public SeriesProperties(int i32Index, int i32ValueID, E_DEVICE eDevice, int i32ValueIndex, DashStyle dashStyle, Color color, MarkerKind markerKind, int i32Thickness, E_DB_VALUE_KIND valueKind, bool xShowAverage, bool xShowStackedArea, int i32ValAvg, bool xShowMinMax)
        {
            try
            {
                this.i32Index = i32Index;
                this.i32ValueID = i32ValueID;
                this.eDevice = eDevice;
                this.i32ValueIndex = i32ValueIndex;
                this.dashStyle = dashStyle;
                this.color = color;
                this.markerKind = markerKind;
                this.i32Thickness = i32Thickness;
                this.valueKind = valueKind;
                this.xShowAverage = xShowAverage;
                this.xShowStackedArea = xShowStackedArea;
                this.i32ValAvg = i32ValAvg;
                this.xShowMinMax = xShowMinMax;
            }
            catch (Exception)
            {
            	throw;
            }
        }
        /// <summary>
        /// Wert-ID jetzt valueid, sich auf kw - siehe Modbus.E_UNIT
        /// </summary>
        public int i32ValueID;

        /// <summary>
        /// a ddevice or compressor
        /// </summary>
        public E_DEVICE eDevice;

        /// <summary>
        /// Position of the value inside its device's value set.
        /// </summary>
        public int i32ValueIndex;

        /// <summary>
        /// DashStyle
        /// </summary>
        public DashStyle dashStyle;

        public MarkerKind markerKind;

        /// <summary>
        /// Farbe der 0-serie
        /// </summary>
        public Color color;

        /// <summary>
        /// strichstärke
        /// </summary>
        public int i32Thickness;

        /// <summary>
        /// gibt auskunft ob der durchschnitt angezeigt werden soll oder nicht
        /// </summary>
        public bool xShowAverage;

        /// <summary>
        /// im Stacked Area-Diagramm
        /// </summary>
        public bool xShowStackedArea;

        /// <summary>
        /// value or kva
        /// </summary>
        public E_DB_VALUE_KIND valueKind;

        /// <summary>
        /// Average-Wert, der zu diesem Messwert gehört
        /// </summary>
        public int i32ValAvg;

        /// <summary>
        /// Whether minimum and maximum are displayed for this series.
        /// </summary>
        public bool xShowMinMax;
    }

    /// <summary>
    /// enthält die möglichen Moving Average Types
    /// </summary>
    public enum E_MOVING_AVERAGE_TYP
    {
        SIMPLE_MOVING_AVERAGE,
        EXPONENTIAL_MOVING_AVERAGE,
        WEIGHTED_MOVING_AVERAGE,
        TRIANGULAR_MOVING_AVERAGE
    }

    /// <summary>
    /// definiert das Aussehen
    /// </summary>
    [Serializable]
    public class MovingAverageProperties
    {
        /// <summary>
        /// The defaults are the same as the DEFAULT_* constants below, so keep them in step when
        /// either changes.
        /// </summary>
        public MovingAverageProperties()
        {
            try
            {
                this.xActive = false;
                this.eMovingAverageType = E_MOVING_AVERAGE_TYP.SIMPLE_MOVING_AVERAGE;
                this.i32PointsCnt = DEFAULT_POINTS;
                this.eMovingAverageKind = MovingAverageKind.MovingAverage;
                this.i32Envelope = DEFAULT_ENVELOPE;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public MovingAverageProperties(bool xActive, E_MOVING_AVERAGE_TYP eMovingAverageType, int i32PointsCnt, MovingAverageKind eMovingAverageKind, int i32Envelope)
        {
            try
            {
                this.xActive = xActive;
                this.eMovingAverageType = eMovingAverageType;
                this.i32PointsCnt = i32PointsCnt;
                this.eMovingAverageKind = eMovingAverageKind;
                this.i32Envelope = i32Envelope;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// true wenn das Moving Average aktiv ist
        /// </summary>
        public bool xActive;
        /// <summary>
        /// der Übertype
        /// </summary>
        public E_MOVING_AVERAGE_TYP eMovingAverageType;
        /// <summary>
        /// die Anzahl der Punkte
        /// </summary>
        public int i32PointsCnt;
        /// <summary>
        /// die einzelnen Devexpress Types
        /// </summary>
        public MovingAverageKind eMovingAverageKind;
        /// <summary>
        /// The envelope width used with the envelope kinds of MovingAverageKind. The default is 20.
        /// </summary>
        public int i32Envelope;
        //constante
        public const bool DEFAULT_ACTIVE = false;
        public const E_MOVING_AVERAGE_TYP DEFAULT_TYP = E_MOVING_AVERAGE_TYP.SIMPLE_MOVING_AVERAGE;
        public const int DEFAULT_POINTS = 100;
        public const MovingAverageKind DEFAULT_KIND = MovingAverageKind.MovingAverage;
        public const int DEFAULT_ENVELOPE = 20;
    }


    /// <summary>
    /// One loaded data table together with the series settings and display name it belongs to.
    /// </summary>
    public struct SeriesDatabaseData
    {
        public SeriesDatabaseData(System.Data.DataTable dataRawTable, SeriesProperties SeriesProperties, string sName)
        {
            try
            {
                this.dataRawTable = dataRawTable;
                this.SeriesProperties = SeriesProperties;
                this.sName = sName;
            }
            catch (Exception)
            {
            	throw;
            }
        }

        public readonly System.Data.DataTable dataRawTable;
        public readonly SeriesProperties SeriesProperties;
        public readonly string sName;
    }
}
