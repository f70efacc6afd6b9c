/*
 * Dialog for editing a parameter's name, short name and unit. Callers assign sName, sShortName and
 * sUnit before showing it, but those setters only store into private fields, which SelectUnit_Load
 * later copies into the controls. The getters read the controls instead, so reading them after the
 * dialog closes returns the user's edits.
 */
using BasicDll.Model;
using Modbus;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TalroRen
{
    public partial class SetParam : RestorableForm
    {
        private string _sName;
        private string _sUnit;
        private string _sShortName;

        public SetParam()
        {
            InitializeComponent();
        }

        public string sName
        {
            get { return txtName.Text; }
            set { _sName = value; }
        }

        public byte u8Unit
        {
            // The selected item's Key is the enum member; Convert.ToByte yields its numeric value
            // and throws OverflowException above 255.
            get { return Convert.ToByte(((KeyValuePair<E_UNIT_IDX, string>)cbUnit.SelectedItem).Key); }
        }

        public string sUnit
        {
            get { return ((KeyValuePair<E_UNIT_IDX, string>)cbUnit.SelectedItem).Value; }
            set { _sUnit = value; }
        }

        public string sShortName
        {
            get { return txtShortName.Text; }
            set { _sShortName = value; }
        }

        private void SelectUnit_Load(object sender, EventArgs e)
        {
            try
            {
                Icon = NAMING.ICON;

                // Set Name
                txtName.Text = _sName;

                // Set Sub Name
                txtShortName.Text = _sShortName;

                // Set Unit
                Dictionary<E_UNIT_IDX, string> dUnits = new Dictionary<E_UNIT_IDX, string>();
                foreach (E_UNIT_IDX eu in Enum.GetValues(typeof(E_UNIT_IDX)))
                {
                    dUnits.Add(eu, eu.ToDescription());
                }
                // A data-bound ComboBox cannot be sorted, so the designer's Sorted flag is cleared
                // before DataSource is set; items then follow enum declaration order.
                cbUnit.Sorted = false;
                cbUnit.DataSource = new BindingSource(dUnits, null);
                cbUnit.DisplayMember = "Value";
                cbUnit.ValueMember = "Key";

                // Normalizing first lets older stored unit spellings match the current
                // descriptions in the loop below.
                ConvertDeprecatedDescriptions();

                foreach (KeyValuePair<E_UNIT_IDX, string> data in dUnits)
                {
                    // Exact comparison; with no match the combo keeps the binding's default
                    // selection.
                    if (data.Value == _sUnit)
                    {
                        cbUnit.SelectedItem = data;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure here, such as a null _sUnit reaching Trim, is shown and the form still
                // opens.
                MessageBox.Show(ex.ToString(), TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Branches run in order and only the first match is applied, so "?V" is tested before bare
        /// "?"; e.g. "m3/h" becomes "m³/h".
        /// </summary>
        private void ConvertDeprecatedDescriptions()
        {
            _sUnit = _sUnit.Trim();

            if (_sUnit.Contains("m3"))
            {
                _sUnit = _sUnit.Replace("m3", "m³");
            }
            else if (_sUnit.Contains("m?"))
            {
                _sUnit = _sUnit.Replace("m?", "m³");
            }
            else if (_sUnit.Contains("?C"))
            {
                _sUnit = _sUnit.Replace("?C", "°C");
            }
            else if (_sUnit.Contains("?F"))
            {
                _sUnit = _sUnit.Replace("?F", "°F");
            }
            else if (_sUnit.Contains("atm °"))
            {
                _sUnit = _sUnit.Replace("atm °", "atm º");
            }
            else if (_sUnit.Contains("?V"))
            {
                _sUnit = _sUnit.Replace("?V", "µV");
            }
            else if (_sUnit.Contains("?"))
            {
                _sUnit = _sUnit.Replace("?", "Ω");
            }
        }
    }
}
