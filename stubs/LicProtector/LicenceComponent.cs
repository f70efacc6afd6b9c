// Stand-in for the LicProtector licence component (a COM server that validates the program's
// licence file), which can't be had here. It holds no licence and refuses every module: the
// program's check stays in force. Nothing in it can be set to pass.
using System.Windows.Forms;

namespace LicProtector
{
    public class LicenceComponent
    {
        /// <summary>Status code of a licence that is not valid (LPStatusEXE312.lpInvalidLicence).</summary>
        private const int INVALID_LICENCE = 0x200;

        /// <summary>Checks the licence of a module; returns 0 when it passed, else an error code.</summary>
        public int Validate(string sModule)
        {
            return INVALID_LICENCE;
        }

        /// <summary>Shows the licence state to the user.</summary>
        public void ShowViewer(string sState)
        {
            MessageBox.Show(sState, "Licence", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
