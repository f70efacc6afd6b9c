using System.Net.Sockets;

namespace TalroRen
{
    namespace TFTP
    {
        #region enums
        /// <summary>
        /// Enumerator representing the TFTP opcodes.
        /// </summary>
        public enum E_TFTP_OPCODE
        {
            /// <summary>
            /// Opcode numbers follow the TFTP standard: 1 read, 2 write, 3 data, 4 ack, 5 error.
            /// </summary>
            ReadRequest = 1,
            WriteRequest,
            Data,
            Acknowledgment,
            Error
        };

        /// <summary>
        /// Enumerator representing the TFTP error codes.
        /// </summary>
        public enum E_TFTP_ERR
        {
            /// <summary>
            /// Error codes 0 to 7 follow the TFTP standard order.
            /// </summary>
            NotDefinedSeeErrorMessage = 0,
            FileNotFound,
            AccessViolation,
            DiskFullOrAllocationExceeded,
            IllegalTFTPOperation,
            UnknownTransferID,
            FileAlreadyExists,
            NoSuchUser
        };

        /// <summary>
        /// Enumerator representing the TFTP modes.
        /// </summary>
        public enum E_TFTP_MODE
        {
            /// <summary>
            /// These match the TFTP transfer modes "netascii" and "octet".
            /// </summary>
            Netascii,
            Octet
        };
        #endregion

    }
}
