using System;
using System.Globalization;
using System.Windows.Forms;

using BasicDll.Model;

namespace TalroRen
{
    /// <summary>
    /// Lets the user pick the user-interface language. Main.SwitchLanguage stores the choice in
    /// Settings.lastCulture and restarts the program.
    /// </summary>
    public partial class SelectLanguage : RestorableForm
    {
        /// <summary>
        /// The languages the program offers, as neutral cultures like the "en" that Program uses
        /// when no language is stored; the help file is then looked up as Manual_en.pdf or
        /// Manual_de.pdf.
        /// </summary>
        private static readonly string[] LANGUAGES = { "en", "de" };

        public SelectLanguage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The chosen culture, or null when no language is selected.
        /// </summary>
        public CultureInfo Culture
        {
            get { return lstLanguages.SelectedItem as CultureInfo; }
        }

        private static bool IsCurrentLanguage(CultureInfo culture)
        {
            return String.Equals(culture.TwoLetterISOLanguageName,
                CultureInfo.CurrentUICulture.TwoLetterISOLanguageName, StringComparison.OrdinalIgnoreCase);
        }

        #region Event
        private void SelectLanguage_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = NAMING.ICON;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            try
            {
                lstLanguages.Items.Clear();
                foreach (string sLanguage in LANGUAGES)
                {
                    CultureInfo culture = new CultureInfo(sLanguage);
                    lstLanguages.Items.Add(culture);

                    // The language in use is preselected.
                    if (IsCurrentLanguage(culture))
                    {
                        lstLanguages.SelectedItem = culture;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each language is shown in its own tongue ("English", "Deutsch"), so it can be found
        /// whatever language is set now.
        /// </summary>
        private void lstLanguages_Format(object sender, ListControlConvertEventArgs e)
        {
            CultureInfo culture = e.ListItem as CultureInfo;
            if (culture != null)
            {
                e.Value = culture.NativeName;
            }
        }

        private void lstLanguages_DoubleClick(object sender, EventArgs e)
        {
            if (lstLanguages.SelectedItem != null)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Also saves the window restore state, which the designer binds to Settings.
        /// </summary>
        private void SelectLanguage_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
