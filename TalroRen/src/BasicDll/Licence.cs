using LicProtector;

namespace BasicDLL.DLLAccess
{
    /// <summary>
    /// The program's licence check, through the LicProtector component: the base module must
    /// pass for the program to start, the compressed-air analysis module for its functions.
    /// </summary>
    public class Licence
    {
        private const string MODULE_BASE = "TalroRen";
        private const string MODULE_CAA = "CAA";

        private readonly LicenceComponent _licProtector = new LicenceComponent();

        public bool IsProtected()
        {
            return GetStatus(MODULE_BASE) == LPStatusEXE312.lpLicencePassed;
        }

        public bool WithCAA()
        {
            return GetStatus(MODULE_CAA) == LPStatusEXE312.lpLicencePassed;
        }

        public void ShowLicViewer()
        {
            _licProtector.ShowViewer(MODULE_BASE + ": " + GetStatus(MODULE_BASE) + "\n" + MODULE_CAA + ": " + GetStatus(MODULE_CAA));
        }

        private LPStatusEXE312 GetStatus(string sModule)
        {
            return (LPStatusEXE312)_licProtector.Validate(sModule);
        }
    }
}
