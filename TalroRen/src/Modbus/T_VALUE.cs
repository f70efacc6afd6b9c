using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Modbus
{
    /// <summary>
    /// Like OMDevice, every serializable subclass must be listed in a KnownType attribute here.
    /// </summary>
    [DataContract]
    [KnownType(typeof(OMValue_DS500))]
    public abstract class OMValue
    {
        /// <summary>
        /// The private field is the serialized member. The Value property around it carries no
        /// DataMember attribute.
        /// </summary>
        [DataMember]
        private float _fValue;

        /// <summary>
        /// List of current error states for this value. Strings are localized
        /// </summary>
        protected List<String> _sErrorMessages = new List<string>();

        /// <summary>
        /// current value as is displayed in Sensor
        /// </summary>
        public float Value
        {
            get { return _fValue; }
            set { _fValue = value; }
        }

        /// <summary>
        /// Declared volatile so that a whole Alarm reference can be swapped between threads.
        /// Because Alarm is immutable, readers never see a half-built alarm.
        /// </summary>
        [DataMember]
        public volatile Alarm alarm1;
        [DataMember]
        public volatile Alarm alarm2;


        /// <summary>
        /// Starts at NaN so that a value not yet read shows as missing instead of zero, and so that
        /// CheckAlarm stays quiet on it.
        /// </summary>
        protected OMValue (Int32 i32ValueID, string sName, byte u8NrDisplay, E_UNIT_IDX unit, string sunit, E_DISPL_VAL_DATA_TYPE dataType, E_POINT_POSITION pointPosition, byte u8Channel, string sChannelName)
        {
            // init value
            Value = float.NaN;
            eDataType = dataType;
            eUnit = unit;
            sUnit = sunit;
            ePointPos = pointPosition;

            this.i32ValueID = i32ValueID;
            this.sName = sName;
            this.u8NrDisplay = u8NrDisplay;
            this.u8Channel = u8Channel;
            this.sChannelName = sChannelName;
        }

        /// <summary>
        /// Event handler to inform logger if a new value has appeared
        /// </summary>
        public static event EventHandler ValueChanged;

        /// <summary>
        /// Datatype for value
        /// </summary>
        protected E_DISPL_VAL_DATA_TYPE eDataType { get; set; }
        /// <summary>
        /// unit for value from unit table
        /// </summary>
        [DataMember]
        public E_UNIT_IDX eUnit { get; private set; }

        /// <summary>
        /// unit for value from unit table
        /// </summary>
        [DataMember]
        public String sUnit { get; private set; }

        /// <summary>
        /// position of decimal point if value &lt;=16bit 
        /// </summary> 
        [DataMember]
        public E_POINT_POSITION ePointPos { get; set; }
        /// <summary>
        /// ValueID in local table
        /// </summary>
        [DataMember]
        public Int32 i32ValueID { get; private set; }
        /// <summary>
        /// Value Name
        /// </summary>
        [DataMember]
        public string sName { get; private set; }
        /// <summary>
        /// Value index. Used for setting verification values
        /// </summary>
        public byte u8NrDisplay { get; private set; }
        /// <summary>
        /// Information for box placement
        /// </summary>
        public byte u8Channel { get; private set; }
        /// <summary>
        /// information for box placement
        /// </summary>
        public String sChannelName { get; private set; }

        /// <summary>
        /// flag if alarm Level 1 is active
        /// </summary>
        [DataMember]
        public bool xIsAlarm1Active { get; protected set; }
        /// <summary>
        /// flag if alarm Level 2 is active
        /// </summary>
        [DataMember]
        public bool xIsAlarm2Active { get; protected set; }

        /// <summary>
        /// Reset all value states
        /// </summary>
        internal void SetErrorData ()
        {
            // Only the reading is cleared to NaN. The alarm flags keep their last state.
            Value = float.NaN;
            // The null check and the call read the event twice, so a subscriber that unsubscribes
            // in between can cause a null call.
            if (ValueChanged != null)
                ValueChanged(this, new EventArgs());
        }

        public override String ToString ()
        {
            // u8NrDisplay is 1-based. Values 1 to 64 index asValueStatus1, and 65 to 128 index
            // asValueStatus2 at n-65, so 65 maps to "A1-5". A zero, or anything above 128, throws
            // IndexOutOfRangeException.
            if (u8NrDisplay <= DS500.FIRST_EXTENDED_VALUE_IDX)

                return String.Format("{0} {1} {2} [{3}]", DS500.asValueStatus1[u8NrDisplay - 1], sChannelName, sName, sUnit);
            else
                return String.Format("{0} {1} {2} [{3}]", DS500.asValueStatus2[u8NrDisplay - DS500.FIRST_EXTENDED_VALUE_IDX - 1], sChannelName, sName, sUnit);

        }
    }

    [DataContract]
    class OMValue_DS500 : OMValue
    {
        /// <summary>
        /// information received from sensor that states error status of value
        /// </summary>
        private E_DATA_STATUS_DS500 displayValueDataStatus { get; set; }

        public OMValue_DS500 (Int32 i32ValueID, string sName, byte u8NrDisplay, E_UNIT_IDX unit, string sUnit, E_DISPL_VAL_DATA_TYPE dataType, E_POINT_POSITION pointPosition, byte u8Channel, string sChannelName)
            : base(i32ValueID, sName, u8NrDisplay, unit, sUnit, dataType, pointPosition, u8Channel, sChannelName)
        {
            // The status starts at the enumeration's placeholder value until a status is received.
            displayValueDataStatus = E_DATA_STATUS_DS500.tbd_0;
        }
    }
}
