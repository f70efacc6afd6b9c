/*
 * Event data carrying one ModbusData, set once by the constructor and read-only outside the class.
 */
using System;

using Modbus;

namespace Event
{
    public class ModbusEventArgs : EventArgs
    {
        public ModbusEventArgs(ModbusData data)
        {
            modbusData = data;

        }
        public ModbusData modbusData { get; private set; }

       
    }
}
