using DB;
using System;
using System.Runtime.Serialization;

namespace Modbus
{
    /// <summary>
    /// The KnownType attribute lets the data contract serializer handle arrays typed as OMDevice
    /// that hold OMDevice_DS500 instances. Any new subclass needs its own KnownType entry.
    /// </summary>
    [DataContract]
    [KnownType(typeof(OMDevice_DS500))]
    public abstract class OMDevice
    {
        /// <summary>
        /// The values this device has
        /// </summary>
        [DataMember]
        public OMValue[] aOMValue;

        /// <summary>
        /// DeviceID in local table
        /// </summary>
        [DataMember]
        public int i32DeviceID { get; private set; }
        /// <summary>
        /// Sensorname that is set in sensor
        /// </summary>
        [DataMember]
        public String sName { get; private set; }
        /// <summary>
        /// Hardware version
        /// </summary>
        [DataMember]
        public String sHwVers { get; private set; }
        /// <summary>
        /// Software version
        /// </summary>
        [DataMember]
        public String sSwVers { get; private set; }
        /// <summary>
        /// Serialnumber of Sensor
        /// </summary>
        [DataMember]
        public Int64 i64SerialNr { get; private set; }
        /// <summary>
        /// modbus id device uses
        /// </summary>
        [DataMember]
        public byte u8ModbusID { get; private set; }
        /// <summary>
        /// Area where this device is located
        /// </summary>
        [DataMember]
        public Int32 i32AreaID { get; private set; }
        /// <summary>
        /// Areaname Text
        /// </summary>
        public String sAreaName { get; private set; }
        /// <summary>
        /// Areaname Description
        /// </summary>
        public String sAreaDescription { get; private set; }
        /// <summary>
        /// IP of device
        /// </summary>
        [DataMember]
        public int i32IPAddress { get; private set; }
        /// <summary>
        /// Description of device
        /// </summary>
        [DataMember]
        public String sDescription { get; private set;}
        /// <summary>
        /// DeviceType
        /// </summary>
        [DataMember]
        public E_DEV_TYP deviceType { get; private set; } //device type format 

        /// <summary>
        /// The value list is loaded from the database inside the constructor, so creating a device
        /// costs a database query. aOMValue depends on what GetValueConfig puts out.
        /// </summary>
        protected OMDevice (Int32 i32DeviceID, String sName, byte u8ModbusID, Int32 i32AreaID, String sAreaName, String sAreaDescription,
            Int32 i32IPAddress, String sDescription, E_DEV_TYP deviceType, String sHwVersion, String sSwVersion, Int64 i64SerialNr)
        {
            this.i32DeviceID = i32DeviceID;
            this.sName = sName;
            this.u8ModbusID = u8ModbusID;
            this.i32AreaID = i32AreaID;
            this.sAreaName = sAreaName;
            this.sAreaDescription = sAreaDescription;
            this.i32IPAddress = i32IPAddress;
            this.sDescription = sDescription;
            this.deviceType = deviceType;
            this.sHwVers = sHwVersion;
            this.sSwVers = sSwVersion;
            this.i64SerialNr = i64SerialNr;

            DB.DbHandler.Instance.GetValueConfig(i32DeviceID, deviceType, out aOMValue);
        }

        /// <summary>
        /// set all values of this device to error state
        /// </summary>
        public void SetErrorData ()
        {
            // Throws if aOMValue is null, which can happen if the database returned no array.
            foreach (var value in aOMValue)
            {
                value.SetErrorData();
            }
        }

        /// <summary>
        /// Check if any alarms of all acquired values are active
        /// </summary>
        /// <returns>true if active</returns>
        public bool CheckAlarms ()
        {
            // Only the two flags are read here. No threshold is evaluated, so the result is only
            // as fresh as the last time the flags were set.
            foreach (var value in aOMValue)
            {
                if (value.xIsAlarm1Active || value.xIsAlarm2Active)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Example output: "Sensor1  SN:123  HW:1.0  SW:2.1". The two spaces between fields are
        /// deliberate separators.
        /// </summary>
        public override String ToString ()
        {
            return String.Format("{0}  SN:{1}  HW:{2}  SW:{3}", sName, i64SerialNr, sHwVers, sSwVers);
        }

    }

    [DataContract]
    public class OMDevice_DS500:OMDevice
    {
        internal OMDevice_DS500 (Int32 i32DeviceID, String sName, byte u8ModbusID, Int32 i32AreaID, String sAreaName, String sAreaDescription,
            Int32 i32IPAddress, String sDescription, E_DEV_TYP deviceType, String sHwVersion, String sSwVersion, Int64 i64SerialNr)
            :
            base(i32DeviceID, sName, u8ModbusID, i32AreaID, sAreaName, sAreaDescription, i32IPAddress, sDescription, deviceType, sHwVersion, sSwVersion, i64SerialNr)
        {
        }
    }
}
