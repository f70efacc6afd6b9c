/*
 * Dialog that edits the cover parameters (customer, service company, three project names,
 * annotations and two logo image paths) kept in the database through DbHandler.Instance. On load,
 * each parameter is read with GetCaaCoverParam; the marker "<<default>>" makes a field fall back
 * to the matching user setting. OK writes every field back with UpdateCaaCoverParam and copies the
 * service company values into the user settings. Closing the form saves the settings, which also
 * holds the window state bound to CoverSettingsRestoreState in the designer. The public properties
 * let a caller read the edited text after the dialog closes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using DB;
using BasicDll.Model;


namespace TalroRen
{
    public partial class ImportDS300 : RestorableForm
    {

        #region Properties

        /// <summary>
        /// Each property returns the live Text of its text box, with no trimming or validation, so
        /// reading it after the dialog is disposed depends on the control still holding its text.
        /// </summary>
        public string sServiceCompanyName
        {
            get { return txtServiceCompanyName.Text; }
        }
        public string sServiceCompanyAddress
        {
            get { return txtServiceCompanyAddress.Text; }
        }
        public string sServiceCompanyPlz
        {
            get { return txtServiceCompanyPlz.Text; }
        }
        public string sServiceCompanyCity
        {
            get { return txtServiceCompanyCity.Text; }
        }
        public string sServiceCompanyPhone
        {
            get { return txtServiceCompanyPhone.Text; }
        }
        public string sServiceCompanyFax
        {
            get { return txtServiceCompanyFaxNumber.Text; }
        }
        public string sServiceCompanyEmail
        {
            get { return txtServiceCompanyEmailAddress.Text; }
        }
        public string sProjectName1
        {
            get { return txtProjectName1.Text; }
        }
        public string sProjectName2
        {
            get { return txtProjectName2.Text; }
        }
        public string sProjectName3
        {
            get { return txtProjectName3.Text; }
        }  public string sCustomerName
        {
            get { return txtCustomerName.Text; }
        }
        public string sCustomerContactPerson
        {
            get { return txtCustomerContactPerson.Text; }
        }
        public string sCustomerAddress
        {
            get { return txtCustomerAddress.Text; }
        }
        public string sCustomerPlz
        {
            get { return txtCustomerPlz.Text; }
        }
        public string sCustomerCity
        {
            get { return txtCustomerCity.Text; }
        }
        public string sCustomerPhone
        {
            get { return txtCustomerPhoneNumber.Text; }
        }
        public string sCustomerFax
        {
            get { return txtCustomerFaxNumber.Text; }
        }
        public string sCustomerEmail
        {
            get { return txtCustomerEmailAddress.Text; }
        }
        public string sAnnotations
        {
            get { return txtAnnotations.Text; }
        }
        /// <summary>
        /// The path may be empty, and it is not checked here. btnOK_Click only ensures that an
        /// existing file or an empty string reaches the database, and it clears the box when the
        /// file is missing.
        /// </summary>
        public string sPathCustomerLogo
        {
            get { return txtCustomerLogo.Text; }
        }
        public string sPathCompanyLogo
        {
            get { return txtCompanyLogo.Text; }
        }
        #endregion

        #region Konstruktur
        /// <summary>
        /// The catch only rethrows, so any failure in InitializeComponent reaches the caller
        /// unchanged.
        /// </summary>
        public ImportDS300()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Member
        /// <summary>
        /// Used as a GetThumbnailImageAbort delegate in CoverSettings_Load. Returning false tells
        /// GDI+ never to abort thumbnail creation.
        /// </summary>
        public bool ThumpnailCallback()
        {
            return false;
        }

        /// <summary>
        /// Scales one destination side to keep the source aspect ratio. The longer source side
        /// decides which of the two ref values is treated as fixed and which is overwritten.
        /// </summary>
        private void CalcWidthHeight(int i32SrcWidth, int i32SrcHeight, ref int i32DstWidth, ref int i32DstHeigth)
        {
            float f32Factor;

            // The cast to float keeps the fraction. For 800x400, integer division would still give
            // 2, but for 300x600 it would give 0 instead of 0.5.
            f32Factor = (float)i32SrcWidth / (float)i32SrcHeight;

            // Example for a landscape source: 800x400 gives a factor of 2, so a width of 200
            // yields a height of 200 / 2 = 100. A zero source height makes the factor infinite,
            // and the height then becomes 0.
            if (i32SrcWidth > i32SrcHeight)
            {
                i32DstHeigth = (int)(i32DstWidth / f32Factor);
            }
            else
            {
                // Example for a portrait or square source: 300x600 gives a factor of 0.5, so a
                // height of 100 yields a width of 50. A square source leaves the width equal to
                // the height. Truncation by the int cast rounds down.
                i32DstWidth = (int)(f32Factor * i32DstHeigth);
            }
        }

        #endregion

        #region Ereignis"behandler"

        private void btnCustomerLogo_Click(object sender, EventArgs e)
        {
            try
            {
                // The filter shows only the listed image extensions. CheckFileExists makes the
                // dialog reject names typed by hand that do not exist, so FileName points to an
                // existing file when OK is returned.
                OpenFileDialog objOpenFileDlg = new OpenFileDialog();
                objOpenFileDlg.Title = Properties.Resources.SelectImage;
                objOpenFileDlg.Filter = Properties.Resources.Image + "|*.bmp;*.jpg;*.jpeg;*.gif;*.png";
                objOpenFileDlg.CheckFileExists = true;

                if (objOpenFileDlg.ShowDialog() == DialogResult.OK)
                {
                    // The text box is set before the Bitmap is built. If the file cannot be
                    // decoded, the catch reports the error, but the path stays in the box and is
                    // later accepted by btnOK_Click because the file exists.
                    txtCustomerLogo.Text = objOpenFileDlg.FileName;
                    pictureBoxCustomer.ImageLocation = txtCustomerLogo.Text; 
                    pictureBoxCustomer.Image = new Bitmap(txtCustomerLogo.Text);
                }
            }
            catch (Exception ex) { System.Windows.Forms.MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void btnSelectCompanyLogo_Click(object sender, EventArgs e)
        {
            try
            {
                // Same steps as btnCustomerLogo_Click, but for the service company logo box and
                // picture.
                OpenFileDialog objOpenFileDlg = new OpenFileDialog();
                objOpenFileDlg.Title = Properties.Resources.SelectImage;
                objOpenFileDlg.Filter = Properties.Resources.Image + "|*.bmp;*.jpg;*.jpeg;*.gif;*.png";
                objOpenFileDlg.CheckFileExists = true;

                if (objOpenFileDlg.ShowDialog() == DialogResult.OK)
                {
                    txtCompanyLogo.Text = objOpenFileDlg.FileName;
                    pictureBoxCompany.ImageLocation = txtCompanyLogo.Text;
                    pictureBoxCompany.Image = new Bitmap(txtCompanyLogo.Text);
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        /// <summary>
        /// Runs for every close, whether OK, Cancel or the window button. It persists any settings
        /// assigned before closing, including those set by btnOK_Click before an exception, and the
        /// window state pushed through the OnPropertyChanged binding.
        /// </summary>
        private void CoverSettings_FormClosed(object sender, FormClosedEventArgs e)
        {
            try { Properties.Settings.Default.Save(); }
            catch (Exception ex) { MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Each database value equal to "&lt;&lt;default&gt;&gt;" is replaced by the matching user
        /// setting. All fields share one try block, so an exception stops loading, and OK is then
        /// disabled so the designer values of the later fields are not stored.
        /// </summary>
        private void CoverSettings_Load(object sender, EventArgs e)
        {
            try
            {
                // NAMING.ICON is read inside the try, so a failure here already stops all
                // parameter loading and disables OK.
                this.Icon = NAMING.ICON;
                // The delegate is created but not passed to any call in this method.
                Image.GetThumbnailImageAbort callBack = new Image.GetThumbnailImageAbort(ThumpnailCallback);
                string dbc;
                // Both logo paths go through File.Exists after default resolution. A missing file,
                // or a null or empty value, leaves the box and picture at their designer state,
                // with no message.
                dbc = DbHandler.Instance.GetCaaCoverParam("CAA_SRV_LOGO");
                if (string.Equals(dbc, "<<default>>")) dbc = Properties.Settings.Default.sCoverCompanyLogo;
                if (File.Exists(dbc) == true)
                {
                    txtCompanyLogo.Text = dbc;
                    pictureBoxCompany.ImageLocation = txtCompanyLogo.Text;
                    // This inner try swallows decode errors so that a corrupt image does not reach
                    // the outer catch and stop the remaining fields from loading. The path text is
                    // still kept.
                    try { pictureBoxCompany.Image = new Bitmap(txtCompanyLogo.Text); }
                    catch (Exception) { }
                }
                dbc = DbHandler.Instance.GetCaaCoverParam("CAA_CST_LOGO");
                if (string.Equals(dbc, "<<default>>")) dbc = Properties.Settings.Default.sCoverCustomerLogoPath;
                if (File.Exists(dbc) == true)
                {
                    txtCustomerLogo.Text = dbc;
                    pictureBoxCustomer.ImageLocation = txtCustomerLogo.Text;
                    try { pictureBoxCustomer.Image = new Bitmap(txtCustomerLogo.Text); }
                    catch (Exception) { }
                }
                // Unlike the logos, text values are copied as they are. An empty database value
                // empties the field instead of falling back to the setting, and only the exact,
                // case-sensitive marker selects the default.
                dbc = DbHandler.Instance.GetCaaCoverParam("CAA_CST_CONTACT_ADR");
                if (string.Equals(dbc, "<<default>>"))
                    txtCustomerAddress.Text = Properties.Settings.Default.sCoverCustomerAddress;
                else
                    txtCustomerAddress.Text = dbc;
                dbc = DbHandler.Instance.GetCaaCoverParam("CAA_CST_CONTACT_CITY");
                if (string.Equals(dbc, "<<default>>"))
                    txtCustomerCity.Text = Properties.Settings.Default.sCoverCustomerCity;
                else
                    txtCustomerCity.Text = dbc;
                dbc = DbHandler.Instance.GetCaaCoverParam("CAA_CST_CONTACT_PLZ");
                if (string.Equals(dbc, "<<default>>"))
                    txtCustomerPlz.Text = Properties.Settings.Default.sCoverCustomerZipCode;
                else
                    txtCustomerPlz.Text = dbc;
                dbc = DbHandler.Instance.GetCaaCoverParam("CAA_CST_CONTACT_PERSON");
                if (string.Equals(dbc, "<<default>>"))
                    txtCustomerContactPerson.Text = Properties.Settings.Default.sCoverCustomerContactPerson;
                else
                    txtCustomerContactPerson.Text = dbc;
                dbc = DbHandler.Instance.GetCaaCoverParam("CAA_CST_CONTACT_MAIL");
                if (string.Equals(dbc, "<<default>>"))
                    txtCustomerEmailAddress.Text = Properties.Settings.Default.sCoverCustomerEmail;
                else
                    txtCustomerEmailAddress.Text = dbc;
                dbc = DbHandler.Instance.GetCaaCoverParam("CAA_CST_CONTACT_FAX");
                if (string.Equals(dbc, "<<default>>"))
                    txtCustomerFaxNumber.Text = Properties.Settings.Default.sCoverCustomerFax;
                else
                    txtCustomerFaxNumber.Text = dbc;
                dbc = DbHandler.Instance.GetCaaCoverParam("CAA_CST_NAME");
                if (string.Equals(dbc, "<<default>>"))
                    txtCustomerName.Text = Properties.Settings.Default.sCoverCustomerName;
                else
                    txtCustomerName.Text = dbc;
                dbc = DbHandler.Instance.GetCaaCoverParam("CAA_CST_CONTACT_PHONE");
                if (string.Equals(dbc, "<<default>>"))
                    txtCustomerPhoneNumber.Text = Properties.Settings.Default.sCoverCustomerPhone;
                else
                    txtCustomerPhoneNumber.Text = dbc;
                // The annotations box accepts Return and Tab, so the stored value can span several
                // lines.
                dbc = DbHandler.Instance.GetCaaCoverParam("CAA_ANNO");
                if (string.Equals(dbc, "<<default>>"))
                    txtAnnotations.Text = Properties.Settings.Default.sCoverAnnotations;
                else
                    txtAnnotations.Text = dbc;
                // Project names have their own fallback settings, even though btnOK_Click writes
                // them only to the database.
                dbc = DbHandler.Instance.GetCaaCoverParam("CAA_PRJ_NAME");
                if (string.Equals(dbc, "<<default>>"))
                    txtProjectName1.Text = Properties.Settings.Default.sCoverProjectNameFirst;
                else
                    txtProjectName1.Text = dbc;
                dbc = DbHandler.Instance.GetCaaCoverParam("CAA_PRJ_NAME2");
                if (string.Equals(dbc, "<<default>>"))
                    txtProjectName2.Text = Properties.Settings.Default.sCoverProjectNameSecond;
                else
                    txtProjectName2.Text = dbc;
                dbc = DbHandler.Instance.GetCaaCoverParam("CAA_PRJ_NAME3");
                if (string.Equals(dbc, "<<default>>"))
                    txtProjectName3.Text = Properties.Settings.Default.sCoverProjectNameThird;
                else
                    txtProjectName3.Text = dbc;
                // The service company fields load last. A database failure in any earlier
                // parameter leaves them at their designer values, and OK is then disabled.
                dbc = DbHandler.Instance.GetCaaCoverParam("CAA_SRV_CONTACT_PLZ");
                if (string.Equals(dbc, "<<default>>"))
                    txtServiceCompanyPlz.Text = Properties.Settings.Default.sCoverServiceCompanyZipCode;
                else
                    txtServiceCompanyPlz.Text = dbc;
                dbc = DbHandler.Instance.GetCaaCoverParam("CAA_SRV_NAME");
                if (string.Equals(dbc, "<<default>>"))
                    txtServiceCompanyName.Text = Properties.Settings.Default.sCoverServiceCompanyName;
                else
                    txtServiceCompanyName.Text = dbc;
                dbc = DbHandler.Instance.GetCaaCoverParam("CAA_SRV_CONTACT_ADR");
                if (string.Equals(dbc, "<<default>>"))
                    txtServiceCompanyAddress.Text = Properties.Settings.Default.sCoverServiceCompanyAddress;
                else
                    txtServiceCompanyAddress.Text = dbc;
                dbc = DbHandler.Instance.GetCaaCoverParam("CAA_SRV_CONTACT_CITY");
                if (string.Equals(dbc, "<<default>>"))
                    txtServiceCompanyCity.Text = Properties.Settings.Default.sCoverServiceCompanyCity;
                else
                    txtServiceCompanyCity.Text = dbc;
                dbc = DbHandler.Instance.GetCaaCoverParam("CAA_SRV_CONTACT_MAIL");
                if (string.Equals(dbc, "<<default>>"))
                    txtServiceCompanyEmailAddress.Text = Properties.Settings.Default.sCoverServiceCompanyEmail;
                else
                    txtServiceCompanyEmailAddress.Text = dbc;
                dbc = DbHandler.Instance.GetCaaCoverParam("CAA_SRV_CONTACT_FAX");
                if (string.Equals(dbc, "<<default>>"))
                    txtServiceCompanyFaxNumber.Text = Properties.Settings.Default.sCoverServiceCompanyFax;
                else
                    txtServiceCompanyFaxNumber.Text = dbc;
                dbc = DbHandler.Instance.GetCaaCoverParam("CAA_SRV_CONTACT_PHONE");
                if (string.Equals(dbc, "<<default>>"))
                    txtServiceCompanyPhone.Text = Properties.Settings.Default.sCoverServiceCompanyPhone;
                else
                    txtServiceCompanyPhone.Text = dbc;
            }
            catch (Exception ex) { btnOK.Enabled = false; System.Windows.Forms.MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// btnOK has DialogResult.OK, and this handler never resets the form's DialogResult, so the
        /// dialog closes after the handler even when the catch has shown an error. Writes made
        /// before the error stay in the database.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // A non-empty path to a missing file is reported and cleared. An empty path passes
                // both checks unchanged, since File.Exists("") is false but the string is empty.
                // The logo value written afterwards is therefore an existing path or an empty
                // string.
                if(!File.Exists(txtCompanyLogo.Text))
                    if(!String.IsNullOrEmpty(txtCompanyLogo.Text))
                    {
                        MessageBox.Show(Properties.Resources.ImageNotExists + ": " + txtCompanyLogo.Text, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtCompanyLogo.Text = String.Empty;
                    }
                // The setting is assigned here and again before CAA_SRV_LOGO is written. Both
                // assignments use the same text, because nothing in between changes
                // txtCompanyLogo.
                Properties.Settings.Default.sCoverCompanyLogo = txtCompanyLogo.Text;

                // Same check as for the company logo. The result goes only to the database, and
                // the sCoverCustomerLogoPath setting read in CoverSettings_Load is not assigned in
                // this method.
                if (!File.Exists(txtCustomerLogo.Text))
                    if (!String.IsNullOrEmpty(txtCustomerLogo.Text))
                    {
                        MessageBox.Show(Properties.Resources.ImageNotExists + ": " + txtCustomerLogo.Text, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtCustomerLogo.Text = String.Empty;
                    }
                // The customer fields and the annotations go only to the database. Their user
                // settings are read in CoverSettings_Load as fallbacks, but they are not written
                // here.
                DbHandler.Instance.UpdateCaaCoverParam("CAA_CST_LOGO", txtCustomerLogo.Text);
                DbHandler.Instance.UpdateCaaCoverParam("CAA_CST_CONTACT_ADR", txtCustomerAddress.Text);
                DbHandler.Instance.UpdateCaaCoverParam("CAA_CST_CONTACT_CITY", txtCustomerCity.Text);
                DbHandler.Instance.UpdateCaaCoverParam("CAA_CST_CONTACT_PLZ", txtCustomerPlz.Text);
                DbHandler.Instance.UpdateCaaCoverParam("CAA_CST_CONTACT_PERSON", txtCustomerContactPerson.Text);
                DbHandler.Instance.UpdateCaaCoverParam("CAA_CST_CONTACT_MAIL", txtCustomerEmailAddress.Text);
                DbHandler.Instance.UpdateCaaCoverParam("CAA_CST_CONTACT_FAX", txtCustomerFaxNumber.Text);
                DbHandler.Instance.UpdateCaaCoverParam("CAA_CST_NAME", txtCustomerName.Text);
                DbHandler.Instance.UpdateCaaCoverParam("CAA_CST_CONTACT_PHONE", txtCustomerPhoneNumber.Text);
                DbHandler.Instance.UpdateCaaCoverParam("CAA_ANNO", txtAnnotations.Text);
                Properties.Settings.Default.sCoverCompanyLogo = txtCompanyLogo.Text;

                DbHandler.Instance.UpdateCaaCoverParam("CAA_SRV_LOGO", txtCompanyLogo.Text);
                // Each service company value is stored twice: in the user setting first, then in
                // the database. If the update throws, the settings assigned so far are still saved
                // by CoverSettings_FormClosed.
                Properties.Settings.Default.sCoverServiceCompanyZipCode = txtServiceCompanyPlz.Text;

                DbHandler.Instance.UpdateCaaCoverParam("CAA_SRV_CONTACT_PLZ", txtServiceCompanyPlz.Text);
                Properties.Settings.Default.sCoverServiceCompanyName = txtServiceCompanyName.Text;

                DbHandler.Instance.UpdateCaaCoverParam("CAA_SRV_NAME", txtServiceCompanyName.Text);
                Properties.Settings.Default.sCoverServiceCompanyAddress = txtServiceCompanyAddress.Text;

                DbHandler.Instance.UpdateCaaCoverParam("CAA_SRV_CONTACT_ADR", txtServiceCompanyAddress.Text);
                Properties.Settings.Default.sCoverServiceCompanyCity = txtServiceCompanyCity.Text;

                DbHandler.Instance.UpdateCaaCoverParam("CAA_SRV_CONTACT_CITY", txtServiceCompanyCity.Text);
                Properties.Settings.Default.sCoverServiceCompanyEmail = txtServiceCompanyEmailAddress.Text;

                DbHandler.Instance.UpdateCaaCoverParam("CAA_SRV_CONTACT_MAIL", txtServiceCompanyEmailAddress.Text);
                Properties.Settings.Default.sCoverServiceCompanyFax = txtServiceCompanyFaxNumber.Text;

                DbHandler.Instance.UpdateCaaCoverParam("CAA_SRV_CONTACT_FAX", txtServiceCompanyFaxNumber.Text);
                Properties.Settings.Default.sCoverServiceCompanyPhone = txtServiceCompanyPhone.Text;

                DbHandler.Instance.UpdateCaaCoverParam("CAA_SRV_CONTACT_PHONE", txtServiceCompanyPhone.Text);
                // The project names are written only to the database. The sCoverProjectName
                // settings used as fallbacks in CoverSettings_Load are not updated here.
                DbHandler.Instance.UpdateCaaCoverParam("CAA_PRJ_NAME", txtProjectName1.Text);
                DbHandler.Instance.UpdateCaaCoverParam("CAA_PRJ_NAME2", txtProjectName2.Text);
                DbHandler.Instance.UpdateCaaCoverParam("CAA_PRJ_NAME3", txtProjectName3.Text);
                // Saves the settings assigned above before the form closes.
                // CoverSettings_FormClosed saves them again, which also covers a failure at an
                // earlier step.
                Properties.Settings.Default.Save(); // Alle restlichen "zu speichernden" Werte abspeichern)
            }
            catch (Exception ex) { System.Windows.Forms.MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        #endregion
    }
}
