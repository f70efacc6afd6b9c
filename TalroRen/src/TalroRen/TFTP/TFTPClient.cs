/*
 * Downloads one file from a TFTP server over UDP by sending a read request, writing each in-order
 * data block to a local file and acknowledging every data packet it receives. GetFile drives the
 * whole exchange. GetRequestPacket builds the opening request, GetACKPacket builds each
 * acknowledgement and DecodeErrorPacket turns a server error packet into a TFTPErr. Progress is
 * reported through the Connected, Transferring, TransferFinished, TransferFailed and Disconnected
 * events. A TFTPForm is shown for the length of each call and hidden on every exit.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace TalroRen.TFTP
{
    internal class TFTPClient
    {
        #region Konstanten

        /// <summary>
        /// Only the read request goes to this well-known TFTP port; afterwards the server's port is
        /// taken from its first reply.
        /// </summary>
        private const int TFTP_PORT = 69;
        /// <summary>
        /// Fixed local port the socket binds to on every address, so two transfers running at once
        /// on one machine cannot both bind it.
        /// </summary>
        private const int TFTP_PORT_CLIENT = 4096;
        /// <summary>
        /// Caps the attempts to get the first reply, and also the consecutive failed receives or
        /// short error packets between good data packets.
        /// </summary>
        private const int TFTP_MAX_RETRY = 15;

        #endregion Konstanten

        #region Membervariablen

        private readonly E_TFTP_MODE _mode;
        private readonly IPAddress _address;
        /// <summary>
        /// Used as both the send and the receive timeout of the socket, in milliseconds.
        /// </summary>
        private readonly int _i32Timeout;
        private Boolean _xWithDialog;
        /// <summary>
        /// Created anew by each GetFile call and handed this client.
        /// </summary>
        private TFTPForm frm;

        #endregion Membervariablen

        #region Konstruktor

        public TFTPClient(IPAddress address, E_TFTP_MODE mode, int i32Timeout, Boolean xWithdialog = true)
        {
            _address = address;
            _mode = mode;
            _i32Timeout = i32Timeout;
            _xWithDialog = xWithdialog;
        }

        #endregion Konstruktor

        #region Methoden

        /// <summary>
        /// Returns true only after the final short data packet has been acknowledged; on any
        /// failure it fills err and returns false. A fresh socket and file are used per call.
        /// </summary>
        internal bool GetFile(string sPath, string sRemoteFile, ref TFTPErr err)
        {
            frm = new TFTPForm(this);
            frm.Show();

            bool x64 = true;
            try
            {
                int i32ByteCount;
                int i32Retry = 0;
                int i32GoodBlockNr = 1;
                int i32BlockNr = 1;
                Boolean xNewBlock;
                String sPathFile = Path.Combine(sPath, sRemoteFile);
                // FileMode.Create truncates an existing file, and the file is opened before the
                // server is contacted, so a failed transfer still leaves a new or emptied file
                // behind.
                FileStream fsData = File.Open(sPathFile, FileMode.Create, FileAccess.Write, FileShare.Read);
                using (BinaryWriter bwStream = new BinaryWriter(fsData))
                {
                    E_TFTP_OPCODE eOpcode;
                    Byte[] sBufferOut = GetRequestPacket(sRemoteFile, E_TFTP_OPCODE.ReadRequest, _mode);
                    // 516 bytes hold the 4-byte opcode and block header plus at most 512 data
                    // bytes, the standard TFTP block size.
                    Byte[] sBuffer = new Byte[516];

                    IPEndPoint ipServer = new IPEndPoint(_address, TFTP_PORT);
                    EndPoint ipClient = new IPEndPoint(IPAddress.Any, TFTP_PORT_CLIENT);

                    using (Socket sock = new Socket(ipServer.AddressFamily, SocketType.Dgram, ProtocolType.Udp))
                    {
                        // Binding before the first SendTo fixes the local port the server will
                        // answer to.
                        sock.Bind(ipClient);
                        sock.ReceiveTimeout = _i32Timeout;
                        sock.SendTimeout = _i32Timeout;

                        /*
                         * Send the read request packet to the TFTP server
                         */
                        i32Retry = 0;
                        // A send or receive that throws, for example on timeout, resends the whole
                        // request. The first reply it receives is left in sBuffer for the main
                        // loop to parse.
                        do
                        {
                            i32ByteCount = 0;
                            try
                            {
                                xNewBlock = true;
                                i32ByteCount = sock.SendTo(sBufferOut, ipServer);
                                i32ByteCount = sock.ReceiveFrom(sBuffer, ref ipClient);

                            }
                            catch
                            {
                                xNewBlock = false;
                                i32Retry++;
                            }
                        }
                        while (xNewBlock == false && i32Retry < TFTP_MAX_RETRY);

                        // Fifteen failed attempts means no reply ever arrived, so the result is
                        // reported as a connection failure rather than a transfer error.
                        if (i32Retry >= TFTP_MAX_RETRY)
                        {
                            err.Message = global::TalroRen.Properties.Resources.TFTPCouldNotBeConnected;
                            TransferFailed.Invoke();
                            frm.Hide();
                            return false;
                        }

                        /*
                         * Now that the read request has been sent to the server
                         * we change the ipServer to the client port number.
                         */
                        ipServer.Port = ((IPEndPoint)ipClient).Port;
                        Connected.Invoke();
                        Transferring.Invoke(sRemoteFile);

                        /*
                         * In the next loop, we wait for a data packet, check if it's valid
                         * and write this data to a file.
                         */
                        while (true)
                        {
                            /*
                             * Get the first 2 bytes out of the packet
                             * to see if the received packet was an error packet.
                             */
                            eOpcode = (E_TFTP_OPCODE)(((sBuffer[0] << 8) & 0xFF00) | sBuffer[1]);
                            // Block numbers are 16 bits; the expected counter is an int and is
                            // compared in its low 16 bits, so it follows the wrap after block 65535.
                            i32BlockNr = ((sBuffer[2] << 8) & 0xFF00) | (sBuffer[3]);

                            if (eOpcode == E_TFTP_OPCODE.Data)
                            {
                                i32Retry = 0;
                                // A block that is not the expected one, such as a retransmitted
                                // duplicate, is still acknowledged but is not written again.
                                if ((i32GoodBlockNr & 0xFFFF) == i32BlockNr)
                                {
                                    /*
                                     * Write the data to a file.
                                     */
                                    bwStream.Write(sBuffer, 4, i32ByteCount - 4);
                                    // The expected counter advances only after a write, so after
                                    // blocks 1 and 2 it holds 3.
                                    i32GoodBlockNr++;
                                }


                                /*
                                 * Tell the server we received the data.
                                 */
                                sBufferOut = GetACKPacket(i32BlockNr);

                                /*
                                 * The last packet contains less than the maximum amount of data.
                                 */
                                if (i32ByteCount < sBuffer.Length)
                                {
                                    /*
                                     * Send last packet ACK.
                                     */
                                    sock.SendTo(sBufferOut, ipServer);
                                    TransferFinished.Invoke();
                                    break;
                                }
                            }
                            else if (eOpcode == E_TFTP_OPCODE.Error)
                            {
                                // An error packet ends the transfer; one too short to carry an
                                // error code only counts as a retry and the last ACK is resent.
                                if (i32ByteCount >= 4 || i32Retry >= TFTP_MAX_RETRY)
                                {
                                    /*
                                     * Error packet has been received from server.
                                     */
                                    err = DecodeErrorPacket(sBuffer);
                                    TransferFailed.Invoke();
                                    frm.Hide();
                                    return false;
                                }
                                else
                                {
                                    // Because the retry counter is reset only by data packets,
                                    // repeated short error packets eventually satisfy the
                                    // condition above and end the transfer.
                                    i32Retry++;
                                }
                            }


                            /*
                             * Send acknowledgement to the server and receive the next data
                             * block.
                             */
                            try
                            {
                                // Resending the same ACK after a timeout asks the server to
                                // retransmit the block it is waiting to confirm.
                                xNewBlock = true;

                                sock.SendTo(sBufferOut, ipServer);
                                i32ByteCount = sock.Receive(sBuffer, SocketFlags.None);

                                ipServer.Port = ((IPEndPoint)ipClient).Port;
                            }
                            catch
                            {
                                // Zeroing gives opcode 0 on the next pass, which matches neither
                                // branch, so the loop only resends the last ACK and receives
                                // again.
                                for (int i = 0; i < sBuffer.Length; i++)
                                    sBuffer[i] = 0;

                                if (i32Retry >= TFTP_MAX_RETRY)
                                {
                                    err.Message = global::TalroRen.Properties.Resources.ErrTFTP;
                                    TransferFailed.Invoke();
                                    frm.Hide();
                                    return false;
                                }
                                else
                                {
                                    i32Retry++;
                                }
                            }
                        }

                        // Reached only through the break after the final ACK. The using blocks
                        // would also dispose both objects.
                        bwStream.Close();
                        sock.Close();
                        Disconnected.Invoke();
                    }
                }
            }
            catch (Exception)
            {
                // Any other exception, such as a failure to open the file or bind the port, ends
                // up here with a generic message.
                err.Message = global::TalroRen.Properties.Resources.ErrTFTP;
                TransferFailed.Invoke();
                frm.Hide();
                x64 = false;
            }

            // Runs after both success and the outer catch, so the form is hidden even when the
            // catch already hid it.
            frm.Hide();
            return x64;
        }


        /// <summary>
        /// Produces the bytes 0, 1 or 2, the file name, 0, the lowercase enum name of the mode, and
        /// 0. ASCII encoding turns any non-ASCII character in the name into a question mark.
        /// </summary>
        private Byte[] GetRequestPacket(string sRemoteFile, E_TFTP_OPCODE opcode, E_TFTP_MODE tftpMode)
        {
            if (opcode != E_TFTP_OPCODE.ReadRequest &&
                opcode != E_TFTP_OPCODE.WriteRequest)
            {
                // Only read and write requests share this layout; any other opcode is rejected
                // before anything is built.
                throw new ArgumentOutOfRangeException("Invalid Opcode in request packet");
            }

            /*
             * Don't Forget the Null char between fields
             */
            StringBuilder sRequest = new StringBuilder();

            sRequest.Append('\0');
            if (opcode == E_TFTP_OPCODE.ReadRequest)
            {
                sRequest.Append('\x1');
            }
            else if (opcode == E_TFTP_OPCODE.WriteRequest)
            {
                sRequest.Append('\x2');
            }
            sRequest.Append(sRemoteFile);
            sRequest.Append('\0');
            sRequest.Append(tftpMode.ToString().ToLowerInvariant());
            sRequest.Append('\0');

            Encoding asciiEncode = new ASCIIEncoding();
            byte[] sByte = asciiEncode.GetBytes(sRequest.ToString());

            return sByte;
        }

        /// <summary>
        /// Encodes opcode 4 and the low 16 bits of the block number big-endian; block 258 gives 00
        /// 04 01 02, and block 65536 gives 00 04 00 00.
        /// </summary>
        private Byte[] GetACKPacket(int i32BlockNr)
        {
            Byte[] buffer = new Byte[4];
            buffer[0] = 0;
            buffer[1] = 4;
            buffer[2] = (Byte)((i32BlockNr >> 8) & 0xFF);
            buffer[3] = (Byte)((i32BlockNr >> 0) & 0xFF);
            return buffer;
        }

        /// <summary>
        /// Reads the opcode and error code from the first four bytes. The message spans from offset
        /// 4 to one byte before the end of the array, with NULs trimmed from both ends. For the
        /// 516-byte receive buffer that is 511 bytes.
        /// </summary>
        private TFTPErr DecodeErrorPacket(byte[] packet)
        {
            E_TFTP_OPCODE eOpcode = (E_TFTP_OPCODE)(((packet[0] << 8) & 0xFF00) | packet[1]);
            E_TFTP_ERR eErrCode = (E_TFTP_ERR)(((packet[2] << 8) & 0xFF00) | packet[3]);
            string sMessage = Encoding.ASCII.GetString(packet, 4, packet.Length - 5).Trim('\0');
            return new TFTPErr(eOpcode, eErrCode, sMessage);
        }

        #endregion Methoden

        #region Events

        public event ConnectedHandler Connected;
        public delegate void ConnectedHandler();
        public event TransferringHandler Transferring;
        public delegate void TransferringHandler(string sFile);
        public event TransferFailedHandler TransferFailed;
        public delegate void TransferFailedHandler();
        public event TransferFinishedHandler TransferFinished;
        public delegate void TransferFinishedHandler();
        public event DisconnectedHandler Disconnected;
        public delegate void DisconnectedHandler();

        #endregion Events
    }
}
