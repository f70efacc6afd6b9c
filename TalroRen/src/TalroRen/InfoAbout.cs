using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using BasicDll.Model;

namespace TalroRen
{
    /// <summary>
    /// About box: product, program version and manufacturer as NAMING reads them from
    /// XML\settings.xml, with the manufacturer's image from the Logo folder.
    /// </summary>
    public partial class InfoAbout : RestorableForm
    {
        public InfoAbout()
        {
            InitializeComponent();
        }

        #region Event
        private void InfoAbout_Load(object sender, EventArgs e)
        {
            try
            {
                // The version is that of the program assembly, as in the title of Main.
                Version aProgramVersion = Assembly.GetExecutingAssembly().GetName().Version;
                lblVersion.Text = lblVersion.Text + " " + aProgramVersion.ToString();

                // NAMING throws TypeInitializationException on first use when the logo icon is
                // missing; the catch then shows it and the dialog opens with the version only.
                this.Icon = NAMING.ICON;
                this.Text = this.Text + " " + NAMING.PRODUCT;

                lblProduct.Text = NAMING.PRODUCT;
                lblManufacturer.Text = NAMING.MANUFACTURER;
                lblAddress.Text = NAMING.MANUFACTURER_ADR;
                lblUrl.Text = NAMING.MANUFACTURER_URL;

                if (File.Exists(NAMING.IMAGE))
                {
                    // Read through a stream and copied, so the file is not kept locked while the
                    // dialog is open.
                    using (FileStream stream = File.OpenRead(NAMING.IMAGE))
                    using (Image image = Image.FromStream(stream))
                    {
                        picLogo.Image = new Bitmap(image);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Also saves the window restore state, which the designer binds to Settings.
        /// </summary>
        private void InfoAbout_FormClosed(object sender, FormClosedEventArgs e)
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
