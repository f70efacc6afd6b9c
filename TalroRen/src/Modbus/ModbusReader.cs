/*
 * Reads configuration, status and measurement words from a device over Modbus/TCP and decodes them
 * into DS500 structures that the caller supplies. The constructor opens one TcpClient with a
 * ModbusIpMaster on it. Before requests, the reading methods call IsModbusPortClosed, and when the
 * peer has closed, Reconnect swaps in a fresh client and master. The T_SYSINFO filled by
 * GetSysInfo carries u32SwVersion (major*100 + minor), which decides in the methods that take it
 * whether 64 or 48 channels, virtual channels and device-supplied unit names are read. The methods
 * that talk to the device catch InvalidOperationException, show a message box and return false;
 * GetStatus also retries once after an IOException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using Modbus.Device;

namespace Modbus
{
    public class ModbusReader
    {
        /// <summary>
        /// Standard Modbus/TCP port; the constructor and Reconnect both connect to it.
        /// </summary>
        const ushort MODBUS_PORT       = 502;
        /// <summary>
        /// Stays null, together with _master, when the constructor's connect fails; Reconnect
        /// replaces both together.
        /// </summary>
        TcpClient _client              = null;
        ModbusIpMaster _master         = null;
        /// <summary>
        /// Kept so Reconnect can open a new connection to the same host.
        /// </summary>
        string _sIP;
        /// <summary>
        /// Passed as the unit id in every read and write below.
        /// </summary>
        byte _bModbusID;

        #region [Constructor]
        /// <summary>
        /// Connects at once. On SocketException it shows an error naming the host and returns with
        /// _client and _master still null, which Connected reports as false; other exceptions from
        /// the connect propagate to the caller.
        /// </summary>
        public ModbusReader(string sIP)
        {
            try
            {
                _sIP        = sIP;
                _bModbusID  = 0x00;  // not needed for Modbus/TCP
                _client     = new TcpClient(sIP, MODBUS_PORT);
                _master     = ModbusIpMaster.CreateIp(_client);
                _master.Transport.Retries = 5; // Set retries for master from the default of 3
                _master.Transport.WaitToRetryMilliseconds = 500; // Set retries wait time from the default of 1000
            }
            catch (SocketException ee)
            {
                string message = string.Format(TalroRen.Properties.Resources.CouldNotBeConnectet, _sIP);
                MessageBox.Show(message, TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region [Destructor]
        /// <summary>
        /// Finalizer that closes the socket if the object is collected without an explicit
        /// Disconnect; Disconnect discards its own exceptions, so nothing escapes from here.
        /// </summary>
        ~ModbusReader()
        {
            Disconnect();
            
        }
        #endregion
        #region [Disconnect]
        /// <summary>
        /// Closes the network stream and then the client, but only while the client reports itself
        /// connected, with lingering turned off first by LingerOption(false, 0). Every exception is
        /// caught and discarded, so the call does not throw.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                if (_client != null)
                {
                    if (_client.Connected == true)
                    {
                        var socket = _client.Client;
                        if ( socket.Connected )
                            _client.LingerState = new LingerOption(false, 0);
                        if ( socket.Connected )
                            _client.GetStream().Close();
                        _client.Close();
                    }
                }
            }
            catch (System.ObjectDisposedException ee)
            {
            }
            catch (Exception ee)
            {
            }
        }
        #endregion
        #region [Reconnect]
        /// <summary>
        /// Opens a new TcpClient and master to the stored address with 10 retries 1000 ms apart,
        /// instead of the constructor's 5 and 500. A failed connect throws SocketException, which
        /// none of the catch clauses in this class handle, so it propagates out of the calling
        /// method.
        /// </summary>
        void Reconnect()
        {
            _client = new TcpClient(_sIP, MODBUS_PORT);
            _master = ModbusIpMaster.CreateIp(_client);
            _master.Transport.Retries = 10;
            _master.Transport.WaitToRetryMilliseconds = 1000;
        }
        #endregion
        #region [IsModbusPortClosed]
        /// <summary>
        /// True when the socket polls readable within 1000 microseconds yet has no bytes waiting,
        /// which on a TCP socket means the peer closed or reset the connection. An idle open
        /// connection returns false after the timeout. _client must be non-null.
        /// </summary>
        bool IsModbusPortClosed()
        {
            return ( _client.Client.Available == 0 && _client.Client.Poll( 1000, SelectMode.SelectRead));
        }
        #endregion
        #region [Connected]
        /// <summary>
        /// False when the constructor could not connect.
        /// </summary>
        public bool Connected
        {
            get { return _client != null && _client.Connected; }
        }
        #endregion

        #region [GetConfig]
        /// <summary>
        /// Does its work only when u32SwVersion &gt;= 150 or the channel number is below 12;
        /// otherwise it returns true and leaves ChDescr untouched. A short configuration block
        /// returns false. aUnits is indexed by a 7-bit unit code, so it needs 128 entries, which is
        /// what GetUnits fills for newer firmware.
        /// </summary>
        public bool GetConfig(DS500.T_SYSINFO sysinfo, DS500.E_CHANNEL eChannel, string[] aUnits, ref DS500.T_CHANNEL_DESCR ChDescr)
        {
            try
            {
                if ( sysinfo.u32SwVersion >= 150 || (byte)eChannel < 12)
                {
                    if (IsModbusPortClosed() == true)
                    {
                        Reconnect();
                    }

                    #region [ Read Housing ]
                    // 60044: 20 words sh06 e, 0-15
                    // 60064: 20 words sh07 e, 0-15
                    ushort[] au16Values = _master.ReadHoldingRegisters(_bModbusID, (ushort)(60044 + (byte)eChannel * 40), 40);  // only 40 registers per request

                    // decode values
                    List<string> sHousing = new List<string>();

                    // The 40-word block starts at 60044 + channel*40, for example 60084 for
                    // channel 1. s1 takes words 0-3 as an 8-byte string. sHousing then takes one
                    // word (two bytes) from every even word from 8 through 38, which gives 16
                    // entries.
                    string s1 = DecodeString(ref au16Values, 0, 8);
                    sHousing.Add(DecodeString(ref au16Values, 8, 2));
                    sHousing.Add(DecodeString(ref au16Values, 10, 2));
                    sHousing.Add(DecodeString(ref au16Values, 12, 2));
                    sHousing.Add(DecodeString(ref au16Values, 14, 2));
                    sHousing.Add(DecodeString(ref au16Values, 16, 2));
                    sHousing.Add(DecodeString(ref au16Values, 18, 2));
                    sHousing.Add(DecodeString(ref au16Values, 20, 2));
                    sHousing.Add(DecodeString(ref au16Values, 22, 2));
                    sHousing.Add(DecodeString(ref au16Values, 24, 2));
                    sHousing.Add(DecodeString(ref au16Values, 26, 2));
                    sHousing.Add(DecodeString(ref au16Values, 28, 2));
                    sHousing.Add(DecodeString(ref au16Values, 30, 2));
                    sHousing.Add(DecodeString(ref au16Values, 32, 2));
                    sHousing.Add(DecodeString(ref au16Values, 34, 2));
                    sHousing.Add(DecodeString(ref au16Values, 36, 2));
                    sHousing.Add(DecodeString(ref au16Values, 38, 2));
                    #endregion
                    #region [ Read Config ]
                    { 
                        // 32 words at 3000 + channel*32; for example, channel 2 reads 3064-3095.
                        ushort[] xysa = _master.ReadHoldingRegisters(_bModbusID, (ushort)(3000 + (byte)eChannel * 32), 32);

                        if (xysa.Length != 32)
                        {
                            System.Threading.Thread.Sleep(10);
                            return false;
                        }

                        // Word 0 packs the basic sensor type in its high byte and the subtype in
                        // its low byte, so 0x0203 gives 2 and 3.
                        ChDescr.bSensBasicTyp = (E_SENSOR_TYPE)(ushort)((ushort)(xysa[0] & 0xFF00) >> 8);
                        ChDescr.bSensSubTyp = (E_SENSORSUB_TYPE)(ushort)(xysa[0] & 0x00FF);
                        // The name takes 24 bytes, words 1-12; the value descriptors start at word
                        // 13.
                        ChDescr.sName = DecodeString(ref xysa, 1, 24);
                        // One T_VALUE for each E_VAL member. Because the block has 32 words and
                        // the descriptors start at word 13, E_VAL can have at most 19 members
                        // before xysa[13 + ich] runs past the end.
                        ChDescr.tValue = new DS500.T_VALUE[System.Enum.GetValues(typeof(DS500.E_VAL)).Length];   // Init all values


                        for (int ich = 0; ich < System.Enum.GetValues(typeof(DS500.E_VAL)).Length; ich++)
                        {
                            // Order in T_MOD_VALUE: eDatatyp - eValue - eUnit - iPosOfPoint
                            if((xysa[13 + ich] & 0x8000) == 0x8000)
                                ChDescr.tValue[ich].eDatatyp = E_DATA_TYPE.VAL_DWORD;
                            else
                                ChDescr.tValue[ich].eDatatyp = E_DATA_TYPE.VAL_FLOAT;

                            // Each descriptor word holds: bit 15 (DWORD when set, FLOAT when
                            // clear), bits 14-12 (decimal position 0-7), bits 11-7 (value index
                            // 0-31), bits 6-0 (unit index 0-127). For example, 0x9105 gives DWORD,
                            // point 1, value 2, unit 5.
                            ChDescr.tValue[ich].bPosOfPoint = (byte)((xysa[13 + ich] & 0x7000) >> 12);
                            ChDescr.tValue[ich].eValue = (DS500.E_VALUE_IDX)(byte)((xysa[13 + ich] & 0x0F80) >> 7);
                            ChDescr.tValue[ich].eUnit = (E_UNIT_IDX)(byte)(xysa[13 + ich] & 0x007F);

                            // The unit text is looked up in the caller's table by unit index; an
                            // index beyond aUnits throws IndexOutOfRangeException, which passes
                            // the InvalidOperationException catch and reaches the caller.
                            ChDescr.tValue[ich].sUnit = aUnits[Convert.ToInt32(ChDescr.tValue[ich].eUnit)];

                        }
                    }
                    #endregion 
                
                }
                System.Threading.Thread.Sleep(10);

                return true;
            }
            catch (System.InvalidOperationException)
            {
                MessageBox.Show(TalroRen.Properties.Resources.DeviceDisconnected, TalroRen.Properties.Resources.Error, MessageBoxButtons.OK,MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion

        #region [GetUnits]
        /// <summary>
        /// Fills units with names indexed by unit code. For u32SwVersion &gt;= 150, index 0 stays
        /// empty and entries 1-127 come from the device, so units needs 128 slots. Older versions
        /// store the descriptions of the E_UNIT_IDX members in declaration order starting at index
        /// 0, which overwrites the empty entry. A short read returns false, with the earlier
        /// entries already written.
        /// </summary>
        public bool GetUnits(DS500.T_SYSINFO sysinfo, ref string[] units)
        {
            try
            {
                units[0] = String.Empty;    // init first 

                if (sysinfo.u32SwVersion >= 150)
                {
                    #region [ v1.50 or higher: read different units ]
                    for (int ii = 0; ii < 127; ii++)
                    {
                        if (IsModbusPortClosed() == true)
                        {
                            Reconnect();
                        }

                        // Eight registers per unit at 14000 + ii*8; for example, ii = 3 reads
                        // 14024-14031. Only the first five words (10 bytes) are decoded.
                        ushort[] data = _master.ReadHoldingRegisters(_bModbusID, (ushort)(14000 + (byte)ii * 8), (ushort)8);

                        if (data.Length != 8)
                            return false;

                        // decode values
                        units[ii + 1] = DecodeString(ref  data, 0, 10);
                    }
                    #endregion
                }
                else
                {
                    #region [ in versions lower than v1.50 use enumeration E_UNIT_IDX (127 values) ]
                    int iType = 0;
                    foreach (E_UNIT_IDX i in Enum.GetValues(typeof(E_UNIT_IDX)))
                    {
                        units[iType++] = EnumExt.ToDescription((Enum)i);
                    }
                    #endregion
                }
                System.Threading.Thread.Sleep(10);
                return true;
            }
            catch (System.InvalidOperationException)
            {
                MessageBox.Show(TalroRen.Properties.Resources.DeviceDisconnected, TalroRen.Properties.Resources.Error, MessageBoxButtons.OK,MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion
        
        #region [VirtualChannelUsed]
        /// <summary>
        /// Returns true at the first descriptor, from array index CH_V1 onward, that holds a value
        /// with nonzero eValue. It returns false when none does or when u32SwVersion is below 150.
        /// Array position is treated as the channel number, so ChDescr must be ordered by
        /// E_CHANNEL, and every descriptor from CH_V1 on needs tValue set. It sends nothing to the
        /// device, and a true result returns before the pause.
        /// </summary>
        public bool VirtualChannelUsed(DS500.T_SYSINFO sysinfo, ref DS500.T_CHANNEL_DESCR[] ChDescr)
        {
            bool VirtualChanelUsed = false;
            int indx = 0;

            if (sysinfo.u32SwVersion >= 150)
            {
                foreach (DS500.T_CHANNEL_DESCR descr in ChDescr)
                {
                    if (indx >= Convert.ToInt32(DS500.E_CHANNEL.CH_V1))
                    {
                        foreach (DS500.T_VALUE value in descr.tValue)
                        {
                            VirtualChanelUsed =  ( value.eValue != 0 );
                            if (VirtualChanelUsed == true)   // No prefix of value "none" if virtual channels used
                            {
                                return VirtualChanelUsed;
                            }
                        }
                    }
                    indx++;
                }
            }
            System.Threading.Thread.Sleep(10);
            return VirtualChanelUsed;
        }
        #endregion
        #region [GetStatus]
        /// <summary>
        /// Read channel status from central station.
        /// </summary>
        /// <param name="sysinfo"></param>
        /// <returns></returns>
        public bool GetStatus(DS500.T_SYSINFO sysinfo, ref DS500.T_STATUS[] status, ref DS500.T_STATUS[] status_ext)
        {
            // state receives block 2000 (standard) and state_ext receives block 2100 (extended):
            // 64 words each for u32SwVersion >= 150, 48 otherwise. status and status_ext are
            // replaced with new arrays of the same size before any read.
            ushort[] state;
            ushort[] state_ext;

            try
            {
                if (sysinfo.u32SwVersion >= 150)    // allow virtual channels NVN-905
                {
                    status = new DS500.T_STATUS[64];        // 64 channels (48 physical, 16 virtual)
                    status_ext = new DS500.T_STATUS[64];    // 64 channels (48 physical, 16 virtual)
                    // physical channels
                    if (IsModbusPortClosed() == true)
                    {
                        Reconnect();
                    }

                    {
                        state = _master.ReadHoldingRegisters(_bModbusID, (ushort)2000, (ushort)64);
                        if (IsModbusPortClosed() == true)
                        {
                            Reconnect();
                        }
                        // virtual channels
                        {
                            state_ext = _master.ReadHoldingRegisters(_bModbusID, (ushort)2100, (ushort)64);
                        }
                    }

                }
                else
                {
                    status = new DS500.T_STATUS[48];        // 48 Channels
                    status_ext = new DS500.T_STATUS[48];    // 48 Channels
                    if (IsModbusPortClosed() == true)
                    {
                        Reconnect();
                    }

                    state = _master.ReadHoldingRegisters(_bModbusID, (ushort)2000, (ushort)48);
                    if (IsModbusPortClosed() == true)
                    {
                        Reconnect();
                    }

                    state_ext = _master.ReadHoldingRegisters(_bModbusID, (ushort)2100, (ushort)48);
                }
            }
            catch (System.IO.IOException ee)
            {
                // After an IOException the connection is rebuilt and both blocks are read once
                // more. Any exception from this retry, InvalidOperationException included, leaves
                // the method, because the catch clause that follows does not cover code inside
                // this one.
                Disconnect();
                Reconnect();
                if (sysinfo.u32SwVersion >= 150)    // allow virtual channels NVN-905
                {
                    if (IsModbusPortClosed() == true)
                    {
                        Reconnect();
                    }
                    state = _master.ReadHoldingRegisters(_bModbusID, (ushort)2000, (ushort)64);
                    if (IsModbusPortClosed() == true)
                    {
                        Reconnect();
                    }
                    state_ext = _master.ReadHoldingRegisters(_bModbusID, (ushort)2100, (ushort)64);
                }
                else
                {
                    if (IsModbusPortClosed() == true)
                    {
                        Reconnect();
                    }
                    state     = _master.ReadHoldingRegisters(_bModbusID, (ushort)2000, (ushort)48);
                    if (IsModbusPortClosed() == true)
                    {
                        Reconnect();
                    }
                    state_ext = _master.ReadHoldingRegisters(_bModbusID, (ushort)2100, (ushort)48);
                }
            }
            catch (System.InvalidOperationException)
            {
                MessageBox.Show(TalroRen.Properties.Resources.DeviceDisconnected, TalroRen.Properties.Resources.Error, MessageBoxButtons.OK,MessageBoxIcon.Error);
                return false;
            }

            // Get status
            if (sysinfo.u32SwVersion >= 150)
            {
                // A short reply from either block fails the call, and status and status_ext keep
                // their freshly allocated default entries.
                if ((state.Length != 64) || (state_ext.Length != 64))
                    return false;
            }
            else
            {
                if ((state.Length != 48) || (state_ext.Length != 48))
                    return false;
            }

            // Standard channels
            for (int ii = 0; ii < status.Length; ii++)
            {
                // Any one of bits 15-12 counts as a configuration change here; for example, 0x1000
                // (name changed only) sets it. Bit 7 is not decoded.
                status[ii].xConfigChanged               = (state[ii] & 0xF000) != 0;
                status[ii].xSensChanged                 = (state[ii] & (1 << 15)) == (1 << 15);
                status[ii].xSensSettingChanged          = (state[ii] & (1 << 14)) == (1 << 14);
                status[ii].xSensAlarmSettingChanced     = (state[ii] & (1 << 13)) == (1 << 13);
                status[ii].xSensNameChanged             = (state[ii] & (1 << 12)) == (1 << 12);
                status[ii].xLowerAlarm                  = (state[ii] & (1 << 11)) == (1 << 11);
                status[ii].xLowerWarning                = (state[ii] & (1 << 10)) == (1 << 10);
                status[ii].xUpperAlarm                  = (state[ii] & (1 << 09)) == (1 << 09);
                status[ii].xUpperWarning                = (state[ii] & (1 << 08)) == (1 << 08);
                status[ii].xChannelError                = (state[ii] & (1 << 06)) == (1 << 06);  // << ErrorSource
                status[ii].xValueError                  = (state[ii] & (1 << 05)) == (1 << 05);
                status[ii].xOutOfRange                  = (state[ii] & (1 << 04)) == (1 << 04);
                status[ii].xStopped                     = (state[ii] & (1 << 03)) == (1 << 03);
                status[ii].xUvp                         = (state[ii] & (1 << 02)) == (1 << 02);
                status[ii].xOcp                         = (state[ii] & (1 << 01)) == (1 << 01);
                status[ii].xDisconnected                = (state[ii] & (1 << 00)) == (1 << 00);  // CO1223      
            }

            // extended channels
            for (int ii = 0; ii < status.Length; ii++)
            {
                // In this block the flag needs all four bits 15-12 set, so 0x1000 leaves it false.
                // xUvp and xOcp are not decoded here and stay false.
                status_ext[ii].xConfigChanged           = (state_ext[ii] & 0xF000) == 0xF000;
                status_ext[ii].xSensChanged             = (state_ext[ii] & (1 << 15)) == (1 << 15);
                status_ext[ii].xSensSettingChanged      = (state_ext[ii] & (1 << 14)) == (1 << 14);
                status_ext[ii].xSensAlarmSettingChanced = (state_ext[ii] & (1 << 13)) == (1 << 13);
                status_ext[ii].xSensNameChanged         = (state_ext[ii] & (1 << 12)) == (1 << 12);
                status_ext[ii].xLowerAlarm              = (state_ext[ii] & (1 << 11)) == (1 << 11);
                status_ext[ii].xLowerWarning            = (state_ext[ii] & (1 << 10)) == (1 << 10);
                status_ext[ii].xUpperAlarm              = (state_ext[ii] & (1 << 09)) == (1 << 09);
                status_ext[ii].xUpperWarning            = (state_ext[ii] & (1 << 08)) == (1 << 08);
                status_ext[ii].xChannelError            = (state_ext[ii] & (1 << 06)) == (1 << 06);  // << ErrorSource
                status_ext[ii].xValueError              = (state_ext[ii] & (1 << 05)) == (1 << 05);
                status_ext[ii].xOutOfRange              = (state_ext[ii] & (1 << 04)) == (1 << 04);
                status_ext[ii].xStopped                 = (state_ext[ii] & (1 << 03)) == (1 << 03);
                status_ext[ii].xDisconnected            = (state_ext[ii] & (1 << 00)) == (1 << 00);
            }
            System.Threading.Thread.Sleep(10);
            return true;
        }
        #endregion
        #region [AckStatusChanged]
        /// <summary>
        /// Writes 0xFFFF to every word of the two status blocks that GetStatus reads: 64 words each
        /// for u32SwVersion &gt;= 150, 48 otherwise. It makes no IsModbusPortClosed check before
        /// writing and does not pause before returning.
        /// </summary>
        public bool AckStatusChanged(DS500.T_SYSINFO sysinfo)
        {
            ushort[] val;
            ushort[] val_ext;


            if (sysinfo.u32SwVersion >= 150)
            {
                val = new ushort[64];     // physical and virtual channels
                val_ext = new ushort[64]; // physical and virtual channels
            }
            else
            {
                val = new ushort[48];     // physical channels
                val_ext = new ushort[48]; // physical channels
            }

            for (int ii = 0; ii < val.Length; ii++)
                val[ii] = 0xFFFF;

            for (int ii = 0; ii < val_ext.Length; ii++)
                val_ext[ii] = 0xFFFF;

            try
            {
                // Block 2000 is written before 2100; if the first write throws, the second is not
                // attempted.
                _master.WriteMultipleRegisters((byte)_bModbusID, (ushort)2000, val);
                _master.WriteMultipleRegisters((byte)_bModbusID, (ushort)2100, val_ext);
            }
            catch (System.InvalidOperationException)
            {
                MessageBox.Show(TalroRen.Properties.Resources.DeviceDisconnected, TalroRen.Properties.Resources.Error, MessageBoxButtons.OK,MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
        #endregion

        #region [GetValue]
        /// <summary>
        /// Fills 128 words in each caller array. au16Value gets 96 words from 1000 followed by 32
        /// from 1096; au16ValueExt gets 96 from 1200 followed by 32 from 1296. Both arrays must
        /// hold at least 128 elements, or Array.Copy throws ArgumentException, which reaches the
        /// caller.
        /// </summary>
        public bool GetValue(DS500.T_SYSINFO sysinfo, bool xVirtualUsed, ref ushort[] au16Value, ref ushort[] au16ValueExt)
        {
            try
            {
                if (IsModbusPortClosed() == true)
                {
                    Reconnect();
                }
                // Physical channels
                ushort[] au16Values1 = _master.ReadHoldingRegisters(_bModbusID, (ushort)1000, (ushort)96);

                // Virtual channels
                ushort[] au16Values1_ext;
                // The 32 virtual-channel words are read only when the firmware is 150 or newer and
                // the caller passes xVirtualUsed; otherwise zeros are copied in their place.
                if ((sysinfo.u32SwVersion >= 150) & (xVirtualUsed))
                {
                    if (IsModbusPortClosed() == true)
                    {
                        Reconnect();
                    }
                    {
                        au16Values1_ext = _master.ReadHoldingRegisters(_bModbusID, (ushort)1096, (ushort)32);
                    }
                }
                else
                {
                    au16Values1_ext = new ushort[32];
                }

                if (IsModbusPortClosed() == true)
                {
                    Reconnect();
                }
                {
                    ushort[] au16Values1_ext2 = _master.ReadHoldingRegisters(_bModbusID, (ushort)1200, (ushort)96);
                
                    ushort[] au16Values2_ext;
                    if ((sysinfo.u32SwVersion >= 150) & (xVirtualUsed))
                    {
                        if (IsModbusPortClosed() == true)
                        {
                            Reconnect();
                        }
                        {
                            au16Values2_ext = _master.ReadHoldingRegisters(_bModbusID, (ushort)1296, (ushort)32);
                        }
                    }
                    else
                    {
                        au16Values2_ext = new ushort[32];
                    }

                    // A short reply from any of the four reads fails the call before anything is
                    // copied, so the caller's arrays keep their previous contents.
                    if ((au16Values1.Length != 96) || (au16Values1_ext2.Length != 96) || (au16Values1_ext.Length != 32) || (au16Values2_ext.Length != 32))
                    {
                        System.Threading.Thread.Sleep(10);
                        return false;
                    }

                    Array.Copy(au16Values1, 0, au16Value, 0, 96);
                    Array.Copy(au16Values1_ext, 0, au16Value, 96, 32);
                    Array.Copy(au16Values1_ext2, 0, au16ValueExt, 0, 96);
                    Array.Copy(au16Values2_ext, 0, au16ValueExt, 96, 32);
                }
                System.Threading.Thread.Sleep(10);
                return true;
            }
            catch (System.InvalidOperationException)
            {
                MessageBox.Show(TalroRen.Properties.Resources.DeviceDisconnected, TalroRen.Properties.Resources.Error, MessageBoxButtons.OK,MessageBoxIcon.Error);
                System.Threading.Thread.Sleep(10);
                return false;
            }
        }
        #endregion

        #region [GetValueDescr]
        /// <summary>
        /// Reads 200 words per channel at 10000 + channel*200 in two 100-word requests; for
        /// example, channel 3 reads 10600-10699 and 10700-10799. It writes eight descriptors to
        /// aValDescr[channel*8] through [channel*8 + 7] (24-31 for channel 3), so the array must
        /// reach that far. On firmware below 150, channels 12 and up are skipped and the method
        /// returns true with the array unchanged.
        /// </summary>
        public bool GetValueDescr( DS500.T_SYSINFO sysinfo, DS500.E_CHANNEL eChannel, ref DS500.T_VALUE_DESCR[] aValDescr)
        {
            try
            { 
                if ( sysinfo.u32SwVersion >= 150 || (byte)eChannel < 12)
                {
                    if (IsModbusPortClosed() == true)
                    {
                        Reconnect();
                    }

                    {
                        ushort[] au16Values1 = _master.ReadHoldingRegisters(_bModbusID, (ushort)(10000 + (byte)eChannel * 200), (ushort)100);
                        if (IsModbusPortClosed() == true)
                        {
                            Reconnect();
                        }

                        {
                            ushort[] au16Values2 = _master.ReadHoldingRegisters(_bModbusID, (ushort)(10000 + (byte)eChannel * 200 + 100), (ushort)100);
                            uint ichannel   = (byte)eChannel * 8u;

                            // This returns false when either half is short.
                            if (au16Values1.Length != 100 || au16Values2.Length != 100)
                                return false;
                            // Each half holds four 25-word records: long name in words 0-5 (12
                            // bytes), short name in words 6-8 (6 bytes), resolution in word 9. For
                            // example, the third record of a half starts at word 50 and has its
                            // resolution at word 59.
                            for (ushort ii = 0; ii < 4; ii++)
                            {
                                aValDescr[ichannel].sNameLong = DecodeString(ref au16Values1, (ushort)(ii * 25), 12);
                                aValDescr[ichannel].sNameShort = DecodeString(ref au16Values1, (ushort)(ii * 25 + 6), 6);
                                aValDescr[ichannel].u16Resolution = au16Values1[ii * 25 + 9];
                                ichannel++;
                            }
                            for (ushort ii = 0; ii < 4; ii++)
                            {
                                aValDescr[ichannel].sNameLong = DecodeString(ref au16Values2, (ushort)(ii * 25), 12);
                                aValDescr[ichannel].sNameShort = DecodeString(ref au16Values2, (ushort)(ii * 25 + 6), 6);
                                aValDescr[ichannel].u16Resolution = au16Values2[ii * 25 + 9];
                                ichannel++;
                            }
                        }
                    }

                }
                System.Threading.Thread.Sleep(10);
                return true;
            }
            catch (System.InvalidOperationException)
            {
                MessageBox.Show(TalroRen.Properties.Resources.DeviceDisconnected, TalroRen.Properties.Resources.Error, MessageBoxButtons.OK,MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion

        #region [GetSysInfo]
        /// <summary>
        /// Reads the 29-word header at register 0 into sysinfo. The other methods branch on the
        /// u32SwVersion it fills, so their sysinfo argument must come from here.
        /// </summary>
        public bool GetSysInfo(ref DS500.T_SYSINFO sysinfo)
        {
            try
            {
                if (IsModbusPortClosed() == true)
                {
                    Reconnect();
                }
                { 
                    ushort[] data = _master.ReadHoldingRegisters(_bModbusID, (ushort)0, (ushort)29);

                    if (data.Length != 29)
                        return false;

                    // 32-bit values arrive low word first: data[1] = 0x0001 and data[0] = 0x0002
                    // give 0x00010002.
                    sysinfo.ui32Serialnr = (UInt32)((data[1]<<16) & 0xFFFF0000) | data[0];
                    sysinfo.sHostName = DecodeString(ref data, 2, 8);
                    sysinfo.sHwVerison = String.Format("{0}.{1:00}", data[7], data[6]);
                    // The major number is in data[9] and the minor in data[8]: 1 and 50 give 150
                    // and the text "1.50", and 150 is the number the other methods compare
                    // against.
                    sysinfo.u32SwVersion = (UInt32)(data[9] * 100) + (UInt32)data[8];
                    sysinfo.sSwVersion = String.Format("{0}.{1:00}", data[9], data[8]);
                    // The six MAC bytes are the high byte and then the low byte of words 10-12,
                    // each printed as two hex digits separated by spaces.
                    sysinfo.sMac = string.Format("{0:X02} {1:X02} {2:X02} {3:X02} {4:X02} {5:X02}",(data[10] & 0xFF00) >> 8, data[10] & 0xFF, (data[11] & 0xFF00) >> 8, data[11] & 0xFF, (data[12] & 0xFF00) >> 8, data[12] & 0xFF);
                    // Seconds counted from the DateTime built on the next line, assembled low word
                    // first like the serial number.
                    Int32 i32Sec = (Int32)((data[15] << 16) & 0xFFFF0000) | data[14];
                    DateTime datetime = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
                    sysinfo.dtCalibrDate = datetime.AddSeconds((double)i32Sec);
                    sysinfo.ui32OperatingHours = (UInt32)(data[17] << 16) & 0xFFFF0000 | data[16];
                    i32Sec = (Int32)((data[19] << 16) & 0xFFFF0000) | data[18];
                    datetime = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);   // Start at 1970/1/1
                    sysinfo.dtTime = datetime.AddSeconds((double)i32Sec);   // Put correct time
                    // 16 bytes from words 20-27; word 28 is read but not decoded.
                    sysinfo.sDeviceName = DecodeString(ref data, 20, 16);
                    System.Threading.Thread.Sleep(10);
                    return true;
                }
            }
            catch (System.InvalidOperationException)
            {
                MessageBox.Show(TalroRen.Properties.Resources.DeviceDisconnected, TalroRen.Properties.Resources.Error, MessageBoxButtons.OK,MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion
        #region [private helper Functions]
        /// <summary>
        /// Turns u16ByteLength / 2 words, starting at u16WordPos, into a string, taking the high
        /// byte of each word first and stopping at the first zero byte. Bytes left unfilled stay
        /// zero; the buffer is decoded as UTF-8 and cut at the first NUL. For example, words
        /// 0x4142, 0x4300 with length 4 give "ABC". The caller must keep u16WordPos + u16ByteLength
        /// / 2 within the array, and an odd length drops its last byte.
        /// </summary>
        string DecodeString(ref ushort[] au16Val, ushort u16WordPos, ushort u16ByteLength)
        {
            string s, str = "";
            byte[] bytes = new byte[u16ByteLength];
            char[] c1 = new char[u16ByteLength];

            for (int i = 0; i < u16ByteLength / 2; i++)
            {
                bytes[2 * i] = (byte)((au16Val[u16WordPos + i] & 0xFF00) >> 8);
                if (bytes[2 * i] == 0) // break at "\0"
                    break;
                bytes[2 * i + 1] = (byte)(au16Val[u16WordPos + i] & 0x00FF);
                if (bytes[2 * i + 1] == 0) // break at "\0"
                    break;
            }

            UTF8Encoding utf8 = new UTF8Encoding();
            c1 = utf8.GetChars(bytes);
            s = new string(c1);
            // Because every byte after an early break is zero, this cut also removes the unread
            // tail of the buffer.
            if (s.Contains('\0'))
                str = s.Substring(0, s.IndexOf('\0'));
            else
                str = s;
            return str;
        }
        #endregion
    }
}
