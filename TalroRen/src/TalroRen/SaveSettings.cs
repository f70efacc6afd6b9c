/*
 * Asks for a settings file name in a dialog. When it closes with OK, the name gets the .csset
 * extension, and if that file already exists in the settings folder under DEF.SETTINGS_DATA the
 * user must confirm overwriting. Answering No cancels the close and keeps the dialog open. Callers
 * read FileName after an OK result.
 */
using BasicDll.Model;
using TalroRen.Properties;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace TalroRen
{
    public class SaveSettings : RestorableForm
    {
        private string _sFilename;
        private IContainer components;
        private Label lblFilename;
        private TextBox txtFilename;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// Name with extension but no folder; null until an OK close has been attempted.
        /// </summary>
        public string FileName
        {
            get { return _sFilename; }
        }

        public SaveSettings()
        {
            this.InitializeComponent();
        }

        private void SaveSettings_Load(object sender, EventArgs e)
        {
            this.Icon = NAMING.ICON;
        }

        private void SaveSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                // check if file already exists
                _sFilename = txtFilename.Text + ".csset";
                // Only this existence check uses the folder; FileName carries just the bare name.
                string sFile = Path.Combine(DEF.SETTINGS_DATA, "settings", _sFilename);

                if (File.Exists(sFile))
                {
                    if (DialogResult.No == MessageBox.Show(Resources.FileAlwaysExistsOverwrite, Resources.Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        private void SaveSettings_FormClosed(object sender, FormClosedEventArgs e)
        {
            Settings.Default.Save();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaveSettings));
            this.lblFilename = new System.Windows.Forms.Label();
            this.txtFilename = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblFilename
            // 
            resources.ApplyResources(this.lblFilename, "lblFilename");
            this.lblFilename.Name = "lblFilename";
            // 
            // txtFilename
            // 
            resources.ApplyResources(this.txtFilename, "txtFilename");
            this.txtFilename.Name = "txtFilename";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // SaveSettings
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtFilename);
            this.Controls.Add(this.lblFilename);
            this.DataBindings.Add(new System.Windows.Forms.Binding("WindowRestoreState", global::TalroRen.Properties.Settings.Default, "SaveSettingsRestoreState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SaveSettings";
            this.WindowRestoreState = global::TalroRen.Properties.Settings.Default.SaveSettingsRestoreState;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SaveSettings_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SaveSettings_FormClosed);
            this.Load += new System.EventHandler(this.SaveSettings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
