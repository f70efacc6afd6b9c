// Stand-in for the data logger (the device), which can't be had here. Start by hand:
//   mono DeviceStandIn.exe [folder] [address]
// folder: the files it serves by TFTP (default: the current folder); address: where it listens
// (default 127.0.0.1). It runs until Ctrl+C.
using System;
using System.IO;
using System.Threading;

namespace DeviceStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string sFolder = args.Length > 0 ? args[0] : Directory.GetCurrentDirectory();
            string sAddress = args.Length > 1 ? args[1] : Device.DEFAULT_ADDRESS;
            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            using (Device device = new Device(sFolder, sAddress))
            {
                device.Start();
                Console.WriteLine("Device stand-in on {0}: TFTP UDP {1}, Modbus TCP {2}, search UDP {3}; files from {4}. Ctrl+C ends it.",
                    sAddress, TftpServer.PORT, ModbusServer.PORT, SearchResponder.PORT, Path.GetFullPath(sFolder));
                stop.WaitOne();
            }
            return 0;
        }
    }
}
