/*
 * Runs the program's non-public, parameterless static Main through reflection and checks what it
 * leaves behind. Without a valid licence it must return with no window open. When the marker file
 * DEF.FILE_DUMMY exists beforehand, the marker must be deleted and sExportCsvPath must be empty
 * again.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace TalroRen.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void StartEndsAtTheLicenceCheckWithoutAWindow()
        {
            MethodInfo main = typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);

            main.Invoke(null, null);

            Assert.Empty(Application.OpenForms);
        }

        [Fact]
        public void ResetMarkerRestoresTheDefaultSettingsAndIsRemoved()
        {
            Properties.Settings.Default.sExportCsvPath = "/changed";
            // Saving makes the changed path the stored value too, so Main starts from settings
            // that differ from the empty default.
            Properties.Settings.Default.Save();
            File.WriteAllText(DEF.FILE_DUMMY, string.Empty);

            typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);

            Assert.False(File.Exists(DEF.FILE_DUMMY));
            Assert.Equal(string.Empty, Properties.Settings.Default.sExportCsvPath);
        }
    }
}
