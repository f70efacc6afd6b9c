// Stand-in for the data logger's answer to the device search of the ZNetAdv library (see
// stubs/ZNetAdv): a datagram "ZN_SEARCH" to UDP 1092 is answered with one line
// "ip=...;ver=...;mac=...;type=200;port=502;name=..." taken from the stand-in's registers.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DeviceStandIn
{
    public sealed class SearchResponder
    {
        public const int PORT = 1092;
        private const string REQUEST = "ZN_SEARCH";
        /// <summary>The type code of the device the search lists (the search lists 200, 201 and 204).</summary>
        private const int DEVICE_TYPE = 200;

        private readonly UdpClient _udp;
        private readonly string _sAddress;
        private readonly Registers _registers;
        private Thread _thread;
        private volatile bool _xStopped;

        public SearchResponder(string sAddress, Registers registers)
        {
            _sAddress = sAddress;
            _udp = new UdpClient(new IPEndPoint(IPAddress.Parse(sAddress), PORT));
            _registers = registers;
        }

        public void Start()
        {
            _thread = new Thread(Run) { IsBackground = true, Name = "Search" };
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
                    if (Encoding.ASCII.GetString(ab) != REQUEST) continue;
                    string sAnswer = string.Format("ip={0};ver={1};mac={2};type={3};port={4};name={5}",
                        _sAddress, _registers.SoftwareVersion, _registers.Mac, DEVICE_TYPE, ModbusServer.PORT, _registers.DeviceName);
                    byte[] abAnswer = Encoding.UTF8.GetBytes(sAnswer);
                    _udp.Send(abAnswer, abAnswer.Length, from);
                }
                catch (SocketException) { }
                catch (ObjectDisposedException) { return; }
            }
        }
    }
}
