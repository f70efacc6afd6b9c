// Stand-in for the data logger's Modbus register map, as the program's ModbusReader reads it:
// system info (0..28), units (14000 + unit*8), channel housing (60044 + ch*40) and configuration
// (3000 + ch*32), value descriptions (10000 + ch*200), status (2000/2100, change bits 15..12 are
// cleared by writing ones) and the live values (1000/1200 + ch*8, two words per value, low word
// first), which follow the clock.
using System;
using System.Collections.Generic;
using System.Text;

namespace DeviceStandIn
{
    public sealed class Registers
    {
        private const int VALUES = 1000;
        private const int VALUES_EXT = 1200;
        private const int STATUS = 2000;
        private const int STATUS_EXT = 2100;
        private const ushort CHANGE_BITS = 0xF000;

        /// <summary>One configured value of a channel: slot 0..7, how it is read and where it counts from.</summary>
        private sealed class Channel
        {
            public int i32Channel, i32Slot, i32Unit, i32ValueKind, i32Decimals;
            public bool xDword;
            public string sChannelName, sLongName, sShortName;
            public ushort u16SensorType;
            public double dfBase, dfStep;
            public int i32Period;
        }

        private static readonly Dictionary<int, string> UNITS = new Dictionary<int, string>
        {
            { 1, "°C" }, { 14, "m³/h" }, { 24, "m³" }, { 38, "bar" }
        };

        private static readonly Channel[] VALUES_CONFIGURED =
        {
            new Channel { i32Channel = 0, i32Slot = 0, sChannelName = "Flow sensor", u16SensorType = 0x0600, sLongName = "Flow", sShortName = "F",
                i32Unit = 14, i32ValueKind = 4, i32Decimals = 1, dfBase = 100, dfStep = 0.5, i32Period = 60 },
            new Channel { i32Channel = 0, i32Slot = 1, sChannelName = "Flow sensor", u16SensorType = 0x0600, sLongName = "Consumption", sShortName = "C",
                i32Unit = 24, i32ValueKind = 5, i32Decimals = 0, xDword = true, dfBase = 1000, dfStep = 1, i32Period = 100000 },
            new Channel { i32Channel = 1, i32Slot = 0, sChannelName = "Pressure sensor", u16SensorType = 0x0300, sLongName = "Pressure", sShortName = "P",
                i32Unit = 38, i32ValueKind = 1, i32Decimals = 2, dfBase = 6, dfStep = 0.05, i32Period = 30 },
        };

        private readonly ushort[] _au16 = new ushort[65536];
        private readonly DateTime _dtStart = DateTime.UtcNow;

        public Registers()
        {
            _au16[0] = 0xD687; _au16[1] = 0x0012;                 // serial number 1234567
            PutString(2, "standin", 8);                             // host name
            _au16[6] = 0; _au16[7] = 1;                             // hardware 1.00
            _au16[8] = 50; _au16[9] = 1;                            // software 1.50
            _au16[10] = 0x0014; _au16[11] = 0x97FF; _au16[12] = 0x0001;
            PutString(20, "Logger stand-in", 16);                  // device name
            foreach (KeyValuePair<int, string> unit in UNITS)
            {
                PutString(14000 + (unit.Key - 1) * 8, unit.Value, 10);
            }
            foreach (Channel v in VALUES_CONFIGURED)
            {
                int i32Config = 3000 + v.i32Channel * 32;
                _au16[i32Config] = v.u16SensorType;
                PutString(i32Config + 1, v.sChannelName, 24);
                _au16[i32Config + 13 + v.i32Slot] = (ushort)((v.xDword ? 0x8000 : 0) | (v.i32Decimals << 12) | (v.i32ValueKind << 7) | v.i32Unit);
                int i32Descr = 10000 + v.i32Channel * 200 + (v.i32Slot < 4 ? v.i32Slot * 25 : 100 + (v.i32Slot - 4) * 25);
                PutString(i32Descr, v.sLongName, 12);
                PutString(i32Descr + 6, v.sShortName, 6);
                _au16[i32Descr + 9] = (ushort)v.i32Decimals;
                // After power-on every configured value reports a changed configuration until the
                // program acknowledges it.
                _au16[(v.i32Slot < 4 ? STATUS : STATUS_EXT) + v.i32Channel * 4 + v.i32Slot % 4] = CHANGE_BITS;
            }
        }

        /// <summary>The device name (registers 20..27), as the search reports it.</summary>
        public string DeviceName { get { lock (_au16) return GetString(20, 16); } }
        public string SoftwareVersion { get { lock (_au16) return string.Format("{0}.{1:00}", _au16[9], _au16[8]); } }
        public string Mac
        {
            get { lock (_au16) return string.Format("{0:X2}-{1:X2}-{2:X2}-{3:X2}-{4:X2}-{5:X2}", _au16[10] >> 8, _au16[10] & 0xFF, _au16[11] >> 8, _au16[11] & 0xFF, _au16[12] >> 8, _au16[12] & 0xFF); }
        }

        /// <summary>
        /// The value of channel/slot at a time: it steps once a second, base + step * (seconds mod
        /// period). NaN for a value that is not configured.
        /// </summary>
        public double Value(int i32Channel, int i32Slot, DateTime dtLocal)
        {
            foreach (Channel v in VALUES_CONFIGURED)
            {
                if (v.i32Channel == i32Channel && v.i32Slot == i32Slot)
                {
                    long i64Seconds = (long)(dtLocal.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
                    return v.dfBase + v.dfStep * (i64Seconds % v.i32Period);
                }
            }
            return double.NaN;
        }

        public ushort[] Read(int i32Address, int i32Count)
        {
            ushort[] au16 = new ushort[i32Count];
            lock (_au16)
            {
                Refresh(DateTime.Now);
                Array.Copy(_au16, i32Address, au16, 0, Math.Min(i32Count, _au16.Length - i32Address));
            }
            return au16;
        }

        /// <summary>Writes registers; in the status registers a one clears a change bit, the other bits stay.</summary>
        public void Write(int i32Address, ushort[] au16Values)
        {
            lock (_au16)
            {
                for (int i = 0; i < au16Values.Length; i++)
                {
                    int i32Reg = i32Address + i;
                    if ((i32Reg >= STATUS && i32Reg < STATUS + 64) || (i32Reg >= STATUS_EXT && i32Reg < STATUS_EXT + 64))
                    {
                        _au16[i32Reg] = (ushort)(_au16[i32Reg] & ~(au16Values[i] & CHANGE_BITS));
                    }
                    else
                    {
                        _au16[i32Reg] = au16Values[i];
                    }
                }
            }
        }

        /// <summary>Clock, operating hours and live values as of now.</summary>
        private void Refresh(DateTime dtNow)
        {
            uint u32Now = (uint)(dtNow.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
            _au16[18] = (ushort)u32Now; _au16[19] = (ushort)(u32Now >> 16);
            uint u32Hours = (uint)(DateTime.UtcNow - _dtStart).TotalHours;
            _au16[16] = (ushort)u32Hours; _au16[17] = (ushort)(u32Hours >> 16);
            foreach (Channel v in VALUES_CONFIGURED)
            {
                double dfValue = Value(v.i32Channel, v.i32Slot, dtNow);
                uint u32Bits = v.xDword ? (uint)dfValue : BitConverter.ToUInt32(BitConverter.GetBytes((float)dfValue), 0);
                int i32Reg = (v.i32Slot < 4 ? VALUES : VALUES_EXT) + v.i32Channel * 8 + (v.i32Slot % 4) * 2;
                _au16[i32Reg] = (ushort)u32Bits;
                _au16[i32Reg + 1] = (ushort)(u32Bits >> 16);
            }
        }

        private void PutString(int i32Address, string sText, int i32Bytes)
        {
            byte[] ab = new byte[i32Bytes];
            byte[] abText = Encoding.UTF8.GetBytes(sText);
            Array.Copy(abText, ab, Math.Min(abText.Length, i32Bytes));
            for (int i = 0; i < i32Bytes / 2; i++)
            {
                _au16[i32Address + i] = (ushort)((ab[2 * i] << 8) | ab[2 * i + 1]);
            }
        }

        private string GetString(int i32Address, int i32Bytes)
        {
            byte[] ab = new byte[i32Bytes];
            for (int i = 0; i < i32Bytes / 2; i++)
            {
                ab[2 * i] = (byte)(_au16[i32Address + i] >> 8);
                ab[2 * i + 1] = (byte)_au16[i32Address + i];
            }
            return Encoding.UTF8.GetString(ab).TrimEnd('\0');
        }
    }
}
