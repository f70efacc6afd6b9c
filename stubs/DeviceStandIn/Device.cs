// Stand-in for the data logger (the device), which can't be had here: one device on this machine
// with its registers (Registers), its TFTP read server (TftpServer), its Modbus TCP server
// (ModbusServer) and its answer to the device search (SearchResponder).
using System;

namespace DeviceStandIn
{
    public sealed class Device : IDisposable
    {
        public const string DEFAULT_ADDRESS = "127.0.0.1";

        private readonly TftpServer _tftp;
        private readonly ModbusServer _modbus;
        private readonly SearchResponder _search;

        public Device(string sFolder, string sAddress = DEFAULT_ADDRESS)
        {
            Registers = new Registers();
            _tftp = new TftpServer(sFolder, sAddress, Registers);
            _modbus = new ModbusServer(sAddress, Registers);
            _search = new SearchResponder(sAddress, Registers);
        }

        public Registers Registers { get; private set; }

        public void Start()
        {
            _modbus.Start();
            _tftp.Start();
            _search.Start();
        }

        public void Stop()
        {
            _search.Stop();
            _tftp.Stop();
            _modbus.Stop();
        }

        public void Dispose()
        {
            Stop();
        }
    }
}
