namespace TalroRen
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Columns;

    partial class DeleteSettings
    {
        #region Felder

        string _sDirectory;
        string _sFilename;
        List<SelectedSettingsFile> _sFiles;

        #endregion

        #region Properties

        public string Directory
        {
            get { return _sDirectory; }
            set { _sDirectory = value; }
        }

        public string Filename
        {
            get { return _sFilename; }
            set { _sFilename = value; }
        }

        #endregion

        private class SelectedSettingsFile
        {
            private string _sDirectory;

            public string sDirectory
            {
                get { return _sDirectory; }
                set { _sDirectory = value; }
            }

            private string _sName;

            public string sName
            {
                get { return _sName; }
                set { _sName = value; }
            }
        }

        #region Konstruktor

        public DeleteSettings()
        {
            try
            {
                InitializeComponent();

                _sFiles = new List<SelectedSettingsFile>();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion

        #region Funktionen

        void InitializeGrid()
        {
            try
            {
                SelectedSettingsFile sFile = new SelectedSettingsFile();

                System.IO.DirectoryInfo xDir = new System.IO.DirectoryInfo(_sDirectory);

                if (!xDir.Exists)
                {
                    xDir.Create();
                }

                System.IO.FileInfo[] xFiles = xDir.GetFiles();

                foreach (System.IO.FileInfo xFile in xFiles)
                {
                    try
                    {
                    using (System.IO.FileStream fs = new System.IO.FileStream(xFile.FullName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                    {
                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter xSerializer = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        xSerializer.Binder = new LoadSetting.SettingsFileBinder();

                        // A settings file begins with the version object SaveSettings writes before the header.
                        xSerializer.Deserialize(fs);
                        Charting.SerializeHeaderInfo[] xLoadedHeader = xSerializer.Deserialize(fs) as Charting.SerializeHeaderInfo[];

                        fs.Close();

                        if (xLoadedHeader != null)
                        {
                            Charting.SerializeHeaderInfo[] xSelectedHeader = DB.DbHandler.Instance.GetSerializeHeader();

                            if (xLoadedHeader.Length != xSelectedHeader.Length)
                                continue;

                            bool bMatch = true;

                            for (int ii = 0; ii < xLoadedHeader.Length; ii++)
                            {
                                if (xLoadedHeader[ii].i32DeviceID != xSelectedHeader[ii].i32DeviceID ||
                                    xLoadedHeader[ii].i32ValueID != xSelectedHeader[ii].i32ValueID ||
                                    xLoadedHeader[ii].u8Channel != xSelectedHeader[ii].u8Channel ||
                                    xLoadedHeader[ii].u8NrDisplay != xSelectedHeader[ii].u8NrDisplay ||
                                    xLoadedHeader[ii].u8SensSubtyp != xSelectedHeader[ii].u8SensSubtyp ||
                                    xLoadedHeader[ii].u8Senstyp != xSelectedHeader[ii].u8Senstyp ||
                                    xLoadedHeader[ii].u8Typ != xSelectedHeader[ii].u8Typ ||
                                    xLoadedHeader[ii].u8Unit != xSelectedHeader[ii].u8Unit)
                                {
                                    bMatch = false;
                                    break;
                                }
                            }

                            if (bMatch)
                            _sFiles.Add(new SelectedSettingsFile()
                            {
                                sName = xFile.Name,
                                sDirectory = xFile.DirectoryName
                            });
                        }
                    }
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }

                gridControlFiles.DataSource = _sFiles;

                gridViewFiles.Columns["sDirectory"].Visible = false;
                gridViewFiles.Columns["sName"].Caption = Properties.Resources.Filename;

                gridViewFiles.OptionsDetail.EnableMasterViewMode = false;

                gridViewFiles.BestFitColumns();

            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region EventHandling

        private void gridControlFiles_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                DeleteFile();

                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void LoadSetting_Load(object sender, EventArgs e)
        {
            try
            {
                base.Icon =  NAMING.ICON;

                InitializeGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteFile();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        void DeleteFile()
        {
            try
            {
                string sData = string.Format(Properties.Resources.DeleteFile, ((SelectedSettingsFile)gridViewFiles.GetRow(gridViewFiles.FocusedRowHandle)).sName);

                if (sData != string.Empty && DialogResult.Yes == MessageBox.Show(sData, Properties.Resources.Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    _sFilename = System.IO.Path.Combine(((SelectedSettingsFile)gridViewFiles.GetRow(gridViewFiles.FocusedRowHandle)).sDirectory,
                        ((SelectedSettingsFile)gridViewFiles.GetRow(gridViewFiles.FocusedRowHandle)).sName);

                    System.IO.File.Delete(_sFilename);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void DeleteSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion
    }
}
