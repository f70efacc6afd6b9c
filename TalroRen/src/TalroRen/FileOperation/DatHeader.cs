/*
 * Immutable pair of a DatRecInfo and a DatSysInfo, handed out unchanged through read-only
 * properties.
 */
namespace TalroRen.FileOperation
{
    internal struct DatHeader
    {
        private readonly DatRecInfo _recInfo;
        private readonly DatSysInfo _sysInfo;

        public DatHeader(DatRecInfo recInfo, DatSysInfo sysInfo)
        {
            _recInfo = recInfo;
            _sysInfo = sysInfo;
        }

        public DatRecInfo RecInfo
        {
            get { return _recInfo; }
        }

        public DatSysInfo SysInfo
        {
            get { return _sysInfo; }
        }

    }


}
