// Stand-in for the data logger's Modbus TCP server (TCP 502): function 3 (read holding registers)
// and 16 (write multiple registers) on the stand-in's Registers; any other function gets the
// exception answer "illegal function".
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DeviceStandIn
{
    public sealed class ModbusServer
    {
        public const int PORT = 502;

        private readonly TcpListener _listener;
        private readonly Registers _registers;
        private readonly List<TcpClient> _clients = new List<TcpClient>();
        private Thread _thread;

        public ModbusServer(string sAddress, Registers registers)
        {
            _listener = new TcpListener(IPAddress.Parse(sAddress), PORT);
            _registers = registers;
        }

        public void Start()
        {
            _listener.Start();
            _thread = new Thread(Accept) { IsBackground = true, Name = "Modbus" };
            _thread.Start();
        }

        public void Stop()
        {
            _listener.Stop();
            lock (_clients)
            {
                foreach (TcpClient client in _clients) client.Close();
                _clients.Clear();
            }
            if (_thread != null) _thread.Join(2000);
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = _listener.AcceptTcpClient();
                    lock (_clients) _clients.Add(client);
                    new Thread(() => Serve(client)) { IsBackground = true, Name = "Modbus client" }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        private void Serve(TcpClient client)
        {
            try
            {
                using (client)
                {
                    NetworkStream stream = client.GetStream();
                    while (true)
                    {
                        byte[] abHeader = ReadExactly(stream, 7);
                        if (abHeader == null) return;
                        // Unlike a Modbus TCP server, which expects protocol identifier 0, this
                        // stub ignores header bytes 2 and 3 and answers any unit identifier.
                        int i32Length = (abHeader[4] << 8) | abHeader[5];
                        byte[] abPdu = ReadExactly(stream, i32Length - 1);
                        if (abPdu == null) return;
                        byte[] abAnswer = Answer(abPdu);
                        byte[] abFrame = new byte[7 + abAnswer.Length];
                        Array.Copy(abHeader, abFrame, 4);
                        abFrame[4] = (byte)((abAnswer.Length + 1) >> 8);
                        abFrame[5] = (byte)(abAnswer.Length + 1);
                        abFrame[6] = abHeader[6];
                        Array.Copy(abAnswer, 0, abFrame, 7, abAnswer.Length);
                        stream.Write(abFrame, 0, abFrame.Length);
                    }
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            finally
            {
                lock (_clients) _clients.Remove(client);
            }
        }

        private byte[] Answer(byte[] abPdu)
        {
            int i32Address = (abPdu[1] << 8) | abPdu[2];
            int i32Count = (abPdu[3] << 8) | abPdu[4];
            // A read quantity outside 1..125 gets exception code 2 here, while Modbus specifies
            // code 3 (illegal data value).
            if (abPdu[0] == 3 && i32Count >= 1 && i32Count <= 125 && i32Address + i32Count <= 65536)
            {
                ushort[] au16 = _registers.Read(i32Address, i32Count);
                byte[] ab = new byte[2 + 2 * i32Count];
                ab[0] = 3;
                ab[1] = (byte)(2 * i32Count);
                for (int i = 0; i < i32Count; i++)
                {
                    ab[2 + 2 * i] = (byte)(au16[i] >> 8);
                    ab[3 + 2 * i] = (byte)au16[i];
                }
                return ab;
            }
            // Here the byte count in PDU byte 5 is ignored and the quantity has no upper limit,
            // while Modbus allows 1..123 registers and a byte count of twice that.
            if (abPdu[0] == 16 && i32Count >= 1 && abPdu.Length >= 6 + 2 * i32Count && i32Address + i32Count <= 65536)
            {
                ushort[] au16 = new ushort[i32Count];
                for (int i = 0; i < i32Count; i++)
                {
                    au16[i] = (ushort)((abPdu[6 + 2 * i] << 8) | abPdu[7 + 2 * i]);
                }
                _registers.Write(i32Address, au16);
                return new byte[] { 16, abPdu[1], abPdu[2], abPdu[3], abPdu[4] };
            }
            // 1: illegal function, 2: illegal data address.
            return new byte[] { (byte)(abPdu[0] | 0x80), (byte)(abPdu[0] == 3 || abPdu[0] == 16 ? 2 : 1) };
        }

        private static byte[] ReadExactly(NetworkStream stream, int i32Count)
        {
            byte[] ab = new byte[i32Count];
            int i32Offset = 0;
            while (i32Offset < i32Count)
            {
                int i32Read = stream.Read(ab, i32Offset, i32Count - i32Offset);
                if (i32Read == 0) return null;
                i32Offset += i32Read;
            }
            return ab;
        }
    }
}
