/*
 * Holds the process-wide device list, loaded from DbHandler's device configuration when the static
 * instance is first created.
 */
using DB;
using System.Runtime.Serialization;

namespace Modbus
{
    [DataContract]
    public class ModbusData
    {//Singleton Modbusdata
        private ModbusData ()
        {
            DbHandler.Instance.GetDeviceConfig(out aDevice);
        }

        private static readonly ModbusData singleton = new ModbusData ();

        /// <summary>
        /// Array of measurement devices yet configured in the system
        /// </summary>
        [DataMember]
        public OMDevice[] aDevice;

        public void Update()
        {
            // Reassigns aDevice through the same out call the constructor makes, so readers see
            // whatever array the database handler hands back.
            DbHandler.Instance.GetDeviceConfig(out aDevice);
        }

        public static ModbusData Instance
        {
            get
            {
                return singleton;
            }
        }
    }
}
