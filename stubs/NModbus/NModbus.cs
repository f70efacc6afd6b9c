// Stand-in for NModbus (Modbus.Device.ModbusIpMaster, Modbus.Utility.ModbusUtility), which no
// registry serves: a Modbus TCP master over the TcpClient it is given, with the two functions the
// program uses (3 read holding registers, 16 write multiple registers), and the word helpers.
using System;
using System.IO;
using System.Net.Sockets;

namespace Modbus.Device
{
    public class ModbusTransport
    {
        public int Retries { get; set; } = 3;
        public int WaitToRetryMilliseconds { get; set; } = 1000;
    }

    public class ModbusIpMaster
    {
        private readonly TcpClient _client;
        private ushort _transactionId;

        private ModbusIpMaster(TcpClient client)
        {
            _client = client;
        }

        public ModbusTransport Transport { get; } = new ModbusTransport();

        public static ModbusIpMaster CreateIp(TcpClient tcpClient)
        {
            if (tcpClient == null) throw new ArgumentNullException(nameof(tcpClient));
            return new ModbusIpMaster(tcpClient);
        }

        public ushort[] ReadHoldingRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
        {
            // No check here that numberOfPoints lies in 1 to 125; NModbus throws an
            // ArgumentException before anything is sent.
            byte[] pdu = { 3, (byte)(startAddress >> 8), (byte)startAddress, (byte)(numberOfPoints >> 8), (byte)numberOfPoints };
            byte[] response = Execute(slaveAddress, pdu);
            if (response.Length < 2 || response[1] != numberOfPoints * 2 || response.Length < 2 + numberOfPoints * 2)
                throw new IOException("Modbus response has the wrong length.");
            ushort[] registers = new ushort[numberOfPoints];
            for (int i = 0; i < numberOfPoints; i++)
                registers[i] = (ushort)((response[2 + 2 * i] << 8) | response[3 + 2 * i]);
            return registers;
        }

        public void WriteMultipleRegisters(byte slaveAddress, ushort startAddress, ushort[] data)
        {
            byte[] pdu = new byte[6 + data.Length * 2];
            pdu[0] = 16;
            pdu[1] = (byte)(startAddress >> 8);
            pdu[2] = (byte)startAddress;
            pdu[3] = (byte)(data.Length >> 8);
            pdu[4] = (byte)data.Length;
            pdu[5] = (byte)(data.Length * 2);
            for (int i = 0; i < data.Length; i++)
            {
                pdu[6 + 2 * i] = (byte)(data[i] >> 8);
                pdu[7 + 2 * i] = (byte)data[i];
            }
            Execute(slaveAddress, pdu);
        }

        /// <summary>
        /// Sends one request and returns the response PDU. I/O failures are retried; an exception
        /// response of the slave is not.
        /// </summary>
        private byte[] Execute(byte slaveAddress, byte[] pdu)
        {
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    return SendReceive(slaveAddress, pdu);
                }
                catch (IOException)
                {
                    if (attempt >= Transport.Retries) throw;
                    System.Threading.Thread.Sleep(Transport.WaitToRetryMilliseconds);
                }
            }
        }

        private byte[] SendReceive(byte slaveAddress, byte[] pdu)
        {
            NetworkStream stream = _client.GetStream();
            ushort transactionId = ++_transactionId;
            byte[] frame = new byte[7 + pdu.Length];
            frame[0] = (byte)(transactionId >> 8);
            frame[1] = (byte)transactionId;
            frame[4] = (byte)((pdu.Length + 1) >> 8);
            frame[5] = (byte)(pdu.Length + 1);
            frame[6] = slaveAddress;
            Array.Copy(pdu, 0, frame, 7, pdu.Length);
            stream.Write(frame, 0, frame.Length);

            byte[] header = ReadExactly(stream, 7);
            int length = (header[4] << 8) | header[5];
            if (length < 2) throw new IOException("Modbus response header is invalid.");
            byte[] response = ReadExactly(stream, length - 1);
            if (((header[0] << 8) | header[1]) != transactionId)
                throw new IOException("Modbus response belongs to another transaction.");
            // This stub throws an InvalidOperationException for an exception response, where
            // NModbus throws its SlaveException.
            if (response[0] == (pdu[0] | 0x80))
                throw new InvalidOperationException(string.Format("Modbus slave exception code {0} for function {1}.", response.Length > 1 ? response[1] : 0, pdu[0]));
            if (response[0] != pdu[0])
                throw new IOException("Modbus response has the wrong function code.");
            return response;
        }

        private static byte[] ReadExactly(NetworkStream stream, int count)
        {
            byte[] buffer = new byte[count];
            int offset = 0;
            while (offset < count)
            {
                int read = stream.Read(buffer, offset, count - offset);
                if (read == 0) throw new IOException("Modbus connection closed.");
                offset += read;
            }
            return buffer;
        }
    }
}

namespace Modbus.Utility
{
    public static class ModbusUtility
    {
        /// <summary>Joins two registers, high word first, into an IEEE 754 single.</summary>
        public static float GetSingle(ushort highOrderValue, ushort lowOrderValue)
        {
            return BitConverter.ToSingle(BitConverter.GetBytes(GetUInt32(highOrderValue, lowOrderValue)), 0);
        }

        /// <summary>Joins two registers, high word first, into a 32-bit unsigned value.</summary>
        public static uint GetUInt32(ushort highOrderValue, ushort lowOrderValue)
        {
            return ((uint)highOrderValue << 16) | lowOrderValue;
        }
    }
}
