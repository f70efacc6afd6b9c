/*
 * Holds the outcome of a failed TFTP transfer: the opcode and error code from a server error
 * packet, plus a message. Only the message can be changed after construction, so the client can
 * set its own text on local failures.
 */
namespace TalroRen.TFTP
{
    public struct TFTPErr
    {
        private E_TFTP_OPCODE _eOpcode;
        private E_TFTP_ERR _eErrorCode;
        private string _sMessage;

        public TFTPErr(E_TFTP_OPCODE eOpcode, E_TFTP_ERR eError, string sMessage)
        {
            _eOpcode = eOpcode;
            _eErrorCode = eError;
            _sMessage = sMessage;
        }

        public E_TFTP_OPCODE ErrorOpcode { get { return _eOpcode; } }
        public string Message { get { return _sMessage; } set { _sMessage = value; } }
        public E_TFTP_ERR ErrorCode { get { return _eErrorCode; } }
    }
}
