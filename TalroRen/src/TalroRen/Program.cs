/*
 * Starts the WinForms application. When a marker file exists, it first resets the saved settings
 * and wipes the SoftBasic folders under the local VelbeRo application-data folder, then deletes
 * the marker. A Licence check follows, and if IsProtected fails, Main returns without opening any
 * window. Otherwise the saved culture, or "en" when none is stored, is applied to the application
 * and the UI thread, and the main form is run with the CAA flag from the licence. Exceptions that
 * reach Main are shown in an error message box.
 */
using BasicDLL.DLLAccess;
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace TalroRen
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                bool isCAA = false;
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                //check first if licence is not protected and exit immediately if something is wrong
                Licence licence;
                if (File.Exists(DEF.FILE_DUMMY))
                {
                    //settings file löschen
                    Properties.Settings.Default.Reset();
                    //SoftBasic-Ordner im SpecialFolder.LocalApplicationData/VelbeRo löschen
                    String pathFolders = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\VelbeRo";
                    // Creating the folder first means GetDirectories below returns an empty list
                    // instead of throwing when VelbeRo is missing.
                    if (!Directory.Exists(pathFolders))
                    {
                        Directory.CreateDirectory(pathFolders);
                    }
                    String[] folders = Directory.GetDirectories(pathFolders);
                    foreach (String folder in folders)
                    {
                        // The test is on the whole path string returned by GetDirectories, not
                        // only on the folder's own name.
                        if (folder.Contains("SoftBasic"))
                        {
                            String[] versions = Directory.GetDirectories(folder);
                            foreach (String version in versions)
                            {
                                // Files are removed first, then the recursive Directory.Delete
                                // clears any subfolders left in the version folder.
                                String[] files = Directory.GetFiles(version);
                                foreach (String fileName in files)
                                {
                                    File.Delete(fileName);
                                }
                                Directory.Delete(version, true);
                            }
                            Directory.Delete(folder, true);
                        }
                    }
                    // Deleting the marker means the reset runs only on the first start after the
                    // file appears.
                    File.Delete(DEF.FILE_DUMMY);
                }
                licence = new Licence();
                if (!licence.IsProtected()) return;
                isCAA = licence.WithCAA();

                //set current culture
                CultureInfo cult;
                // The setting is null until a culture has been stored, so English is the fallback
                // on a first run.
                if (Properties.Settings.Default.lastCulture == null)
                {
                    cult = new CultureInfo("en");
                }
                else
                {
                    cult = Properties.Settings.Default.lastCulture;
                }
                Application.CurrentCulture = cult;
                Thread.CurrentThread.CurrentUICulture = cult;
                Thread.CurrentThread.CurrentCulture = cult;

                Application.Run(new Main(isCAA));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
