// Stand-in for the data logger's TFTP read server (UDP 69): it serves the files of its folder
// (RECORDS.log, the recording files), in 512-byte blocks, each sent again when its
// acknowledgement does not come. STATUS.log, unless the folder holds one, is made from the
// stand-in's state: it records nothing, so it is always ready. A missing file, a write request or
// an unknown transfer gets a TFTP error packet. Everything goes out from port 69.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DeviceStandIn
{
    public sealed class TftpServer
    {
        public const int PORT = 69;
        private const int BLOCK = 512;
        private const string STATUS_LOG = "STATUS.log";

        private readonly string _sFolder;
        private readonly Registers _registers;
        private readonly UdpClient _udp;
        private readonly Dictionary<string, byte[]> _transfers = new Dictionary<string, byte[]>();
        private Thread _thread;
        private volatile bool _xStopped;

        public TftpServer(string sFolder, string sAddress, Registers registers)
        {
            _sFolder = sFolder;
            _registers = registers;
            _udp = new UdpClient(new IPEndPoint(IPAddress.Parse(sAddress), PORT));
        }

        public void Start()
        {
            _thread = new Thread(Run) { IsBackground = true, Name = "TFTP" };
            _thread.Start();
        }

        public void Stop()
        {
            _xStopped = true;
            _udp.Close();
            if (_thread != null) _thread.Join(2000);
        }

        private void Run()
        {
            while (!_xStopped)
            {
                try
                {
                    IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] ab = _udp.Receive(ref from);
                    if (ab.Length < 4) continue;
                    int i32Opcode = (ab[0] << 8) | ab[1];
                    if (i32Opcode == 1)
                    {
                        string sFile = Encoding.ASCII.GetString(ab, 2, ab.Length - 2).Split('\0')[0];
                        byte[] abFile = Load(sFile);
                        if (abFile == null)
                        {
                            SendError(from, 1, "File not found");
                            continue;
                        }
                        _transfers[from.ToString()] = abFile;
                        SendBlock(from, abFile, 1);
                    }
                    else if (i32Opcode == 4)
                    {
                        byte[] abFile;
                        if (!_transfers.TryGetValue(from.ToString(), out abFile))
                        {
                            SendError(from, 5, "Unknown transfer ID");
                            continue;
                        }
                        int i32Acked = (ab[2] << 8) | ab[3];
                        // The transfer ends with the acknowledgement of the first block shorter
                        // than 512 bytes.
                        if ((long)i32Acked * BLOCK > abFile.Length)
                        {
                            _transfers.Remove(from.ToString());
                            continue;
                        }
                        SendBlock(from, abFile, i32Acked + 1);
                    }
                    else if (i32Opcode == 2)
                    {
                        SendError(from, 2, "Access violation");
                    }
                }
                catch (SocketException) { }
                catch (ObjectDisposedException) { return; }
            }
        }

        /// <summary>The named file of the folder, its name compared without case; null when there is none.</summary>
        private byte[] Load(string sFile)
        {
            string sName = Path.GetFileName(sFile);
            string sPath = Directory.Exists(_sFolder)
                ? Directory.GetFiles(_sFolder).FirstOrDefault(p => string.Equals(Path.GetFileName(p), sName, StringComparison.OrdinalIgnoreCase))
                : null;
            if (sPath != null) return File.ReadAllBytes(sPath);
            if (string.Equals(sName, STATUS_LOG, StringComparison.OrdinalIgnoreCase))
            {
                return Encoding.ASCII.GetBytes(string.Format("Device: {0}\r\nState: Ready\r\n", _registers.DeviceName));
            }
            return null;
        }

        private void SendBlock(IPEndPoint to, byte[] abFile, int i32Block)
        {
            int i32Offset = (i32Block - 1) * BLOCK;
            int i32Length = Math.Max(0, Math.Min(BLOCK, abFile.Length - i32Offset));
            byte[] ab = new byte[4 + i32Length];
            ab[1] = 3;
            ab[2] = (byte)(i32Block >> 8);
            ab[3] = (byte)i32Block;
            Array.Copy(abFile, i32Offset, ab, 4, i32Length);
            _udp.Send(ab, ab.Length, to);
        }

        private void SendError(IPEndPoint to, int i32Code, string sMessage)
        {
            byte[] abText = Encoding.ASCII.GetBytes(sMessage);
            byte[] ab = new byte[5 + abText.Length];
            ab[1] = 5;
            ab[3] = (byte)i32Code;
            Array.Copy(abText, 0, ab, 4, abText.Length);
            _udp.Send(ab, ab.Length, to);
        }
    }
}
