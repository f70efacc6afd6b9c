/*
 * Adds a compressor entry to the XML file at DEF.CDB_PISTON, or rewrites the value attributes of
 * an existing entry, through a dialog whose controls mirror the stored fields. Load first fills in
 * defaults and binds the flow-unit list. It then sets _xIsUpdate and lets UpdateControls copy the
 * entry whose Index matches _i32ComprID into the controls. While the dialog is open, the
 * ValueChanged handlers call ParametersChanged, which derives full-load power from current or
 * current from power, as the radios and _eValueTyp choose. Accept runs AddCompressor or
 * EditCompressor according to _eComprOp; each edits an in-memory XmlDocument, saves it to
 * DEF.CDB_PISTON_BACK and copies that file over the original. _xDataValid carries the Accept
 * result to FormClosing, which keeps the dialog open after an Accept that saved nothing.
 */
using TalroRen.Properties;

using Modbus;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace TalroRen.Compressor
{
    /// <summary>
    /// Dialog that adds a compressor entry to DEF.CDB_PISTON or edits the one whose Index equals
    /// i32ComprID. Full-load current and power are linked through supply voltage and cos phi: one
    /// is entered and the other is derived.
    /// </summary>
    public class ComprDBAddCompr2 : BasicDll.Model.RestorableForm
    {
        /// <summary>
        /// Category that IsFlowUnit writes through its ref parameter; each of the five flow units
        /// sets it to Flow.
        /// </summary>
        private enum E_UNIT_FLOW_VALUES
        {
            Flow = 0,
            None,
        }

        #region MEMBERS

        /// <summary>
        /// Chosen at construction. Insert gives the add title and makes Accept append an entry,
        /// update makes Accept rewrite the entry matching _i32ComprID, and none makes Accept save
        /// nothing.
        /// </summary>
        private E_COMPRDB_OPERATION_TYPE _eComprOp;
        /// <summary>
        /// True while fields are filled from the file; ParametersChanged skips its work then.
        /// </summary>
        private bool _xIsUpdate;
        /// <summary>
        /// Compared as text with each Index attribute in UpdateControls and EditCompressor; it
        /// stays 0 unless the i32ComprID setter runs.
        /// </summary>
        private int _i32ComprID;
        /// <summary>
        /// Which full-load field is the input. It comes from the constructor and the radio handlers
        /// overwrite it. SetDefaultValues, CalcNumericUpdowns, UpdateControls and both writers read
        /// it to pick the field to fill, derive or store.
        /// </summary>
        private E_VALUE_TYP _eValueTyp;
        /// <summary>
        /// Result of the last Accept click. FormClosing blocks an OK close while it is false.
        /// </summary>
        private bool _xDataValid;
        #endregion MEMBERS

        #region PROPERTIES

        /// <summary>
        /// Index of the entry to load and overwrite. It must be set before the form loads, since
        /// Load reads that entry and EditCompressor writes back to it.
        /// </summary>
        public int i32ComprID { set { _i32ComprID = value; } }
        #endregion PROPERTIES

        #region CONSTRUCTION

        /// <summary>
        /// eValueTyp chooses whether current or power is entered. On edit, the stored InputInAmpere
        /// flag can change it during Load.
        /// </summary>
        public ComprDBAddCompr2(E_COMPRDB_OPERATION_TYPE eComprOp, E_VALUE_TYP eValueTyp)
        {
            // InitializeComponent sets both cos phi values and checks rbAType2 before it attaches
            // those controls' handlers, so those assignments call no handler.
            InitializeComponent();
            // Both are only stored here. Load reads them when the form is first shown, which
            // leaves time to set i32ComprID after construction.
            _eValueTyp = eValueTyp;
            _eComprOp = eComprOp;
        }
        #endregion CONSTRUCTION

        #region EVENT-HANDLING

        private void ComprDBAddCompr2_Load(object sender, EventArgs e)
        {
            this.Icon = NAMING.ICON;

            // Every operation other than insert gets the edit title.
            if (_eComprOp == E_COMPRDB_OPERATION_TYPE.insert)
            {
                this.Text = Resources.AddCompr + Resources.CompressorType2;
            } else
            {
                this.Text = Resources.EditCompr + Resources.CompressorType2;
            }

            // Defaults come first so that a field the stored entry lacks keeps a usable value,
            // because UpdateControls only overwrites the fields it finds by name.
            SetDefaultValues();
            // Must run before UpdateControls, which selects the stored delivery unit from the
            // items bound here.
            InitializeComboboxes();
            // Enables only the field whose radio SetDefaultValues checked; if UpdateControls later
            // changes the radios, the radio handlers adjust Enabled again.
            EnableControls();
            // _xIsUpdate keeps the ValueChanged handlers from recalculating while UpdateControls
            // fills the fields from the file. UpdateControls then derives the dependent field
            // once, at its end.
            _xIsUpdate = true;
            // Runs in insert mode too. Unless i32ComprID was set it is 0, and AddCompressor
            // numbers entries from 1, so none of those matches and the defaults stay.
            UpdateControls();
            // From here on, each change to current, power, supply voltage or full-load cos phi
            // recalculates the dependent field.
            _xIsUpdate = false;
        }

        /// <summary>
        /// Runs the operation chosen at construction. When CheckInput fails, the writer has already
        /// shown its message and returned false, so the dialog stays open for correction.
        /// </summary>
        private void btnAcceptType2_Click(object sender, EventArgs e)
        {
            // Reset on every click. With operation none it stays false, so Accept never closes the
            // form.
            _xDataValid = false;

            switch (_eComprOp)
            {
                case E_COMPRDB_OPERATION_TYPE.insert:
                    _xDataValid = AddCompressor();
                    break;
                case E_COMPRDB_OPERATION_TYPE.update:
                    _xDataValid = EditCompressor();
                    break;
                case E_COMPRDB_OPERATION_TYPE.none:
                default:
                    break;
            }
            // Setting DialogResult on a modal form starts the close, and FormClosing then finds
            // _xDataValid true and lets it through.
            if (_xDataValid)
                DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Appends one Compressor element built from the controls and writes the file back. It
        /// returns false only when CheckInput fails, which happens before any file is opened;
        /// errors from reading, parsing or writing are thrown to the caller.
        /// </summary>
        private bool AddCompressor()
        {
            if (!CheckInput())
            {
                return false;
            }

            XmlReader xXmlReader = XmlReader.Create(DEF.CDB_PISTON);
            XmlDocument xXmlDoc = new XmlDocument();
            // Load reads the whole document into memory, so every change below stays in memory
            // until Save writes it out.
            xXmlDoc.Load(xXmlReader);
            // Each child of this root is taken as one compressor entry, and the new entry is
            // appended as its last child.
            XmlElement xXmlRoot = xXmlDoc.DocumentElement;

            XmlNode xxnNew;
            XmlNode xxnHeaderinfo;
            XmlNode xxnIndex;
            XmlNode xxnTypeManufactor;
            XmlNode xxnTypeManufactorDescr;
            XmlNode xxnPressure;
            XmlNode xxnInput;
            XmlNode xxnParameter;
            XmlNode xxnSupply;
            XmlNode xxnDelivery;
            XmlNode xxnDeliveryUnit;
            XmlNode xxnLoadCurrent;
            XmlNode xxnLoadCosPhi;
            XmlNode xxnStopCosPhi;

            XmlAttribute pAtt;
            XmlComment pComm;

            // i32Count ends as the highest Index value in the file, or 0 when the root has no
            // entries, and the new index is that plus one. For example, indexes 1, 4 and 2 give 5,
            // and an empty file gives 1.
            int i32Count = 0;
            DataSet dsOutModules = new DataSet();
            dsOutModules.ReadXml(DEF.CDB_PISTON);

            //.....find highest number.....
            foreach (XmlElement xmlelAll in xXmlRoot.ChildNodes)
            {
                // A typed foreach casts each child to XmlElement, so a comment or text node among
                // the root's children or an entry's children throws InvalidCastException. The
                // comments written below sit one level deeper, inside the value elements, and
                // these loops never enumerate them.
                foreach (XmlElement xmlelA in xmlelAll.ChildNodes)
                {
                    // Only headerinfo is searched for Index, so an Index element elsewhere in an
                    // entry does not count toward the maximum.
                    if (xmlelA.Name == "headerinfo")
                    {
                        foreach (XmlElement xmlelB in xmlelA.ChildNodes)
                        {
                            if (xmlelB.Name == "Index")
                            {
                                foreach (XmlAttribute xmlAtt in xmlelB.Attributes)
                                {
                                    // Every attribute of Index is parsed, and Convert.ToInt32
                                    // throws FormatException on a non-numeric value.
                                    if (i32Count < Convert.ToInt32(xmlAtt.Value))
                                    {
                                        i32Count = Convert.ToInt32(xmlAtt.Value);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            i32Count++;


            //.....creating new Compressor.....
            xxnNew = xXmlDoc.CreateElement("Compressor");
            xxnNew.InnerText = "";
            xxnHeaderinfo = xXmlDoc.CreateElement("headerinfo");
            xxnHeaderinfo.InnerText = "";
            xxnIndex = xXmlDoc.CreateElement("Index");
            // Every value element gets one attribute named value plus a comment child. The readers
            // take Attributes[0], so value has to stay the first attribute of each element.
            pAtt = xXmlDoc.CreateAttribute("value");
            pAtt.InnerText = i32Count.ToString();
            xxnIndex.Attributes.Append(pAtt);
            pComm = xXmlDoc.CreateComment("");
            pComm.InnerText = "Index of Compressor\n\t\tTYPE=long MIN=1 MAX=999999";
            xxnIndex.AppendChild(pComm);
            xxnHeaderinfo.AppendChild(xxnIndex);

            // The text is stored as typed, with no trimming, and UpdateControls reads it back
            // unchanged.
            xxnTypeManufactor = xXmlDoc.CreateElement("Manufactor");
            pAtt = xXmlDoc.CreateAttribute("value");
            pAtt.InnerText = txtType2Manufact.Text;
            xxnTypeManufactor.Attributes.Append(pAtt);
            pComm = xXmlDoc.CreateComment("");
            pComm.InnerText = "Name of Manufactor\n\t\tTYPE=string";
            xxnTypeManufactor.AppendChild(pComm);
            xxnHeaderinfo.AppendChild(xxnTypeManufactor);

            xxnTypeManufactorDescr = xXmlDoc.CreateElement("ManufactorDescr");
            pAtt = xXmlDoc.CreateAttribute("value");
            pAtt.InnerText = txtType2ManufactDescr.Text;
            xxnTypeManufactorDescr.Attributes.Append(pAtt);
            pComm = xXmlDoc.CreateComment("");
            pComm.InnerText = "Compressorname of Manufactor\n\t\tTYPE=string";
            xxnTypeManufactorDescr.AppendChild(pComm);
            xxnHeaderinfo.AppendChild(xxnTypeManufactorDescr);

            xxnPressure = xXmlDoc.CreateElement("Pressure");
            pAtt = xXmlDoc.CreateAttribute("value");
            // XmlConvert writes culture-invariant text with a '.' separator. This matches
            // XmlConvert.ToDecimal in UpdateControls whatever the Windows number format is.
            pAtt.InnerText = XmlConvert.ToString(nudType2Press.Value);
            xxnPressure.Attributes.Append(pAtt);
            pComm = xXmlDoc.CreateComment("");
            pComm.InnerText = "Pressure of Compressor\n\t\tTYPE=double MIN=0.1 MAX=200.0 UNIT=bar";
            xxnPressure.AppendChild(pComm);
            xxnHeaderinfo.AppendChild(xxnPressure);

            // headerinfo is attached here, and InputInAmpere is added to it further down. The node
            // stays live inside xxnNew, so that later child is still saved within the entry.
            xxnNew.AppendChild(xxnHeaderinfo);

            xxnInput = xXmlDoc.CreateElement("InputInAmpere");
            pAtt = xXmlDoc.CreateAttribute("value");
            // Writes the integer of _eValueTyp. UpdateControls treats 1 as amps, so the round trip
            // needs E_VALUE_IN_A to be 1 and E_VALUE_IN_KW to be 0.
            pAtt.InnerText = string.Format("{0:0}", (int)_eValueTyp);
            xxnInput.Attributes.Append(pAtt);
            pComm = xXmlDoc.CreateComment("");
            pComm.InnerText = "'1' = Input of the compressor values in Ampere\n\t\t"
                + "'0' = Input of the compressor values in kW\n\t\t"
                + "TYPE=integer MIN=0 MAX=1";
            xxnInput.AppendChild(pComm);
            xxnHeaderinfo.AppendChild(xxnInput);
            // Appending headerinfo a second time moves the node already in xxnNew rather than
            // copying it. The entry still has one headerinfo, and it stays ahead of parameter,
            // which is appended later.
            xxnNew.AppendChild(xxnHeaderinfo);

            // The readers find each child of parameter by name, so the order of the children
            // inside it does not change what gets loaded.
            xxnParameter = xXmlDoc.CreateElement("parameter");
            xxnSupply = xXmlDoc.CreateElement("Supply");
            pAtt = xXmlDoc.CreateAttribute("value");
            // Supply comes from nudType2ComprPwr, the control that ParametersChanged passes to
            // CalcKw and CalcPwr as their second argument.
            pAtt.InnerText = XmlConvert.ToString(nudType2ComprPwr.Value);
            xxnSupply.Attributes.Append(pAtt);
            pComm = xXmlDoc.CreateComment("");
            pComm.InnerText = "Add power supply of Compressor\n\t\tTYPE=double MIN=0.1 MAX=2000.0 UNIT=volt";
            xxnSupply.AppendChild(pComm);
            xxnParameter.AppendChild(xxnSupply);

            xxnDelivery = xXmlDoc.CreateElement("Delivery");
            pAtt = xXmlDoc.CreateAttribute("value");
            // The number is stored as entered. Its unit goes to DeliveryUnit, and no conversion is
            // made between units.
            pAtt.InnerText = XmlConvert.ToString(nudType2ComprFlow.Value);
            xxnDelivery.Attributes.Append(pAtt);
            pComm = xXmlDoc.CreateComment("");
            pComm.InnerText = "Delivery at fullload mode\n\t\tTYPE=posDouble";
            xxnDelivery.AppendChild(pComm);
            xxnParameter.AppendChild(xxnDelivery);

            xxnDeliveryUnit = xXmlDoc.CreateElement("DeliveryUnit");
            pAtt = xXmlDoc.CreateAttribute("value");
            // Items come from the Dictionary bound in InitializeComboboxes, so each one is a
            // KeyValuePair, and with no selection the unboxing cast throws. The stored number is
            // the integer value of the E_UNIT_IDX key.
            KeyValuePair<E_UNIT_IDX, string> kvp = (KeyValuePair<E_UNIT_IDX, string>)cbType2DeliveryUnit.SelectedItem;
            pAtt.InnerText = Convert.ToInt32(kvp.Key).ToString();
            xxnDeliveryUnit.Attributes.Append(pAtt);
            pComm = xXmlDoc.CreateComment("");
            pComm.InnerText = "Unit of Delivery" +
                "\n\t\t14 = m³/h" +
                "\n\t\t15 = m³/min" +
                "\n\t\t16 = l/min" +
                "\n\t\t17 = l/s" +
                "\n\t\t18 = cfm" +
                "\n\t\t";
            xxnDeliveryUnit.AppendChild(pComm);
           xxnParameter.AppendChild(xxnDeliveryUnit);

            xxnLoadCurrent = xXmlDoc.CreateElement("Load_Energy");
            pAtt = xXmlDoc.CreateAttribute("value");
            // Only the input field is stored; InputInAmpere tells the reader which one it is, and
            // the other is recomputed when the entry is loaded.
            switch (_eValueTyp)
            {
                case E_VALUE_TYP.E_VALUE_IN_KW:
                    pAtt.InnerText = XmlConvert.ToString(nudType2EnergyFull.Value);
                    break;
                case E_VALUE_TYP.E_VALUE_IN_A:
                    pAtt.InnerText = XmlConvert.ToString(nudType2CurrentFull.Value);
                    break;
                // Any other _eValueTyp stores an empty value, which XmlConvert.ToDecimal rejects
                // with FormatException if UpdateControls later reads it into the kW or amps field.
                default:
                    pAtt.InnerText = "";
                    break;
            }
            xxnLoadCurrent.Attributes.Append(pAtt);
            pComm = xXmlDoc.CreateComment("");
            pComm.InnerText = "Energy at fullload mode\n\t\tTYPE=posDouble UNIT=volt";
            xxnLoadCurrent.AppendChild(pComm);
            xxnParameter.AppendChild(xxnLoadCurrent);

            xxnLoadCosPhi = xXmlDoc.CreateElement("Load_CosPhi");
            pAtt = xXmlDoc.CreateAttribute("value");
            pAtt.InnerText = XmlConvert.ToString(nudType2CosPhiFull.Value);
            xxnLoadCosPhi.Attributes.Append(pAtt);
            pComm = xXmlDoc.CreateComment("");
            pComm.InnerText = "CosPhi at fullload mode\n\t\tTYPE=posDouble UNIT=ampere";
            xxnLoadCosPhi.AppendChild(pComm);
            xxnParameter.AppendChild(xxnLoadCosPhi);

            // Stop cos phi is only stored and reloaded; ParametersChanged and CalcNumericUpdowns
            // use only the full-load cos phi.
            xxnStopCosPhi = xXmlDoc.CreateElement("Stop_CosPhi");
            pAtt = xXmlDoc.CreateAttribute("value");
            pAtt.InnerText = XmlConvert.ToString(nudType2CosPhiStop.Value);
            xxnStopCosPhi.Attributes.Append(pAtt);
            pComm = xXmlDoc.CreateComment("");
            pComm.InnerText = "CosPhi at stop\n\t\tTYPE=posDouble UNIT=ampere";
            xxnStopCosPhi.AppendChild(pComm);
            xxnParameter.AppendChild(xxnStopCosPhi);

            xxnNew.AppendChild(xxnParameter);

            //.....add to root.....
            xXmlRoot.AppendChild(xxnNew);
            // Save runs last on the same path, so the backup ends up holding the XmlDocument with
            // the new entry. The whole file is written there before the original is replaced.
            dsOutModules.WriteXml(DEF.CDB_PISTON_BACK);
            xXmlDoc.Save(DEF.CDB_PISTON_BACK);
            // XmlReader.Create keeps DEF.CDB_PISTON open. It must be closed before the delete
            // below, which fails on an open file.
            xXmlReader.Close();

            // File.Copy without overwrite throws if the target exists, hence the delete first.
            // Between the two calls DEF.CDB_PISTON does not exist, while the backup holds the new
            // content.
            File.Delete(DEF.CDB_PISTON);
            // Afterwards both paths hold the same document, and the backup file stays in place.
            File.Copy(DEF.CDB_PISTON_BACK, DEF.CDB_PISTON);
            // The only success result: the click handler sets DialogResult to OK and the dialog
            // closes.
            return true;
        }

        /// <summary>
        /// Changes the value attributes of an existing entry in place, following the same order as
        /// AddCompressor: validate, load, save to the backup, then replace. Elements the entry
        /// lacks are not created, entries whose Index differs are left as they were, and the
        /// comments inside each element are kept.
        /// </summary>
        private bool EditCompressor()
        {
            if (!CheckInput())
            {
                return false;
            }

            XmlReader xXmlReader = XmlReader.Create(DEF.CDB_PISTON);
            XmlDocument oXmlDoc = new XmlDocument();
            oXmlDoc.Load(xXmlReader);
            XmlElement oXmlRoot = oXmlDoc.DocumentElement;

            DataSet dsOutModules = new DataSet();
            dsOutModules.ReadXml(DEF.CDB_PISTON);
            DataTable dtTable = new DataTable();

            // Rewrites the fields of the entry whose Index matches _i32ComprID. If no entry
            // matches, the unchanged document is still written back.
            foreach (XmlNode xmlnCompressor in oXmlRoot.ChildNodes)
            {
                //...go into Compressor....
                foreach (XmlElement xmlelA in xmlnCompressor.ChildNodes)
                {
                    if (xmlelA.Name == "headerinfo")
                    {
                        foreach (XmlElement xmlelB in xmlelA.ChildNodes)
                        {
                            if (xmlelB.Name == "Index")
                            {
                                foreach (XmlAttribute xmlAtt in xmlelB.Attributes)
                                {
                                    // Matches on exact text, so an Index stored as "007" or with
                                    // spaces never equals 7, although AddCompressor reads such
                                    // values as numbers.
                                    if (_i32ComprID.ToString() == xmlAtt.Value)
                                    {
                                        // After a match, the entry's children are walked again
                                        // from the start and value elements are updated by name.
                                        // If several entries share the index text, each of them is
                                        // rewritten.
                                        foreach (XmlElement xmlelC in xmlnCompressor.ChildNodes)
                                        {
                                            if (xmlelA.Name == "headerinfo")
                                            {
                                                foreach (XmlElement xmlelParam in xmlelC.ChildNodes)
                                                {
                                                    if (xmlelParam.Name == "Manufactor")
                                                    {
                                                        // Attributes[0] must be the value attribute, as
                                                        // AddCompressor creates it. An element without
                                                        // attributes throws here.
                                                        xmlelParam.Attributes[0].Value = txtType2Manufact.Text;
                                                    }
                                                    if (xmlelParam.Name == "ManufactorDescr")
                                                    {
                                                        xmlelParam.Attributes[0].Value = txtType2ManufactDescr.Text;
                                                    }
                                                    if (xmlelParam.Name == "Pressure")
                                                    {
                                                        // For an XmlAttribute, setting InnerText and setting
                                                        // Value both replace its text, so this block writes
                                                        // the same way whichever of the two it uses.
                                                        xmlelParam.Attributes[0].InnerText = XmlConvert.ToString(nudType2Press.Value);
                                                    }
                                                    if (xmlelParam.Name == "InputInAmpere")
                                                    {
                                                        // Convert.ToInt32 on the enum gives the same number
                                                        // as the (int) cast whose result AddCompressor
                                                        // writes.
                                                        xmlelParam.Attributes[0].Value = Convert.ToInt32(_eValueTyp).ToString();
                                                    }
                                                }
                                            }

                                            if (xmlelC.Name == "parameter")
                                            {
                                                foreach (XmlElement xmlelParam in xmlelC.ChildNodes)
                                                {
                                                    if (xmlelParam.Name == "Supply")
                                                    {
                                                        xmlelParam.Attributes[0].InnerText = XmlConvert.ToString(nudType2ComprPwr.Value);
                                                    }
                                                    if (xmlelParam.Name == "Delivery")
                                                    {
                                                        xmlelParam.Attributes[0].Value = XmlConvert.ToString(nudType2ComprFlow.Value);
                                                    }
                                                    if (xmlelParam.Name == "DeliveryUnit")
                                                    {
                                                        KeyValuePair<E_UNIT_IDX, string> kvp = (KeyValuePair<E_UNIT_IDX, string>)cbType2DeliveryUnit.SelectedItem;
                                                        xmlelParam.Attributes[0].Value = Convert.ToInt32(kvp.Key).ToString();
                                                    }
                                                    if (xmlelParam.Name == "Load_Energy")
                                                    {
                                                        // Picks the stored field from the radio state, while
                                                        // InputInAmpere above comes from _eValueTyp; the
                                                        // radio handlers set both.
                                                        if (rbKwType2.Checked == true)
                                                        {
                                                            xmlelParam.Attributes[0].InnerText = XmlConvert.ToString(nudType2EnergyFull.Value);
                                                        } else
                                                        {
                                                            xmlelParam.Attributes[0].InnerText = XmlConvert.ToString(nudType2CurrentFull.Value);
                                                        }
                                                    }
                                                    if (xmlelParam.Name == "Load_CosPhi")
                                                    {
                                                        xmlelParam.Attributes[0].InnerText = XmlConvert.ToString(nudType2CosPhiFull.Value);
                                                    }
                                                    if (xmlelParam.Name == "Stop_CosPhi")
                                                    {
                                                        xmlelParam.Attributes[0].InnerText = XmlConvert.ToString(nudType2CosPhiStop.Value);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }


            // Same order as in AddCompressor: write the backup, close the reader, then replace the
            // original.
            dsOutModules.WriteXml(DEF.CDB_PISTON_BACK);
            oXmlDoc.Save(DEF.CDB_PISTON_BACK);
            xXmlReader.Close();

            File.Delete(DEF.CDB_PISTON);
            File.Copy(DEF.CDB_PISTON_BACK, DEF.CDB_PISTON);

            // Returns true even when no entry matched, so Accept then closes the dialog just as
            // after a real edit.
            return true;
        }

        /// <summary>
        /// Requires only that both text fields are non-empty, so spaces alone pass. The numeric
        /// fields are held in range by their controls.
        /// </summary>
        private bool CheckInput()
        {
            // The manufacturer is checked first, so when both fields are empty only its message
            // appears, and Accept has to be pressed again to see the second one.
            if (txtType2Manufact.Text == "")
            {
                MessageBox.Show(
                    Resources.AddManufacturer,
                    Resources.Error,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return false;
            }

            if (txtType2ManufactDescr.Text == "")
            {
                MessageBox.Show(
                    Resources.AddManufacturerDescription,
                    Resources.Error,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// All value handlers lead into ParametersChanged and show any exception in a message box,
        /// so an out-of-range result does not end the dialog.
        /// </summary>
        private void nudType2CurrentFull_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ParametersChanged();

            } catch (Exception eError)
            {
                MessageBox.Show(
                    eError.ToString(),
                    Resources.Error,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Cos phi enters both formulas, so a change to it recalculates whichever field is derived.
        /// </summary>
        private void nudType2CosPhiFull_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ParametersChanged();
            } catch (Exception eError)
            {
                MessageBox.Show(
                    eError.ToString(),
                    Resources.Error,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void nudType2EnergyFull_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ParametersChanged();
            } catch (Exception eError)
            {
                MessageBox.Show(
                    eError.ToString(),
                    Resources.Error,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Makes current the input while checked, disabling the derived power field; unchecked, power is the input.
        /// </summary>
        private void rbAType2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                nudType2CurrentFull.Enabled = rbAType2.Checked;
                nudType2EnergyFull.Enabled = !rbAType2.Checked;
                _eValueTyp = rbAType2.Checked ? E_VALUE_TYP.E_VALUE_IN_A : E_VALUE_TYP.E_VALUE_IN_KW;
            } catch (Exception eError)
            {
                MessageBox.Show(
                    eError.ToString(),
                    Resources.Error,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void rbKwType2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                nudType2CurrentFull.Enabled = false;
                nudType2EnergyFull.Enabled = true;
                _eValueTyp = E_VALUE_TYP.E_VALUE_IN_KW;
            } catch (Exception eError)
            {
                MessageBox.Show(
                    eError.ToString(),
                    Resources.Error,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Supply voltage is an argument of both formulas, so a change to it also recalculates the
        /// derived field.
        /// </summary>
        private void nudType2ComprPwr_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ParametersChanged();
            } catch (Exception eError)
            {
                MessageBox.Show(
                    eError.ToString(),
                    Resources.Error,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }
        #endregion EVENT-HANDLING

        #region METHODS

        /// <summary>
        /// Recomputes the derived field from the input field, supply voltage and full-load cos phi.
        /// In amps mode the current is the input and the kW field is derived; otherwise it is the
        /// reverse. While _xIsUpdate is set nothing happens, so fields loaded one by one from the
        /// file are not recalculated from a half-loaded state.
        /// </summary>
        private void ParametersChanged()
        {
            if (_xIsUpdate == false)
            {
                if (rbAType2.Checked == true)
                {
                    // Writing the derived field raises its ValueChanged, which re-enters this
                    // method. That second pass computes from unchanged inputs and writes an equal
                    // value, and NumericUpDown raises no event for an equal value, so the chain
                    // stops there.
                    nudType2EnergyFull.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(nudType2CurrentFull.Value), 
                        Convert.ToDouble(nudType2ComprPwr.Value), Convert.ToDouble(nudType2CosPhiFull.Value), false));
                } else
                {
                    // A result beyond the target control's Minimum or Maximum throws
                    // ArgumentOutOfRangeException, and a NaN or infinite result throws
                    // OverflowException in Convert.ToDecimal. The calling handlers catch both and
                    // show them.
                    nudType2CurrentFull.Value = Convert.ToDecimal(Utils.CalcPwr(Convert.ToDouble(nudType2EnergyFull.Value),
                        Convert.ToDouble(nudType2ComprPwr.Value), Convert.ToDouble(nudType2CosPhiFull.Value), false));
                }
            }
        }

        /// <summary>
        /// Mirrors the radios onto the two fields, so a field stays enabled only while its own
        /// radio is checked and the derived field cannot be edited.
        /// </summary>
        private void EnableControls()
        {
            nudType2CurrentFull.Enabled = rbAType2.Checked;
            nudType2EnergyFull.Enabled = rbKwType2.Checked;
        }

        /// <summary>
        /// Defaults are 7.50 bar, 400 V, delivery 2.5, cos phi 1.0 at stop and 0.86 at full load,
        /// then 3 kW or 5 A as the input. This runs before _xIsUpdate is set, so each assignment
        /// also triggers ParametersChanged.
        /// </summary>
        private void SetDefaultValues()
        {
            // Supply voltage has a ValueChanged handler, so its assignment already runs
            // ParametersChanged while the other fields are only partly set. CalcNumericUpdowns and
            // the switch below derive the dependent field again from the final values.
            nudType2Press.Value = (decimal)7.50;
            nudType2ComprPwr.Value = 400;
            nudType2ComprFlow.Value = (decimal)2.5;
            nudType2CosPhiStop.Value = (decimal)1.0;
            // InitializeComponent already set 0.86, and NumericUpDown raises no ValueChanged for
            // an equal value, so this assignment calls no handler.
            nudType2CosPhiFull.Value = (decimal)0.86;
            // Called before the input value is set, it mostly aligns the radios with _eValueTyp.
            // The switch below then sets the input and derives the other field once more.
            CalcNumericUpdowns();

            switch (_eValueTyp)
            {
                case E_VALUE_TYP.E_VALUE_IN_KW:
                    rbAType2.Checked = false;
                    rbKwType2.Checked = true;
                    // When 3 differs from the field's current value, ParametersChanged runs and,
                    // with rbKwType2 checked, derives the current. The next assignment recomputes
                    // that same value.
                    nudType2EnergyFull.Value = 3;
                    nudType2CurrentFull.Value = Convert.ToDecimal(Utils.CalcPwr(Convert.ToDouble(nudType2EnergyFull.Value),
                        Convert.ToDouble(nudType2ComprPwr.Value), Convert.ToDouble(nudType2CosPhiFull.Value), false));
                    break;
                case E_VALUE_TYP.E_VALUE_IN_A:
                    rbAType2.Checked = true;
                    rbKwType2.Checked = false;
                    // Same pattern in amps mode: 5 A is the input, and the kW field is derived
                    // from it, the supply voltage and the full-load cos phi.
                    nudType2CurrentFull.Value = (decimal)5.0;
                    nudType2CurrentFull.Value = (decimal)5.0;
                    nudType2EnergyFull.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(nudType2CurrentFull.Value),
                        Convert.ToDouble(nudType2ComprPwr.Value), Convert.ToDouble(nudType2CosPhiFull.Value), false));
                    break;
                default:
                    break;
            }
        }

        private void InitializeComboboxes()
        {
            // The initial value only meets C#'s rule that a ref argument must be definitely
            // assigned.
            E_UNIT_FLOW_VALUES eType = E_UNIT_FLOW_VALUES.Flow;

            Dictionary<E_UNIT_IDX, string> xFlowUnits = new Dictionary<E_UNIT_IDX, string>();

            // Enum.GetValues returns the members ordered by numeric value, and the flow units are
            // added to the dictionary in that order.
            foreach (E_UNIT_IDX eUnit in Enum.GetValues(typeof(E_UNIT_IDX)))
            {
                if(IsFlowUnit(eUnit, ref eType) == true)
                {
                    // Dictionary.Add throws on a repeated key, so two E_UNIT_IDX names sharing one
                    // value would fail here.
                    xFlowUnits.Add(eUnit, eUnit.ToDescription());
                }
            }
            // Binding a non-empty list selects its first item, which gives SelectedItem a value in
            // insert mode. DisplayMember shows the description text, and ValueMember is the
            // E_UNIT_IDX key.
            cbType2DeliveryUnit.DataSource = new BindingSource(xFlowUnits, null);
            cbType2DeliveryUnit.DisplayMember = "Value";
            cbType2DeliveryUnit.ValueMember = "Key";
        }

        /// <summary>
        /// Returns true only for the five flow units listed, which become the only choices in the
        /// delivery unit list. For those, eCbType is set to Flow; for any other unit it is left as
        /// passed.
        /// </summary>
        private bool IsFlowUnit(E_UNIT_IDX eUnit, ref E_UNIT_FLOW_VALUES eCbType)
        {
            // Starts true and only the default branch clears it, so a unit counts as flow exactly
            // when a case names it.
            bool xRet = true;

            switch (eUnit)
            {
                case E_UNIT_IDX.UNIT_IDX_CUBICFEET_PER_MINUTE:
                    eCbType = E_UNIT_FLOW_VALUES.Flow;
                    break;
                case E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_HOUR:
                    eCbType = E_UNIT_FLOW_VALUES.Flow;
                    break;
                case E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_MINUTE:
                    eCbType = E_UNIT_FLOW_VALUES.Flow;
                    break;
                case E_UNIT_IDX.UNIT_IDX_LITRE_PER_MINUTE:
                    eCbType = E_UNIT_FLOW_VALUES.Flow;
                    break;
                case E_UNIT_IDX.UNIT_IDX_LITRE_PER_SECOND:
                    eCbType = E_UNIT_FLOW_VALUES.Flow;
                    break;
                default:
                    xRet = false;
                    break;
            }
            return xRet;
        }

        /// <summary>
        /// Copies the value elements of each entry whose Index text equals _i32ComprID into the
        /// controls, then closes the reader and derives the dependent field. A stored number
        /// outside a control's Minimum and Maximum makes the Value assignment throw
        /// ArgumentOutOfRangeException, which Load does not catch.
        /// </summary>
        private void UpdateControls()
        {
            XmlReader xXmlReader = XmlReader.Create(DEF.CDB_PISTON);
            XmlDocument oXmlDoc = new XmlDocument();
            oXmlDoc.Load(xXmlReader);
            XmlElement oXmlRoot = oXmlDoc.DocumentElement;

            DataSet dsOutModules = new DataSet();
            dsOutModules.ReadXml(DEF.CDB_PISTON);
            DataTable dtTable = new DataTable();

            foreach (XmlNode xmlnCompressor in oXmlRoot.ChildNodes)
            {
                //...go into Compressor....
                foreach (XmlElement xmlelA in xmlnCompressor.ChildNodes)
                {
                    if (xmlelA.Name == "headerinfo")
                    {
                        foreach (XmlElement xmlelB in xmlelA.ChildNodes)
                        {
                            if (xmlelB.Name == "Index")
                            {
                                foreach (XmlAttribute xmlAtt in xmlelB.Attributes)
                                {
                                    if (_i32ComprID.ToString() == xmlAtt.Value)
                                    {
                                        foreach (XmlElement xmlelC in xmlnCompressor.ChildNodes)
                                        {
                                            if (xmlelA.Name == "headerinfo")
                                            {
                                                foreach (XmlElement xmlelParam in xmlelC.ChildNodes)
                                                {
                                                    if (xmlelParam.Name == "Manufactor")
                                                    {
                                                        txtType2Manufact.Text = xmlelParam.Attributes[0].Value;
                                                    }
                                                    if (xmlelParam.Name == "ManufactorDescr")
                                                    {
                                                        txtType2ManufactDescr.Text = xmlelParam.Attributes[0].Value;
                                                    }
                                                    if (xmlelParam.Name == "Pressure")
                                                    {
                                                        // XmlConvert.ToDecimal throws FormatException on
                                                        // empty or non-numeric text, including a number
                                                        // written with a comma as decimal separator.
                                                        nudType2Press.Value = XmlConvert.ToDecimal(xmlelParam.Attributes[0].InnerText);
                                                    }
                                                    if (xmlelParam.Name == "InputInAmpere")
                                                    {
                                                        // Changing Checked raises CheckedChanged, and the
                                                        // radio handlers write _eValueTyp, which the
                                                        // Load_Energy branch below reads. This relies on
                                                        // headerinfo coming before parameter in the entry,
                                                        // as AddCompressor writes it.
                                                        rbAType2.Checked = (Convert.ToInt32(xmlelParam.Attributes[0].Value) == 1);
                                                        rbKwType2.Checked = !rbAType2.Checked;
                                                    }
                                                }
                                            }

                                            if (xmlelC.Name == "parameter")
                                            {
                                                // Recalculation is suppressed while these fields
                                                // load, so the order of Supply, Load_Energy and
                                                // Load_CosPhi in the file does not change the
                                                // result.
                                                foreach (XmlElement xmlelParam in xmlelC.ChildNodes)
                                                {
                                                    if (xmlelParam.Name == "Supply")
                                                    {
                                                        nudType2ComprPwr.Value = XmlConvert.ToDecimal(xmlelParam.Attributes[0].InnerText);
                                                    }
                                                    if (xmlelParam.Name == "Delivery")
                                                    {
                                                        nudType2ComprFlow.Value = XmlConvert.ToDecimal(xmlelParam.Attributes[0].InnerText);
                                                    }

                                                    if (xmlelParam.Name == "DeliveryUnit")
                                                    {
                                                        // Compares the trimmed stored number with each key's
                                                        // integer value. Without a match the current
                                                        // selection stays.
                                                        foreach(KeyValuePair<E_UNIT_IDX, string> kvp in cbType2DeliveryUnit.Items)
                                                        {
                                                            if ((Convert.ToString(Convert.ToInt32(kvp.Key)) ==  xmlelParam.Attributes[0].Value.Trim()) == true)
                                                            {
                                                                cbType2DeliveryUnit.SelectedItem = kvp;
                                                                break;
                                                            }
                                                        }
                                                    }

                                                    if (xmlelParam.Name == "Load_Energy")
                                                    {
                                                        // Load_Energy holds only the input field, and
                                                        // _eValueTyp decides which control it fills.
                                                        // CalcNumericUpdowns at the end derives the other.
                                                        switch (_eValueTyp)
                                                        {
                                                            case E_VALUE_TYP.E_VALUE_IN_KW:
                                                                nudType2EnergyFull.Value = XmlConvert.ToDecimal(xmlelParam.Attributes[0].InnerText);
                                                                break;
                                                            case E_VALUE_TYP.E_VALUE_IN_A:
                                                                nudType2CurrentFull.Value = XmlConvert.ToDecimal(xmlelParam.Attributes[0].InnerText);
                                                                break;
                                                            default:
                                                                break;
                                                        }
                                                    }
                                                    if (xmlelParam.Name == "Load_CosPhi")
                                                    {
                                                        nudType2CosPhiFull.Value = XmlConvert.ToDecimal(xmlelParam.Attributes[0].InnerText);
                                                    }
                                                    if (xmlelParam.Name == "Stop_CosPhi")
                                                    {
                                                        nudType2CosPhiStop.Value = XmlConvert.ToDecimal(xmlelParam.Attributes[0].InnerText);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            xXmlReader.Close();
            // _xIsUpdate is still set here, so the ValueChanged raised by this recalculation
            // returns at once in ParametersChanged.
            CalcNumericUpdowns();
        }

        /// <summary>
        /// Sets the radios to match _eValueTyp and derives the dependent field from the input one.
        /// It runs whatever _xIsUpdate is, so it also refreshes the derived value after loading.
        /// </summary>
        private void CalcNumericUpdowns()
        {
            // An _eValueTyp outside both cases leaves the radios and both fields unchanged.
            switch (_eValueTyp)
            {
                case E_VALUE_TYP.E_VALUE_IN_KW:
                    rbAType2.Checked = false;
                    rbKwType2.Checked = true;
                    nudType2CurrentFull.Value = Convert.ToDecimal(Utils.CalcPwr(Convert.ToDouble(nudType2EnergyFull.Value), 
                        Convert.ToDouble(nudType2ComprPwr.Value), Convert.ToDouble(nudType2CosPhiFull.Value), false));
                    break;
                case E_VALUE_TYP.E_VALUE_IN_A:
                    rbAType2.Checked = true;
                    rbKwType2.Checked = false;
                    nudType2EnergyFull.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(nudType2CurrentFull.Value), 
                        Convert.ToDouble(nudType2ComprPwr.Value), Convert.ToDouble(nudType2CosPhiFull.Value), false));
                    break;
                default:
                    break;
            }
        }
        #endregion METHODS

        /// <summary>
        /// The Accept click sets DialogResult.OK at its end once saving succeeded (a button's own
        /// DialogResult closes the dialog before its Click handler under Mono). An OK close is
        /// cancelled while saving has not succeeded. Cancel and the close box still close the form.
        /// </summary>
        private void ComprDBAddCompr2_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((_xDataValid == false) && (this.DialogResult == DialogResult.OK))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Container that Dispose releases when it is set.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// With disposing true, components is released first and then the base form and its
        /// controls; with false, only the base call runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Decimal arrays are lo, mid, hi, flags. Flags 131072 sets scale 2, so {86,0,0,131072} is
        /// 0.86 and {1,0,0,131072} is 0.01. -2147483648 sets the sign bit, which makes the cos phi
        /// minimums -1 and the pressure minimum -1000000.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ComprDBAddCompr2));
            this.grpCommonType2 = new GroupBox();
            this.lblUnitPress = new Label();
            this.nudType2Press = new NumericUpDown();
            this.txtType2Manufact = new TextBox();
            this.label54 = new Label();
            this.txtType2ManufactDescr = new TextBox();
            this.label56 = new Label();
            this.label58 = new Label();
            this.cbType2DeliveryUnit = new ComboBox();
            this.grpDataType2 = new GroupBox();
            this.nudType2CurrentFull = new NumericUpDown();
            this.label51 = new Label();
            this.nudType2EnergyFull = new NumericUpDown();
            this.lblType2CurrentChannel = new Label();
            this.label38 = new Label();
            this.nudType2ComprFlow = new NumericUpDown();
            this.nudType2CosPhiStop = new NumericUpDown();
            this.label42 = new Label();
            this.label47 = new Label();
            this.nudType2CosPhiFull = new NumericUpDown();
            this.nudType2ComprPwr = new NumericUpDown();
            this.label49 = new Label();
            this.label41 = new Label();
            this.rbKwType2 = new RadioButton();
            this.label53 = new Label();
            this.rbAType2 = new RadioButton();
            this.lblType2ComprPwrUnit = new Label();
            this.btnAcceptType2 = new Button();
            this.btnRejectType2 = new Button();
            this.grpCommonType2.SuspendLayout();
            ((ISupportInitialize)(this.nudType2Press)).BeginInit();
            this.grpDataType2.SuspendLayout();
            ((ISupportInitialize)(this.nudType2CurrentFull)).BeginInit();
            ((ISupportInitialize)(this.nudType2EnergyFull)).BeginInit();
            ((ISupportInitialize)(this.nudType2ComprFlow)).BeginInit();
            ((ISupportInitialize)(this.nudType2CosPhiStop)).BeginInit();
            ((ISupportInitialize)(this.nudType2CosPhiFull)).BeginInit();
            ((ISupportInitialize)(this.nudType2ComprPwr)).BeginInit();
            this.SuspendLayout();
            // 
            // grpCommonType2
            // 
            this.grpCommonType2.Controls.Add(this.lblUnitPress);
            this.grpCommonType2.Controls.Add(this.nudType2Press);
            this.grpCommonType2.Controls.Add(this.txtType2Manufact);
            this.grpCommonType2.Controls.Add(this.label54);
            this.grpCommonType2.Controls.Add(this.txtType2ManufactDescr);
            this.grpCommonType2.Controls.Add(this.label56);
            this.grpCommonType2.Controls.Add(this.label58);
            resources.ApplyResources(this.grpCommonType2, "grpCommonType2");
            this.grpCommonType2.Name = "grpCommonType2";
            this.grpCommonType2.TabStop = false;
            // 
            // lblUnitPress
            // 
            resources.ApplyResources(this.lblUnitPress, "lblUnitPress");
            this.lblUnitPress.Name = "lblUnitPress";
            // 
            // nudType2Press
            // 
            this.nudType2Press.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType2Press, "nudType2Press");
            this.nudType2Press.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudType2Press.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            (-2147483648)});
            this.nudType2Press.Name = "nudType2Press";
            // 
            // txtType2Manufact
            // 
            resources.ApplyResources(this.txtType2Manufact, "txtType2Manufact");
            this.txtType2Manufact.Name = "txtType2Manufact";
            // 
            // label54
            // 
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            // 
            // txtType2ManufactDescr
            // 
            resources.ApplyResources(this.txtType2ManufactDescr, "txtType2ManufactDescr");
            this.txtType2ManufactDescr.Name = "txtType2ManufactDescr";
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.Name = "label58";
            // 
            // cbType2DeliveryUnit
            // 
            this.cbType2DeliveryUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbType2DeliveryUnit.FormattingEnabled = true;
            resources.ApplyResources(this.cbType2DeliveryUnit, "cbType2DeliveryUnit");
            this.cbType2DeliveryUnit.Name = "cbType2DeliveryUnit";
            // 
            // grpDataType2
            // 
            this.grpDataType2.Controls.Add(this.nudType2CurrentFull);
            this.grpDataType2.Controls.Add(this.cbType2DeliveryUnit);
            this.grpDataType2.Controls.Add(this.label51);
            this.grpDataType2.Controls.Add(this.nudType2EnergyFull);
            this.grpDataType2.Controls.Add(this.lblType2CurrentChannel);
            this.grpDataType2.Controls.Add(this.label38);
            this.grpDataType2.Controls.Add(this.nudType2ComprFlow);
            this.grpDataType2.Controls.Add(this.nudType2CosPhiStop);
            this.grpDataType2.Controls.Add(this.label42);
            this.grpDataType2.Controls.Add(this.label47);
            this.grpDataType2.Controls.Add(this.nudType2CosPhiFull);
            this.grpDataType2.Controls.Add(this.nudType2ComprPwr);
            this.grpDataType2.Controls.Add(this.label49);
            this.grpDataType2.Controls.Add(this.label41);
            this.grpDataType2.Controls.Add(this.rbKwType2);
            this.grpDataType2.Controls.Add(this.label53);
            this.grpDataType2.Controls.Add(this.rbAType2);
            this.grpDataType2.Controls.Add(this.lblType2ComprPwrUnit);
            resources.ApplyResources(this.grpDataType2, "grpDataType2");
            this.grpDataType2.Name = "grpDataType2";
            this.grpDataType2.TabStop = false;
            // 
            // nudType2CurrentFull
            // 
            this.nudType2CurrentFull.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType2CurrentFull, "nudType2CurrentFull");
            this.nudType2CurrentFull.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudType2CurrentFull.Name = "nudType2CurrentFull";
            this.nudType2CurrentFull.ValueChanged += new EventHandler(this.nudType2CurrentFull_ValueChanged);
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // nudType2EnergyFull
            // 
            this.nudType2EnergyFull.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType2EnergyFull, "nudType2EnergyFull");
            this.nudType2EnergyFull.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudType2EnergyFull.Name = "nudType2EnergyFull";
            this.nudType2EnergyFull.ValueChanged += new EventHandler(this.nudType2EnergyFull_ValueChanged);
            // 
            // lblType2CurrentChannel
            // 
            resources.ApplyResources(this.lblType2CurrentChannel, "lblType2CurrentChannel");
            this.lblType2CurrentChannel.Name = "lblType2CurrentChannel";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // nudType2ComprFlow
            // 
            this.nudType2ComprFlow.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType2ComprFlow, "nudType2ComprFlow");
            this.nudType2ComprFlow.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudType2ComprFlow.Name = "nudType2ComprFlow";
            // 
            // nudType2CosPhiStop
            // 
            this.nudType2CosPhiStop.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType2CosPhiStop, "nudType2CosPhiStop");
            this.nudType2CosPhiStop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudType2CosPhiStop.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudType2CosPhiStop.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            (-2147483648)});
            this.nudType2CosPhiStop.Name = "nudType2CosPhiStop";
            this.nudType2CosPhiStop.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // nudType2CosPhiFull
            // 
            this.nudType2CosPhiFull.DecimalPlaces = 2;
            this.nudType2CosPhiFull.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            resources.ApplyResources(this.nudType2CosPhiFull, "nudType2CosPhiFull");
            this.nudType2CosPhiFull.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudType2CosPhiFull.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            (-2147483648)});
            this.nudType2CosPhiFull.Name = "nudType2CosPhiFull";
            this.nudType2CosPhiFull.Value = new decimal(new int[] {
            86,
            0,
            0,
            131072});
            this.nudType2CosPhiFull.ValueChanged += new EventHandler(this.nudType2CosPhiFull_ValueChanged);
            // 
            // nudType2ComprPwr
            // 
            this.nudType2ComprPwr.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType2ComprPwr, "nudType2ComprPwr");
            this.nudType2ComprPwr.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudType2ComprPwr.Name = "nudType2ComprPwr";
            this.nudType2ComprPwr.ValueChanged += new EventHandler(this.nudType2ComprPwr_ValueChanged);
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // rbKwType2
            // 
            resources.ApplyResources(this.rbKwType2, "rbKwType2");
            this.rbKwType2.Name = "rbKwType2";
            this.rbKwType2.UseVisualStyleBackColor = true;
            this.rbKwType2.CheckedChanged += new EventHandler(this.rbKwType2_CheckedChanged);
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            // 
            // rbAType2
            // 
            resources.ApplyResources(this.rbAType2, "rbAType2");
            this.rbAType2.Checked = true;
            this.rbAType2.Name = "rbAType2";
            this.rbAType2.TabStop = true;
            this.rbAType2.UseVisualStyleBackColor = true;
            this.rbAType2.CheckedChanged += new EventHandler(this.rbAType2_CheckedChanged);
            // 
            // lblType2ComprPwrUnit
            // 
            resources.ApplyResources(this.lblType2ComprPwrUnit, "lblType2ComprPwrUnit");
            this.lblType2ComprPwrUnit.Name = "lblType2ComprPwrUnit";
            // 
            // btnAcceptType2
            // 
            resources.ApplyResources(this.btnAcceptType2, "btnAcceptType2");
            this.btnAcceptType2.Name = "btnAcceptType2";
            this.btnAcceptType2.UseVisualStyleBackColor = true;
            this.btnAcceptType2.Click += new EventHandler(this.btnAcceptType2_Click);
            // 
            // btnRejectType2
            // 
            this.btnRejectType2.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.btnRejectType2, "btnRejectType2");
            this.btnRejectType2.Name = "btnRejectType2";
            this.btnRejectType2.UseVisualStyleBackColor = true;
            // 
            // ComprDBAddCompr2
            // 
            this.AcceptButton = this.btnAcceptType2;
            this.CancelButton = this.btnRejectType2;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.grpDataType2);
            this.Controls.Add(this.btnAcceptType2);
            this.Controls.Add(this.btnRejectType2);
            this.Controls.Add(this.grpCommonType2);
            this.DataBindings.Add(new System.Windows.Forms.Binding("WindowRestoreState", global::TalroRen.Properties.Settings.Default, "CdbAddComprT2WindowRestoreState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ComprDBAddCompr2";
            this.WindowRestoreState = global::TalroRen.Properties.Settings.Default.CdbAddComprT2WindowRestoreState;
            this.FormClosing += new FormClosingEventHandler(this.ComprDBAddCompr2_FormClosing);
            this.Load += new EventHandler(this.ComprDBAddCompr2_Load);
            this.grpCommonType2.ResumeLayout(false);
            this.grpCommonType2.PerformLayout();
            ((ISupportInitialize)(this.nudType2Press)).EndInit();
            this.grpDataType2.ResumeLayout(false);
            this.grpDataType2.PerformLayout();
            ((ISupportInitialize)(this.nudType2CurrentFull)).EndInit();
            ((ISupportInitialize)(this.nudType2EnergyFull)).EndInit();
            ((ISupportInitialize)(this.nudType2ComprFlow)).EndInit();
            ((ISupportInitialize)(this.nudType2CosPhiStop)).EndInit();
            ((ISupportInitialize)(this.nudType2CosPhiFull)).EndInit();
            ((ISupportInitialize)(this.nudType2ComprPwr)).EndInit();
            this.ResumeLayout(false);
        }

        private GroupBox grpCommonType2;
        /// <summary>
        /// Saved and loaded as the Pressure value inside headerinfo.
        /// </summary>
        private NumericUpDown nudType2Press;
        private TextBox txtType2Manufact;
        private Label label54;
        private TextBox txtType2ManufactDescr;
        private Label label56;
        private Label label58;
        private GroupBox grpDataType2;
        /// <summary>
        /// Full-load current. It is enabled only while rbAType2 is checked; otherwise it shows the
        /// value derived from power.
        /// </summary>
        private NumericUpDown nudType2CurrentFull;
        private Label label51;
        /// <summary>
        /// Full-load power in kW. It is enabled only in kW mode; otherwise it shows the value
        /// derived from current.
        /// </summary>
        private NumericUpDown nudType2EnergyFull;
        private Label lblType2CurrentChannel;
        private Label label38;
        private NumericUpDown nudType2ComprFlow;
        private NumericUpDown nudType2CosPhiStop;
        private Label label42;
        private Label label47;
        private NumericUpDown nudType2CosPhiFull;
        /// <summary>
        /// Holds the value saved as Supply and passed to both formulas as the supply voltage.
        /// </summary>
        private NumericUpDown nudType2ComprPwr;
        private Label label49;
        private Label label41;
        /// <summary>
        /// Both radios sit in grpDataType2, so checking one unchecks the other.
        /// </summary>
        private RadioButton rbKwType2;
        private Label label53;
        private RadioButton rbAType2;
        private Label lblType2ComprPwrUnit;
        private Button btnAcceptType2;
        private Button btnRejectType2;
        /// <summary>
        /// Bound in InitializeComboboxes to KeyValuePair items keyed by E_UNIT_IDX. The
        /// DropDownList style allows only those items to be chosen.
        /// </summary>
        private ComboBox cbType2DeliveryUnit;
        private Label lblUnitPress;
    }
}
