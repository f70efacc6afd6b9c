/*
 * Drives the main window and its list view through reflection and the Ui helpers. The tests check
 * the title, closing, the chart view of a recording, the Info menu dialogs, language switching,
 * German texts and the help-file lookup. Every test builds a Main with Ui.ShowMain and closes it,
 * while Ui.Answering catches the modal windows the program opens, records their text or type and
 * closes them. The Database collection runs these tests one at a time, since they share
 * DbHandler.Instance, Properties.Settings.Default and the thread's cultures.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DB;
using Xunit;

namespace TalroRen.Tests
{
    /// <summary>
    /// The main window behind the licence check, created as Program.Main creates it.
    /// </summary>
    [Collection("Database")]
    public class ShellTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts logged in and with no
        /// recording chosen.
        /// </summary>
        public ShellTests()
        {
            TestDatabase.Init();
            // An empty name means no recording is chosen, which is why View > data in the German
            // test shows the no-file message.
            Properties.Settings.Default.sSchemaName = string.Empty;
        }

        [Fact]
        public void MainWindowOpensWithTheListViewAndItsNames()
        {
            using (Main main = Ui.ShowMain())
            {
                // The title may go on after manufacturer and product, so only its start is
                // compared.
                Assert.StartsWith(NAMING.MANUFACTURER + " - " + NAMING.PRODUCT, main.Text);
                Assert.Equal("TalroRen", NAMING.PRODUCT);
                Assert.Contains(Ui.Field<FrmMainControl>(main, "frmMainControl"), Ui.Field<Panel>(main, "panelMain").Controls.Cast<Control>());
                main.Close();
            }
        }

        [Fact]
        public void ExitClosesTheWindowAndStoresItsState()
        {
            // Cleared first so the assertion below proves the closing stored a state, not a value
            // left by an earlier run.
            Properties.Settings.Default.MainWindowRestoreState = null;
            Main main = Ui.ShowMain();

            // The window's close button; File > Exit closes the active form the same way.
            main.Close();

            // No using block here: closing a shown, non-modal form disposes it, and this assertion
            // checks that.
            Assert.True(main.IsDisposed);
            Assert.NotNull(Properties.Settings.Default.MainWindowRestoreState);
        }

        [Fact]
        public void ChartViewOpensForTheRecordingAndGoesBackToTheList()
        {
            // The "test_" prefix plus 12 hex digits keeps each run's recording apart.
            // CreateRecording waits up to two minutes for the asynchronous creation.
            string sName = TestDatabase.NewSchemaName();
            TestDatabase.CreateRecording(sName);
            try
            {
                // Set before ShowMain, because the window reads the chosen recording when it is
                // built.
                Properties.Settings.Default.sSchemaName = sName;
                using (Main main = Ui.ShowMain())
                {
                    FrmMainControl list = Ui.Field<FrmMainControl>(main, "frmMainControl");
                    Ui.Click(list, "mnuViewData");
                    FrmDataControl chart = Ui.Field<FrmDataControl>(main, "frmDataControl");
                    Assert.NotNull(chart);
                    Assert.Contains(chart, Ui.Field<Panel>(main, "panelMain").Controls.Cast<Control>());

                    Ui.Click(chart, "mnuViewOverview");
                    // Going back drops the chart control: the field becomes null and the list is
                    // in the panel again.
                    Assert.Null(Ui.Field<FrmDataControl>(main, "frmDataControl"));
                    Assert.Contains(list, Ui.Field<Panel>(main, "panelMain").Controls.Cast<Control>());
                    main.Close();
                }
            }
            finally
            {
                // Runs even when an assertion fails, so no test recording and no chosen name
                // outlive the test.
                Properties.Settings.Default.sSchemaName = string.Empty;
                DbHandler.Instance.DeleteDatabase(sName);
            }
        }

        [Fact]
        public void ChartViewWithoutARecordingTellsSo()
        {
            // A schema that is never created, so opening the chart must end in exactly one
            // FileNotExists box and no chart control.
            Properties.Settings.Default.sSchemaName = "test_no_such_recording";
            List<string> messages = new List<string>();
            using (Main main = Ui.ShowMain())
            {
                Ui.Answering(f => { messages.Add(Ui.MessageText(f)); f.Close(); },
                    () => Ui.Click(Ui.Field<FrmMainControl>(main, "frmMainControl"), "mnuViewData"));
                Assert.Null(Ui.Field<FrmDataControl>(main, "frmDataControl"));
                main.Close();
            }
            Assert.Equal(new[] { Properties.Resources.FileNotExists }, messages);
        }

        [Fact]
        public void AboutBoxAndLicenceViewerOpenFromTheInfoMenu()
        {
            List<string> opened = new List<string>();
            using (Main main = Ui.ShowMain())
            {
                FrmMainControl list = Ui.Field<FrmMainControl>(main, "frmMainControl");
                // Each entry is the window's type name, a colon and its message text. The about
                // box has no message text, so its entry is just "InfoAbout:".
                Ui.Answering(f => { opened.Add(f.GetType().Name + ":" + Ui.MessageText(f)); f.Close(); }, () =>
                {
                    Ui.Click(list, "mnuInfoAbout");
                    Ui.Click(list, "mnuInfoLicence");
                });
                main.Close();
            }
            // Each of the two clicks must have opened exactly one modal window.
            Assert.Equal(2, opened.Count);
            Assert.StartsWith("InfoAbout:", opened[0]);
            Assert.Contains("lpInvalidLicence", opened[1]);
        }

        [Fact]
        public void LanguageChoiceIsSavedAndWindowStatesCleared()
        {
            // A non-null state is seeded so the null check at the end shows the language switch
            // cleared it.
            Properties.Settings.Default.InfoAboutWindowRestoreState = new BasicDll.Model.WindowRestoreStateInfo();
            CultureInfo before = Properties.Settings.Default.lastCulture;
            List<string> messages = new List<string>();
            try
            {
                using (Main main = Ui.ShowMain())
                {
                    Ui.Answering(f =>
                    {
                        if (f is SelectLanguage)
                        {
                            ListBox languages = Ui.Field<ListBox>(f, "lstLanguages");
                            // The last entry of lstLanguages is picked; the test expects it to be
                            // German ("de").
                            languages.SelectedIndex = languages.Items.Count - 1;
                            f.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            // The restart that follows OK is left out: the test host would restart.
                            messages.Add(Ui.MessageText(f) ?? f.GetType().Name);
                            f.DialogResult = DialogResult.Cancel;
                        }
                    }, () => Ui.Click(Ui.Field<FrmMainControl>(main, "frmMainControl"), "mnuInfoLanguage"));
                    main.Close();
                }
                Assert.Equal(new[] { Properties.Resources.SwitchLanguage }, messages);
                // The choice is stored even though the restart question was cancelled.
                Assert.Equal("de", Properties.Settings.Default.lastCulture.Name);
                Assert.Null(Properties.Settings.Default.InfoAboutWindowRestoreState);
            }
            finally
            {
                // Restores the saved culture and resets the thread cultures so later tests do not
                // run under the chosen language.
                Properties.Settings.Default.lastCulture = before;
                Properties.Settings.Default.Save();
                System.Threading.Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
                System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            }
        }

        [Fact]
        public void UnderGermanTheMenusAndMessagesAreGerman()
        {
            List<string> messages = new List<string>();
            // Set before the window is built, so its menus and messages are taken from the German
            // resources.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("de");
            try
            {
                using (Main main = Ui.ShowMain())
                {
                    FrmMainControl list = Ui.Field<FrmMainControl>(main, "frmMainControl");
                    Assert.Equal(new[] { "&Datei", "&Bearbeiten", "&Ansicht", "&Sprache..." },
                        new[] { "mnuFile", "mnuEdit", "mnuViewAlarm", "mnuInfoLanguage" }.Select(s => Ui.Field<ToolStripItem>(list, s).Text));
                    // sSchemaName is empty from the constructor, so View > data answers with the
                    // no-file message.
                    Ui.Answering(f => { messages.Add(Ui.MessageText(f)); f.Close(); }, () => Ui.Click(list, "mnuViewData"));
                    main.Close();
                }
                Assert.Equal(new[] { "Es ist keine Datei ausgewählt." }, messages);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
            }
            // Once the UI culture is back to invariant, the same resource is English, which shows
            // that the thread culture picked the German texts.
            Assert.Equal("No file is selected.", Properties.Resources.NoFileSelected);
        }

        [Fact]
        public void HelpLooksForTheManualOfTheLanguageThenTheEnglishOne()
        {
            // Mono on this machine has no opener for documents: Process.Start refuses the found
            // manual with "Access denied" and a missing one with "Cannot find the specified
            // file", and the program shows either in its CannotOpenHelpFile message.
            string sFolder = Path.Combine(Path.GetTempPath(), "talroren_help_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(sFolder);
            string sCurrent = Environment.CurrentDirectory;
            List<string> messages = new List<string>();
            try
            {
                // The folder starts empty, so the first Help click finds no manual. The second
                // click, after Manual_en.pdf is written here, finds it, which shows the lookup
                // runs in this directory.
                Environment.CurrentDirectory = sFolder;
                using (Main main = Ui.ShowMain())
                {
                    FrmMainControl list = Ui.Field<FrmMainControl>(main, "frmMainControl");
                    Ui.Answering(f => { messages.Add(Ui.MessageText(f)); f.Close(); }, () =>
                    {
                        Ui.Click(list, "mnuInfoHelp");
                        // Only the English manual is written, so the second click must fall back
                        // to it.
                        File.WriteAllText(Path.Combine(sFolder, "Manual_en.pdf"), "%PDF-1.4");
                        Ui.Click(list, "mnuInfoHelp");
                    });
                    main.Close();
                }
            }
            finally
            {
                // Restored before the folder is deleted, so the folder is no longer the working
                // directory.
                Environment.CurrentDirectory = sCurrent;
                Directory.Delete(sFolder, true);
            }
            Assert.Equal(2, messages.Count);
            Assert.All(messages, m => Assert.StartsWith(Properties.Resources.CannotOpenHelpFile, m));
            // The first message comes from the missing manual, and the second from the English
            // manual being found but refused.
            Assert.Contains("Cannot find", messages[0]);
            Assert.DoesNotContain("Cannot find", messages[1]);
        }
    }
}
