/*
 * Adds a compressor entry to, or edits one in, the XML catalogue at DEF.CDB_SCREW through a modal
 * dialog. Load first puts defaults into the controls and builds the delivery unit list. It then
 * reads the entry whose Index equals _i32ComprID, while _xIsUpdate holds off the kW and ampere
 * recomputation. After loading, edits to voltage, full-load cos phi or either energy pair run
 * ParameterChanged, which derives the pair the user cannot edit through Utils.CalcKw or
 * Utils.CalcPwr. Accept checks the two names, builds or overwrites the entry in an XmlDocument,
 * saves it as DEF.CDB_SCREW_BACK and copies that file back over the catalogue. _xDataValid, set by
 * the accept press, tells FormClosing whether an OK close may go through.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Data;
using System.Collections.Generic;
using System.IO;

namespace TalroRen.Compressor
{
    /// <summary>
    /// Dialog that adds (insert) or edits (update) one Compressor entry in the XML file at
    /// DEF.CDB_SCREW. Each entry holds headerinfo, with Index, names, pressure and InputInAmpere,
    /// and parameter, with supply, delivery, unit, cos phi and energy values.
    /// </summary>
    public class ComprDBAddComp1 : BasicDll.Model.RestorableForm
    {

        #region Variables
        /// <summary>
        /// Fixed by the constructor. Load reads it to choose the title, and the accept press reads
        /// it to choose between AddCompressor and EditCompressor. Any other value saves nothing and
        /// keeps the dialog open, because _xDataValid stays false.
        /// </summary>
        E_COMPRDB_OPERATION_TYPE _eComprOp;
        /// <summary>
        /// True only while Load fills the controls from the file.
        /// </summary>
        bool _xIsUpdate;
        /// <summary>
        /// Index of the entry to show and overwrite. It stays 0 unless i32ComprID is set.
        /// UpdateControls and EditCompressor compare its decimal text with the stored Index
        /// attribute.
        /// </summary>
        int  _i32ComprID;
        /// <summary>
        /// Tells whether the energy values are entered as current in amperes or as power in kW. It
        /// starts as the constructor argument, then the radio button handlers overwrite it,
        /// including the calls that UpdateControls triggers from the stored InputInAmpere value.
        /// AddCompressor writes its numeric value and picks the saved energy pair from it.
        /// </summary>
        E_VALUE_TYP _eValueTyp;
        /// <summary>
        /// Result of the last accept press. FormClosing reads it to decide whether the dialog may
        /// close.
        /// </summary>
        bool _xDataValid;

        /// <summary>
        /// IsFlowUnit fills this in through its ref parameter and assigns Flow for every unit it
        /// accepts.
        /// </summary>
        enum E_UNIT_FLOW_VALUES
        {
            Flow,
            None,
        }
        #endregion

        #region init

        /// <summary>
        /// Write-only. It must be set before the form is shown in update mode, because Load reads
        /// it through UpdateControls.
        /// </summary>
        public int i32ComprID
        {
            set { _i32ComprID = value; }
        }

        /// <summary>
        /// Only the operation and the value type are stored here. Defaults, lists and file data are
        /// loaded in the Load handler.
        /// </summary>
        public ComprDBAddComp1(E_COMPRDB_OPERATION_TYPE eComprOp, E_VALUE_TYP eValueTyp)
        {
            // The designer assigns rbAType1.Checked and the cos phi values before it attaches the
            // CheckedChanged and ValueChanged handlers, so those assignments reach neither
            // ParameterChanged nor the radio button handlers.
            InitializeComponent();
            _eComprOp = eComprOp;
            _eValueTyp = eValueTyp;
        }

        #endregion

        #region COMPONENT EVENTHANDLER

        #region Form
        /// <summary>
        /// The call order below matters. The combobox must be filled before UpdateControls, which
        /// picks the stored delivery unit from its items. The defaults must come first, so that an
        /// index matching no entry still leaves a full set of values. _xIsUpdate is still false
        /// while SetDefaultValues runs, so its assignments already reach ParameterChanged.
        /// </summary>
        private void ComprDBAddComp1_Load(object sender, EventArgs e)
        {
            #region set icon
            Icon = NAMING.ICON;
            #endregion
            #region set title
            // In insert mode the title starts with the add text, and in every other mode with the
            // edit text. The type text is appended directly, with no separator in between.
            if (_eComprOp == E_COMPRDB_OPERATION_TYPE.insert)
            {
                this.Text = Properties.Resources.AddCompr + Properties.Resources.CompressorType1;
            }
            else
            {
                this.Text = Properties.Resources.EditCompr + Properties.Resources.CompressorType1;
            }
            #endregion
            //set default values
            SetDefaultValues();
            //fill comboboxes
            InitializeComboboxes();
            //enable/disable controls
            EnableControls();
            //get data from database
            _xIsUpdate = true;
            //update controls
            UpdateControls();
            // Cleared only after UpdateControls has finished, so from here on every user edit
            // recomputes the derived kW or ampere values.
            _xIsUpdate = false;
        }
        #endregion
        #region Accept
        /// <summary>
        /// Pressing Enter also reaches this handler, since the form's AcceptButton is this button.
        /// The button has no DialogResult of its own, so the dialog closes only through the
        /// assignment at the end.
        /// </summary>
        private void btnAcceptType1_Click(object sender, EventArgs e)
        {
            // Reset first, so that the result of an earlier press cannot let the form close after
            // a failed one.
            _xDataValid = false;
            switch (_eComprOp)
            {
                case E_COMPRDB_OPERATION_TYPE.insert:
                    _xDataValid = AddCompressor();
                    break;
                case E_COMPRDB_OPERATION_TYPE.update:
                    _xDataValid = EditCompressor();
                    break;
                default:
                    break;
            }
            // Assigning DialogResult on a modal form starts the close. FormClosing then finds
            // _xDataValid already true and lets it pass.
            if (_xDataValid)
                DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Appends a new Compressor element with a fresh index to the catalogue and replaces the
        /// file through DEF.CDB_SCREW_BACK. Returns false without touching the file when CheckInput
        /// rejects the input.
        /// </summary>
        bool AddCompressor()
        {
            // When CheckInput returns false it has already shown its message box, and nothing has
            // been read or written yet.
            if (!CheckInput())
            { 
                return false; 
            }
            //open XML file
            XmlReader reader = XmlReader.Create(DEF.CDB_SCREW);
            // Loading through the reader keeps DEF.CDB_SCREW open until reader.Close near the end
            // of this method.
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(reader);
            XmlElement xmlRoot = xmlDoc.DocumentElement;

            XmlNode newParent;
            XmlNode child;
            XmlNode subchild;
            XmlAttribute attt;

            XmlComment comm;

            // Starts at 0, so an empty catalogue, or one whose indices are all 0 or negative,
            // gives the new entry index 1.
            int newIndex = 0;
            DataSet ds = new DataSet();
            ds.ReadXml(DEF.CDB_SCREW);

            //Get biggest index and add one
            foreach (XmlElement xmlChild_1 in xmlRoot.ChildNodes)
            {
                //parameter und  headerinfo
                foreach (XmlElement xmlChild_2 in xmlChild_1.ChildNodes)
                {
                    // Each foreach casts every child node to XmlElement, so a comment placed
                    // directly under the root, an entry or a headerinfo throws
                    // InvalidCastException. The comments inside Index elements, as written below,
                    // are never visited, because the innermost loop walks attributes.
                    if (xmlChild_2.Name == "headerinfo")
                    {
                        foreach (XmlElement xmlChild_3 in xmlChild_2.ChildNodes)
                        {
                            if (xmlChild_3.Name == "Index")
                            {
                                foreach (XmlAttribute xmlChild_4 in xmlChild_3.Attributes)
                                {
                                    // Every attribute of Index is converted, not only value. A
                                    // non-numeric one throws FormatException, and this click
                                    // handler does not catch it.
                                    if (newIndex < Convert.ToInt32(xmlChild_4.Value))
                                    {
                                        newIndex = Convert.ToInt32(xmlChild_4.Value);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Worked example: stored indices 3, 7 and 5 leave newIndex at 7 after the scan, so the
            // new entry gets 8. A gap such as a missing 4 is not reused.
            newIndex++;

            //create new XML nodes
            //-> Compressor
            newParent = xmlDoc.CreateElement("Compressor");
            newParent.InnerText = "";
            //--> headerinfo
            child = xmlDoc.CreateElement("headerinfo");
            child.InnerText = "";
            //---> Index
            subchild = xmlDoc.CreateElement("Index");
            // Every field follows this pattern: an element holding one attribute named value, plus
            // a comment child that describes type and range. EditCompressor and UpdateControls
            // read Attributes[0], so value must stay the first attribute.
            attt = xmlDoc.CreateAttribute("value");
            attt.InnerText = newIndex.ToString();
            subchild.Attributes.Append(attt);
            comm = xmlDoc.CreateComment("");
            comm.InnerText = "Index of Compressor\n\t\tTYPE=long MIN=1 MAX=999999";
            subchild.AppendChild(comm);
            child.AppendChild(subchild);
            //---> Manufactor
            subchild = xmlDoc.CreateElement("Manufactor");
            attt = xmlDoc.CreateAttribute("value");
            // Names are stored exactly as typed. Characters such as quotes or ampersands are
            // escaped by the XML writer when the document is saved.
            attt.InnerText = this.txtType1Manufact.Text;
            subchild.Attributes.Append(attt);
            comm = xmlDoc.CreateComment("");
            comm.InnerText = "Name of Manufactor\n\t\tTYPE=string";
            subchild.AppendChild(comm);
            child.AppendChild(subchild);
            //---> ManufactorDescr
            subchild = xmlDoc.CreateElement("ManufactorDescr");
            attt = xmlDoc.CreateAttribute("value");
            attt.InnerText = this.txtType1ManufactDescr.Text;
            subchild.Attributes.Append(attt);
            comm = xmlDoc.CreateComment("");
            comm.InnerText = "Compressorname of Manufactor\n\t\tTYPE=string";
            subchild.AppendChild(comm);
            child.AppendChild(subchild);
            //---> Pressure
            subchild = xmlDoc.CreateElement("Pressure");
            attt = xmlDoc.CreateAttribute("value");
            // XmlConvert writes in invariant form with '.' as the decimal sign, so the
            // XmlConvert.ToDecimal calls in UpdateControls read it back on any system locale.
            attt.InnerText = XmlConvert.ToString(this.nudType1Press.Value);
            subchild.Attributes.Append(attt);
            comm = xmlDoc.CreateComment("");
            comm.InnerText = "Pressure of Compressor\n\t\tTYPE=posDouble UNIT=bar";
            subchild.AppendChild(comm);
            child.AppendChild(subchild);
            newParent.AppendChild(child);

            //--> InputInAmpere
            //---> InputInAmpere
            subchild = xmlDoc.CreateElement("InputInAmpere");
            attt = xmlDoc.CreateAttribute("value");
            // Stores the numeric value of _eValueTyp as a plain integer. UpdateControls reads only
            // "1" as ampere input.
            attt.InnerText = string.Format("{0:0}", (byte)_eValueTyp);
            subchild.Attributes.Append(attt);
            comm = xmlDoc.CreateComment("");
            comm.InnerText = "'1' = Input of the compressor values in Ampere\n\t\t'0' = Input of the compressor values in kW\n\t\tTYPE=integer MIN=0 MAX=1";
            subchild.AppendChild(comm);
            child.AppendChild(subchild);
            // headerinfo is already attached. AppendChild first removes a node from its current
            // parent, so this call moves it to the end without adding a copy, and the entry still
            // has one headerinfo.
            newParent.AppendChild(child);


            //--> parameter
            child = xmlDoc.CreateElement("parameter");
            //---> ComprPwr
            subchild = xmlDoc.CreateElement("Supply");
            attt = xmlDoc.CreateAttribute("value");
            // Supply is taken from nudType1ComprPwr, the voltage input of every kW and ampere
            // conversion in this dialog.
            attt.InnerText = XmlConvert.ToString(this.nudType1ComprPwr.Value);
            subchild.Attributes.Append(attt);
            comm = xmlDoc.CreateComment("");
            comm.InnerText = "Add power supply of Compressor\n\t\tTYPE=posDouble UNIT=Volt";
            subchild.AppendChild(comm);
            child.AppendChild(subchild);
            //---> ComprFlow
            subchild = xmlDoc.CreateElement("Delivery");
            attt = xmlDoc.CreateAttribute("value");
            // Delivery stores the flow number only. Its unit goes into the separate DeliveryUnit
            // element below.
            attt.InnerText = XmlConvert.ToString(this.nudType1ComprFlow.Value);
            subchild.Attributes.Append(attt);
            comm = xmlDoc.CreateComment("");
            comm.InnerText = "Delivery at fullload mode\n\t\tTYPE=posDouble";
            subchild.AppendChild(comm);
            child.AppendChild(subchild);
            //---> ComprFlow Unit
            subchild = xmlDoc.CreateElement("DeliveryUnit");
            attt = xmlDoc.CreateAttribute("value");
            // The combobox is bound to a Dictionary through a BindingSource, so its items are
            // KeyValuePair entries. Casting a missing selection to this struct throws.
            KeyValuePair<global::Modbus.E_UNIT_IDX, string> kvp;
            kvp = (KeyValuePair<global::Modbus.E_UNIT_IDX, string>)this.cbType1DeliveryUnit.SelectedItem;
            // Saved as the integer value of the enum member. UpdateControls matches it against the
            // same integer text.
            attt.InnerText = Convert.ToInt32(kvp.Key).ToString();

            
            subchild.Attributes.Append(attt);
            comm = xmlDoc.CreateComment("");
            comm.InnerText = "Unit of Delivery\n\t\t14 = m³/h\n\t\t15 = m³/min\n\t\t16 = l/min\n\t\t17 = l/s\n\t\t18 = cfm\n\t\t";
            subchild.AppendChild(comm);
            child.AppendChild(subchild);
            //---> Full CosPhi
            subchild = xmlDoc.CreateElement("Load_CosPhi");
            attt = xmlDoc.CreateAttribute("value");
            // Cos phi values may be negative, since those controls allow -1 to 1. The energy and
            // supply fields start at 0.
            attt.InnerText = XmlConvert.ToString(this.nudType1CosPhiFull.Value);
            subchild.Attributes.Append(attt);
            comm = xmlDoc.CreateComment("");
            comm.InnerText = "CosPhi at fullload mode\n\t\tTYPE=double MIN=-1.0 MAX=1.0 UNIT=no";
            subchild.AppendChild(comm);
            child.AppendChild(subchild);
            //---> Full Power
            subchild = xmlDoc.CreateElement("Load_Energy");
            attt = xmlDoc.CreateAttribute("value");
            // Only the pair that matches the input mode is stored: current in ampere mode, kW in
            // kW mode. The same attribute therefore holds a different quantity depending on
            // InputInAmpere, and the other pair is recomputed at the end of UpdateControls.
            switch (_eValueTyp)
            {
                case E_VALUE_TYP.E_VALUE_IN_KW:
                    attt.InnerText = XmlConvert.ToString(this.nudType1EnergyFull.Value);
                    break;
                case E_VALUE_TYP.E_VALUE_IN_A:
                    attt.InnerText = XmlConvert.ToString(this.nudType1CurrentFull.Value);
                    break;
                default:
                    attt.InnerText = string.Empty;
                    break;
            }
            subchild.Attributes.Append(attt);
            comm = xmlDoc.CreateComment("");
            comm.InnerText = "Energy at fullload mode\n\t\tTYPE=posDouble UNIT=see InputInAmpere";
            subchild.AppendChild(comm);
            child.AppendChild(subchild);
            //---> Empty CosPhi
            subchild = xmlDoc.CreateElement("Unload_CosPhi");
            attt = xmlDoc.CreateAttribute("value");
            attt.InnerText = XmlConvert.ToString(this.nudType1CosPhiEmpty.Value);
            subchild.Attributes.Append(attt);
            comm = xmlDoc.CreateComment("");
            comm.InnerText = "CosPhi at emptyload mode\n\t\tTYPE=double MIN=-1.0 MAX=1.0 UNIT=no";
            subchild.AppendChild(comm);
            child.AppendChild(subchild);
            //---> Stop Power
            subchild = xmlDoc.CreateElement("Stop_Energy");
            attt = xmlDoc.CreateAttribute("value");
            switch (_eValueTyp)
            {
                case E_VALUE_TYP.E_VALUE_IN_KW:
                    attt.InnerText = XmlConvert.ToString(this.nudType1EnergyStop.Value);
                    break;
                case E_VALUE_TYP.E_VALUE_IN_A:
                    attt.InnerText = XmlConvert.ToString(this.nudType1CurrentStop.Value);
                    break;
                default:
                    break;
            }
            subchild.Attributes.Append(attt);
            comm = xmlDoc.CreateComment("");
            comm.InnerText = "Energy at stop\n\t\tTYPE=posDouble UNIT=see InputInAmpere";
            subchild.AppendChild(comm);
            child.AppendChild(subchild);
            //---> Stop CosPhi
            subchild = xmlDoc.CreateElement("Stop_CosPhi");
            attt = xmlDoc.CreateAttribute("value");
            attt.InnerText = XmlConvert.ToString(this.nudType1CosPhiStop.Value);
            subchild.Attributes.Append(attt);
            comm = xmlDoc.CreateComment("");
            comm.InnerText = "CosPhi at stop\n\t\tTYPE=double MIN=-1.0 MAX=1.0 UNIT=no";
            subchild.AppendChild(comm);
            child.AppendChild(subchild);

            newParent.AppendChild(child);
            // Up to here only memory has changed. The catalogue on disk keeps its old content
            // until the Delete call below.
            xmlRoot.AppendChild(newParent);

            ds.WriteXml(DEF.CDB_SCREW_BACK);
            // After this call the backup holds the full document including the new entry,
            // replacing whatever the backup held before.
            xmlDoc.Save(DEF.CDB_SCREW_BACK);
            // The reader keeps DEF.CDB_SCREW open, so it has to be closed before the delete below.
            // The backup is written first and therefore does not depend on this.
            reader.Close();
            // File.Copy does not overwrite an existing target, so the catalogue has to be deleted
            // first. Between these two calls the catalogue exists only as DEF.CDB_SCREW_BACK.
            System.IO.File.Delete(DEF.CDB_SCREW);
            System.IO.File.Copy(DEF.CDB_SCREW_BACK, DEF.CDB_SCREW);
            // True lets btnAcceptType1_Click set DialogResult.OK and close the dialog.
            return true;
        }

        /// <summary>
        /// Overwrites the fields of the entry whose Index equals _i32ComprID. If no entry matches,
        /// nothing is changed, but the file is still rewritten and true is returned.
        /// </summary>
        bool EditCompressor()
        {
            // Same gate as in AddCompressor. A rejected input leaves the file untouched.
            if (!CheckInput())
            {
                return false;
            }
            //open XML file
            XmlReader reader = XmlReader.Create(DEF.CDB_SCREW);
            XmlDocument xmlDoc = new XmlDocument();
            // Loaded the same way as in AddCompressor, so DEF.CDB_SCREW stays open until
            // reader.Close below.
            xmlDoc.Load(reader);
            XmlElement xmlRoot = xmlDoc.DocumentElement;
            DataSet ds = new DataSet();
            ds.ReadXml(DEF.CDB_SCREW);

            DataTable dt = new DataTable();

            // Same walk as the index scan in AddCompressor: entry, then headerinfo, then Index,
            // then each attribute of Index.
            foreach (XmlNode xmlNode_1 in xmlRoot.ChildNodes)
            {
                //parameter und  headerinfo
                foreach (XmlElement xmlChild_2 in xmlNode_1.ChildNodes)
                {
                    if (xmlChild_2.Name == "headerinfo")
                    {
                        foreach (XmlElement xmlChildHeaderinfo_3 in xmlChild_2.ChildNodes)
                        {
                            if (xmlChildHeaderinfo_3.Name == "Index")
                            {
                                foreach (XmlAttribute xmlChild_3 in xmlChildHeaderinfo_3.Attributes)
                                {
                                    // The comparison is exact text, so a stored index with leading
                                    // zeros or spaces never matches.
                                    if (_i32ComprID.ToString() == xmlChild_3.Value)
                                    {
                                        // The search does not stop at the first match. If several
                                        // entries carry this index, each of them receives the same
                                        // values.
                                        foreach (XmlElement xmlChild_ in xmlNode_1.ChildNodes)
                                        {
                                            //headerinfo
                                            if (xmlChild_2.Name == "headerinfo")
                                            {
                                                //child
                                                foreach (XmlElement childHeaderinfo in xmlChild_.ChildNodes)
                                                {
                                                    //child: Manufactor
                                                    if (childHeaderinfo.Name == "Manufactor")
                                                    {
                                                        // The value is expected to be the first attribute,
                                                        // as AddCompressor creates it. An element without
                                                        // attributes makes this indexer throw.
                                                        childHeaderinfo.Attributes[0].Value = this.txtType1Manufact.Text;
                                                    }
                                                    //child: ManufactorDescr
                                                    if (childHeaderinfo.Name == "ManufactorDescr")
                                                    {
                                                        childHeaderinfo.Attributes[0].Value = this.txtType1ManufactDescr.Text;
                                                    }
                                                    //child: Pressure
                                                    if (childHeaderinfo.Name == "Pressure")
                                                    {
                                                        // Numbers are written with XmlConvert, in the same
                                                        // invariant form that AddCompressor uses, so
                                                        // UpdateControls can read them back.
                                                        childHeaderinfo.Attributes[0].InnerText = XmlConvert.ToString(this.nudType1Press.Value);
                                                    }
                                                    //child: InputInAmpere
                                                    if (childHeaderinfo.Name == "InputInAmpere")
                                                    {
                                                        // The integer value of _eValueTyp is the same number
                                                        // that AddCompressor writes through its byte cast,
                                                        // so both writers store the same text for the same
                                                        // mode.
                                                        childHeaderinfo.Attributes[0].Value = Convert.ToInt32(_eValueTyp).ToString();
                                                    }
                                                }
                                            }
                                            //parameter
                                            if (xmlChild_.Name == "parameter")
                                            {
                                                //child
                                                foreach (XmlElement childParameter in xmlChild_.ChildNodes)
                                                {
                                                    //child: power supply
                                                    if (childParameter.Name == "Supply")
                                                    {
                                                        childParameter.Attributes[0].InnerText = XmlConvert.ToString(this.nudType1ComprPwr.Value);
                                                    }
                                                    //child: ComprFlow
                                                    if (childParameter.Name == "Delivery")
                                                    {
                                                        childParameter.Attributes[0].InnerText = XmlConvert.ToString(this.nudType1ComprFlow.Value);
                                                    }
                                                    //child: ComprFlow Unit
                                                    if (childParameter.Name == "DeliveryUnit")
                                                    {
                                                        KeyValuePair<global::Modbus.E_UNIT_IDX, string> kvp;
                                                        kvp = (KeyValuePair<global::Modbus.E_UNIT_IDX, string>)this.cbType1DeliveryUnit.SelectedItem;
                                                        // Same conversion as in AddCompressor: the enum key
                                                        // of the selected pair is stored as integer text.
                                                        childParameter.Attributes[0].InnerText = Convert.ToInt32(kvp.Key).ToString();
                                                    }
                                                    //child: Full CosPhi
                                                    if (childParameter.Name == "Load_CosPhi")
                                                    {
                                                        childParameter.Attributes[0].InnerText = XmlConvert.ToString(this.nudType1CosPhiFull.Value);
                                                    }
                                                    //child: Full Power
                                                    if (childParameter.Name == "Load_Energy")
                                                    {
                                                        // The stored energy follows the radio button that is
                                                        // checked at the moment of saving.
                                                        if (this.rbKwType1.Checked)
                                                        {
                                                            childParameter.Attributes[0].InnerText = XmlConvert.ToString(this.nudType1EnergyFull.Value);
                                                        }
                                                        else
                                                        {
                                                            // In ampere mode the current goes into this
                                                            // attribute. The InputInAmpere value written above
                                                            // tells UpdateControls which quantity it is.
                                                            childParameter.Attributes[0].InnerText = XmlConvert.ToString(this.nudType1CurrentFull.Value);
                                                        }
                                                    }
                                                    //child: Unload_CosPhi
                                                    if (childParameter.Name == "Unload_CosPhi")
                                                    {
                                                        childParameter.Attributes[0].InnerText = XmlConvert.ToString(this.nudType1CosPhiEmpty.Value);
                                                    }
                                                    //child: CosPhiStop
                                                    if (childParameter.Name == "Stop_CosPhi")
                                                    {
                                                        childParameter.Attributes[0].InnerText = XmlConvert.ToString(this.nudType1CosPhiStop.Value);
                                                    }
                                                    //child: Stop Power
                                                    if (childParameter.Name == "Stop_Energy")
                                                    {
                                                        if (this.rbKwType1.Checked)
                                                        {
                                                            childParameter.Attributes[0].InnerText = XmlConvert.ToString(this.nudType1EnergyStop.Value);
                                                        }
                                                        else
                                                        {
                                                            childParameter.Attributes[0].InnerText = XmlConvert.ToString(this.nudType1CurrentStop.Value);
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
            }

            ds.WriteXml(DEF.CDB_SCREW_BACK);
            xmlDoc.Save(DEF.CDB_SCREW_BACK);
            reader.Close();
            // Same replace order as in AddCompressor: save to the backup, close the reader,
            // delete, then copy the backup back.
            System.IO.File.Delete(DEF.CDB_SCREW);
            System.IO.File.Copy(DEF.CDB_SCREW_BACK, DEF.CDB_SCREW);
            return true;
        }

        /// <summary>
        /// Both names must be filled in. Only exactly empty text is rejected, so a name made only
        /// of spaces passes. A message box tells the user which field is missing.
        /// </summary>
        bool CheckInput()
        {
            // The manufacturer is checked first. When both names are empty, only its message
            // appears, and the description is checked on a later press.
            if (this.txtType1Manufact.Text == "")
            {
                System.Windows.Forms.MessageBox.Show(Properties.Resources.AddManufacturer
                                                            , Properties.Resources.Error
                                                            , MessageBoxButtons.OK
                                                            , MessageBoxIcon.Hand);
                return false;
            }
            if (this.txtType1ManufactDescr.Text == "")
            {
                System.Windows.Forms.MessageBox.Show(Properties.Resources.AddManufacturerDescription
                                                            , Properties.Resources.Error
                                                            , MessageBoxButtons.OK
                                                            , MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }
        #endregion
        #endregion

        #region Functions

        #region initialization

        #region set default values
        void SetDefaultValues()
        {
            // _xIsUpdate is false while these run, so the voltage assignment already calls
            // ParameterChanged, using the radio buttons as the designer left them. The switch
            // below then sets the final pair explicitly.
            this.nudType1Press.Value = Convert.ToDecimal(7.5);
            this.nudType1ComprPwr.Value = Convert.ToDecimal(400);
            this.nudType1ComprFlow.Value = Convert.ToDecimal(2.5);
            // CosPhiStop and CosPhiEmpty have no ValueChanged handler, so these two assignments
            // trigger nothing.
            this.nudType1CosPhiStop.Value = Convert.ToDecimal(1.0);
            this.nudType1CosPhiEmpty.Value = Convert.ToDecimal(0.5);
            this.nudType1CosPhiFull.Value = Convert.ToDecimal(0.86);
            // Voltage and the three cos phi values are set above because they are inputs to the
            // derived current or kW values computed here.
            switch (_eValueTyp)
            {
                case E_VALUE_TYP.E_VALUE_IN_KW:
                    // Each Checked assignment raises the radio button handlers, which also set
                    // _eValueTyp and the enabled states. Both buttons are assigned, because
                    // unchecking one radio button does not check the other.
                    rbAType1.Checked = false;
                    rbKwType1.Checked = true;
                    // Assigning these kW values already runs ParameterChanged, which derives the
                    // currents from them. The next two lines compute the same values again from
                    // the same inputs.
                    nudType1EnergyFull.Value = Convert.ToDecimal(3);
                    nudType1EnergyStop.Value = Convert.ToDecimal(0.35);
                    nudType1CurrentFull.Value = Convert.ToDecimal(Utils.CalcPwr(Convert.ToDouble(nudType1EnergyFull.Value), Convert.ToDouble(nudType1ComprPwr.Value), Convert.ToDouble(nudType1CosPhiFull.Value), false));
                    nudType1CurrentStop.Value = Convert.ToDecimal(Utils.CalcPwr(Convert.ToDouble(nudType1EnergyStop.Value), Convert.ToDouble(nudType1ComprPwr.Value), Convert.ToDouble(nudType1CosPhiStop.Value), false));
                    break;
                case E_VALUE_TYP.E_VALUE_IN_A:
                    rbAType1.Checked = true;
                    rbKwType1.Checked = false;
                    // In ampere mode the currents are the inputs, and the kW values are derived
                    // from them through Utils.CalcKw with voltage and the matching cos phi.
                    nudType1CurrentFull.Value = Convert.ToDecimal(5.0);
                    nudType1CurrentStop.Value = Convert.ToDecimal(0.5);
                    nudType1EnergyFull.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(nudType1CurrentFull.Value), Convert.ToDouble(nudType1ComprPwr.Value), Convert.ToDouble(nudType1CosPhiFull.Value), false));
                    nudType1EnergyStop.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(nudType1CurrentStop.Value), Convert.ToDouble(nudType1ComprPwr.Value), Convert.ToDouble(nudType1CosPhiStop.Value), false));
                    break;
                default:
                    break;
            }
        }
        #endregion
        #region initialize comboboxes
        void InitializeComboboxes()
        {
            bool xBUnit;
            E_UNIT_FLOW_VALUES eCbType = E_UNIT_FLOW_VALUES.Flow;
            Dictionary<global::Modbus.E_UNIT_IDX, string> _unit = new Dictionary<global::Modbus.E_UNIT_IDX, string>();

            // Goes through every member of E_UNIT_IDX and keeps only the ones IsFlowUnit accepts,
            // with their descriptions as the display text.
            foreach (var kvp in Enum.GetValues(typeof(global::Modbus.E_UNIT_IDX)))
            {
                // kvp is a boxed enum value here, not a KeyValuePair. It is cast back to
                // E_UNIT_IDX for both the check and the dictionary key.
                xBUnit = IsFlowUnit((global::Modbus.E_UNIT_IDX)kvp, ref eCbType);
                if (xBUnit)
                    _unit.Add((global::Modbus.E_UNIT_IDX)kvp, global::Modbus.EnumExt.ToDescription((global::Modbus.E_UNIT_IDX)kvp));
            }

            // Assigning the DataSource selects the first item. An entry therefore always has a
            // delivery unit unless no enum member passes IsFlowUnit.
            cbType1DeliveryUnit.DataSource = new BindingSource(_unit, null);
            // DisplayMember and ValueMember name the Value and Key properties of KeyValuePair. The
            // list shows the descriptions, while SelectedItem is the whole pair that AddCompressor
            // and EditCompressor cast.
            cbType1DeliveryUnit.DisplayMember = "Value";
            cbType1DeliveryUnit.ValueMember = "Key";
        }
        #endregion
        #endregion
        /// <summary>
        /// Returns true only for the five listed volume-flow units. Every other member of
        /// E_UNIT_IDX is left out of the delivery unit list.
        /// </summary>
        bool IsFlowUnit(global::Modbus.E_UNIT_IDX eUnit, ref E_UNIT_FLOW_VALUES eCbType)
        {
            // Starts true, and only the default branch clears it. A further flow unit therefore
            // needs its own case here to appear in the list.
            bool xBUnit = true;
            switch (eUnit)
            {
                case global::Modbus.E_UNIT_IDX.UNIT_IDX_CUBICFEET_PER_MINUTE:
                    eCbType = E_UNIT_FLOW_VALUES.Flow;
                    break;
                case global::Modbus.E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_HOUR:
                    eCbType = E_UNIT_FLOW_VALUES.Flow;
                    break;
                case global::Modbus.E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_MINUTE:
                    eCbType = E_UNIT_FLOW_VALUES.Flow;
                    break;
                case global::Modbus.E_UNIT_IDX.UNIT_IDX_LITRE_PER_MINUTE:
                    eCbType = E_UNIT_FLOW_VALUES.Flow;
                    break;
                case global::Modbus.E_UNIT_IDX.UNIT_IDX_LITRE_PER_SECOND:
                    eCbType = E_UNIT_FLOW_VALUES.Flow;
                    break;
                default:
                    xBUnit = false;
                    break;
            }
            return xBUnit;
        }

        #region value changed
        /// <summary>
        /// Keeps the two forms of energy in step. In ampere mode kW is derived from current,
        /// otherwise current is derived from kW. Voltage and the matching cos phi are inputs either
        /// way. A derived value outside the control's 0 to 1000000 range throws, and the calling
        /// handler reports it.
        /// </summary>
        void ParameterChanged()
        {
            // Writing a derived control raises its ValueChanged and enters this method again. That
            // second pass computes the same values from unchanged inputs, and NumericUpDown raises
            // no event for an unchanged value, so the chain stops after one round.
            if (!_xIsUpdate)
            {
                // The branch follows rbAType1.Checked rather than _eValueTyp. The radio button
                // handlers keep the two in step.
                if (rbAType1.Checked == true)
                {
                    // Full load uses nudType1CosPhiFull and stop uses nudType1CosPhiStop.
                    // nudType1CosPhiEmpty takes part in neither conversion.
                    nudType1EnergyFull.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(nudType1CurrentFull.Value), Convert.ToDouble(nudType1ComprPwr.Value), Convert.ToDouble(nudType1CosPhiFull.Value), false));
                    nudType1EnergyStop.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(nudType1CurrentStop.Value), Convert.ToDouble(nudType1ComprPwr.Value), Convert.ToDouble(nudType1CosPhiStop.Value), false));
                }
                else
                {
                    // Both currents are recomputed even when only one kW value changed, so an edit
                    // to full load also rewrites the stop current from unchanged inputs.
                    nudType1CurrentFull.Value = Convert.ToDecimal(Utils.CalcPwr(Convert.ToDouble(nudType1EnergyFull.Value), Convert.ToDouble(nudType1ComprPwr.Value), Convert.ToDouble(nudType1CosPhiFull.Value), false));
                    nudType1CurrentStop.Value = Convert.ToDecimal(Utils.CalcPwr(Convert.ToDouble(nudType1EnergyStop.Value), Convert.ToDouble(nudType1ComprPwr.Value), Convert.ToDouble(nudType1CosPhiStop.Value), false));
                }
            }
        }
        /// <summary>
        /// The ValueChanged handlers share this pattern. An exception from the recomputation, such
        /// as a derived value out of range, is shown in a message box instead of leaving the event.
        /// </summary>
        private void nudType1CurrentFull_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ParameterChanged();
            }
            catch (Exception ex)
            {
                // ex.ToString() puts the exception type, message and stack trace into the box, not
                // only the message.
                System.Windows.Forms.MessageBox.Show(ex.ToString()
                                                    , Properties.Resources.Error
                                                    , MessageBoxButtons.OK
                                                    , MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Full-load cos phi is an input of the full-load conversion. Editing it recomputes the
        /// derived full-load value in whichever mode is active.
        /// </summary>
        private void nudType1CosPhiFull_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ParameterChanged();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString()
                                                    , Properties.Resources.Error
                                                    , MessageBoxButtons.OK
                                                    , MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Also raised when ParameterChanged writes the derived kW value in ampere mode. That
        /// second pass computes the same values, so nothing changes further.
        /// </summary>
        private void nudType1EnergyFull_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ParameterChanged();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString()
                                                    , Properties.Resources.Error
                                                    , MessageBoxButtons.OK
                                                    , MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// The stop current is an input in ampere mode. In kW mode ParameterChanged writes it, and
        /// this handler runs once more.
        /// </summary>
        private void nudType1CurrentStop_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ParameterChanged();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString()
                                                    , Properties.Resources.Error
                                                    , MessageBoxButtons.OK
                                                    , MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// The stop kW value is an input in kW mode and is derived in ampere mode, with the same
        /// second pass as the other energy handlers.
        /// </summary>
        private void nudType1EnergyStop_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ParameterChanged();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString()
                                                    , Properties.Resources.Error
                                                    , MessageBoxButtons.OK
                                                    , MessageBoxIcon.Hand);
            }
        }
        #endregion
        #region closing
        /// <summary>
        /// The designer binds WindowRestoreState to the CdbAddComprT1 setting with
        /// OnPropertyChanged. Saving here persists whatever that binding wrote into the settings.
        /// </summary>
        private void ComprDBAddComp1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs for every completed close, whether or not anything was saved, so the window
            // state is stored after Cancel as well.
            try
            {
                //Save user settings
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString()
                                            , Properties.Resources.Error
                                            , MessageBoxButtons.OK
                                            , MessageBoxIcon.Hand);
            }
        }
        #endregion

        #region functions
        /// <summary>
        /// Called once in Load, before UpdateControls. Later changes of the input mode go through
        /// the radio button handlers, which set the same Enabled pattern.
        /// </summary>
        void EnableControls()
        {
            // Only the chosen form of energy can be edited. The other pair is shown but derived.
            nudType1CurrentFull.Enabled = rbAType1.Checked;
            nudType1CurrentStop.Enabled = rbAType1.Checked;
            nudType1EnergyFull.Enabled = rbKwType1.Checked;
            nudType1EnergyStop.Enabled = rbKwType1.Checked;
        }
        /// <summary>
        /// Keeps _eValueTyp in step with the radio buttons. AddCompressor uses it to decide which
        /// pair of controls to save as energy and what to write into InputInAmpere.
        /// </summary>
        private void rbAType1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // CheckedChanged fires on checking and on unchecking, so the else branch covers
                // the switch to kW mode.
                if (rbAType1.Checked == true)
                {
                    nudType1CurrentFull.Enabled = true;
                    nudType1CurrentStop.Enabled = true;
                    nudType1EnergyFull.Enabled = false;
                    nudType1EnergyStop.Enabled = false;
                    _eValueTyp = E_VALUE_TYP.E_VALUE_IN_A;
                }
                else
                {
                    nudType1CurrentFull.Enabled = false;
                    nudType1CurrentStop.Enabled = false;
                    nudType1EnergyFull.Enabled = true;
                    nudType1EnergyStop.Enabled = true;
                    _eValueTyp = E_VALUE_TYP.E_VALUE_IN_KW;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString()
                                                    , Properties.Resources.Error
                                                    , MessageBoxButtons.OK
                                                    , MessageBoxIcon.Hand);
            }
        }

        private void rbKwType1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rbKwType1.Enabled == true)
                {
                    nudType1CurrentFull.Enabled = false;
                    nudType1CurrentStop.Enabled = false;
                    nudType1EnergyFull.Enabled = true;
                    nudType1EnergyStop.Enabled = true;
                    _eValueTyp = E_VALUE_TYP.E_VALUE_IN_KW;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString()
                                                    , Properties.Resources.Error
                                                    , MessageBoxButtons.OK
                                                    , MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Voltage enters all four conversions, so a change recomputes the whole derived pair.
        /// </summary>
        private void nudType1ComprPwr_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ParameterChanged();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString()
                                                    , Properties.Resources.Error
                                                    , MessageBoxButtons.OK
                                                    , MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Loads the entry whose Index equals _i32ComprID into the controls. When the ID was never
        /// set it is 0, and no index written by AddCompressor is below 1, so a new entry keeps its
        /// default values.
        /// </summary>
        void UpdateControls()
        {
            //open XML file
            XmlReader reader = XmlReader.Create(DEF.CDB_SCREW);
            XmlDocument xmlDoc = new XmlDocument();
            // The whole file is read again each time the dialog loads. The reader stays open until
            // the walk below has finished.
            xmlDoc.Load(reader);
            XmlElement xmlRoot = xmlDoc.DocumentElement;
            DataSet ds = new DataSet();
            ds.ReadXml(DEF.CDB_SCREW);

            DataTable dt = new DataTable();

            // Same walk as in EditCompressor. An entry is loaded only when its headerinfo holds an
            // Index attribute whose text equals _i32ComprID.
            foreach (XmlNode xmlNode_1 in xmlRoot.ChildNodes)
            {
                foreach (XmlElement xmlChild_1 in xmlNode_1.ChildNodes)
                {
                    if (xmlChild_1.Name == "headerinfo")
                    {
                        foreach (XmlElement xmlChild_2 in xmlChild_1.ChildNodes)
                        {
                            if (xmlChild_2.Name == "Index")
                            {
                                foreach (XmlAttribute xmlChild_3 in xmlChild_2.Attributes)
                                {
                                    // If several entries share the index, each one is loaded in
                                    // turn, and the last one's values stay in the controls.
                                    if (_i32ComprID.ToString() == xmlChild_3.Value)
                                    {
                                        foreach (XmlElement xmlChild_ in xmlNode_1.ChildNodes)
                                        {
                                            //headerinfo
                                            if (xmlChild_1.Name == "headerinfo")
                                            {
                                                //child
                                                foreach (XmlElement xmlChild__ in xmlChild_.ChildNodes)
                                                {
                                                    //child: Manufactor
                                                    if (xmlChild__.Name == "Manufactor")
                                                    {
                                                        txtType1Manufact.Text = xmlChild__.Attributes[0].Value;
                                                    }
                                                    //child: ManufactorDescr
                                                    if (xmlChild__.Name == "ManufactorDescr")
                                                    {
                                                        txtType1ManufactDescr.Text = xmlChild__.Attributes[0].Value;
                                                    }
                                                    //child: Pressure
                                                    if (xmlChild__.Name == "Pressure")
                                                    {
                                                        // A stored value outside the control's Minimum or
                                                        // Maximum makes the assignment throw
                                                        // ArgumentOutOfRangeException. For cos phi that
                                                        // range is -1 to 1, for the other fields 0 to
                                                        // 1000000. Nothing in Load catches it.
                                                        nudType1Press.Value = XmlConvert.ToDecimal(xmlChild__.Attributes[0].InnerText);
                                                    }
                                                    //child: InputInAmpere
                                                    if (xmlChild__.Name == "InputInAmpere")
                                                    {
                                                        // Raising CheckedChanged here runs the radio button
                                                        // handlers, which also set _eValueTyp. The
                                                        // Load_Energy and Stop_Energy branches below are
                                                        // chosen by _eValueTyp.
                                                        rbAType1.Checked = Convert.ToInt32(xmlChild__.Attributes[0].Value) == 1;
                                                        // Both buttons are set explicitly. Any stored value
                                                        // other than 1, such as 0 or 2, selects kW mode, and
                                                        // a non-numeric value throws FormatException.
                                                        rbKwType1.Checked = !rbAType1.Checked;
                                                    }
                                                }
                                            }
                                            //parameter
                                            if (xmlChild_.Name == "parameter")
                                            {
                                                //child
                                                foreach (XmlElement xmlChild__ in xmlChild_.ChildNodes)
                                                {
                                                    //child: power supply
                                                    if (xmlChild__.Name == "Supply")
                                                    {
                                                        // _xIsUpdate is true during Load, so these
                                                        // assignments do not recompute the derived pair yet.
                                                        nudType1ComprPwr.Value = XmlConvert.ToDecimal(xmlChild__.Attributes[0].InnerText);
                                                    }
                                                    //child: ComprFlow
                                                    if (xmlChild__.Name == "Delivery")
                                                    {
                                                        nudType1ComprFlow.Value = XmlConvert.ToDecimal(xmlChild__.Attributes[0].InnerText);
                                                    }
                                                    //child: ComprFlow Unit
                                                    if (xmlChild__.Name == "DeliveryUnit")
                                                    {
                                                        // If no item matches the stored integer, the
                                                        // selection stays on the item the binding selected
                                                        // first.
                                                        foreach (KeyValuePair<global::Modbus.E_UNIT_IDX, string> ncp in cbType1DeliveryUnit.Items)
                                                        {
                                                            // Trimmed here, so surrounding spaces in the stored
                                                            // unit still match.
                                                            if (Convert.ToString(Convert.ToInt32(ncp.Key)) == xmlChild__.Attributes[0].Value.Trim())
                                                            {
                                                                // break stops at the first item with that key. There
                                                                // can be only one, since the list comes from a
                                                                // Dictionary.
                                                                cbType1DeliveryUnit.SelectedItem = ncp;
                                                                break;
                                                            }
                                                        }
                                                    }
                                                    //child: Full CosPhi
                                                    if (xmlChild__.Name == "Load_CosPhi")
                                                    {
                                                        // Value and InnerText return the same text for an
                                                        // attribute. Both forms appear in this method.
                                                        nudType1CosPhiFull.Value = XmlConvert.ToDecimal(xmlChild__.Attributes[0].Value);
                                                    }
                                                    //child: Full Power
                                                    if (xmlChild__.Name == "Load_Energy")
                                                    {
                                                        // The meaning of the stored number depends on
                                                        // _eValueTyp, which the InputInAmpere branch set
                                                        // earlier. AddCompressor writes headerinfo before
                                                        // parameter, so for entries it created the mode is
                                                        // known by the time this runs.
                                                        switch (_eValueTyp)
                                                        {
                                                            case E_VALUE_TYP.E_VALUE_IN_KW:
                                                                nudType1EnergyFull.Value = XmlConvert.ToDecimal(xmlChild__.Attributes[0].Value);
                                                                break;
                                                            case E_VALUE_TYP.E_VALUE_IN_A:
                                                                nudType1CurrentFull.Value = XmlConvert.ToDecimal(xmlChild__.Attributes[0].Value);
                                                                break;
                                                            default:
                                                                break;
                                                        }
                                                    }
                                                    //child: Unload_CosPhi
                                                    if (xmlChild__.Name == "Unload_CosPhi")
                                                    {
                                                        nudType1CosPhiEmpty.Value = XmlConvert.ToDecimal(xmlChild__.Attributes[0].Value);
                                                    }
                                                    //child: CosPhiStop
                                                    if (xmlChild__.Name == "Stop_CosPhi")
                                                    {
                                                        nudType1CosPhiStop.Value = XmlConvert.ToDecimal(xmlChild__.Attributes[0].Value);
                                                    }
                                                    //child: Stop Power
                                                    if (xmlChild__.Name == "Stop_Energy")
                                                    {
                                                        switch (_eValueTyp)
                                                        {
                                                            case E_VALUE_TYP.E_VALUE_IN_KW:
                                                                nudType1EnergyStop.Value = XmlConvert.ToDecimal(xmlChild__.Attributes[0].Value);
                                                                break;
                                                            case E_VALUE_TYP.E_VALUE_IN_A:
                                                                nudType1CurrentStop.Value = XmlConvert.ToDecimal(xmlChild__.Attributes[0].Value);
                                                                break;
                                                            default:
                                                                break;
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
            }
            reader.Close();
            // Since ParameterChanged is suppressed during loading, this step sets the radio
            // buttons and derives the form of energy that was not read from the file.
            switch (_eValueTyp)
            {
                case E_VALUE_TYP.E_VALUE_IN_KW:
                    // Reassigning the buttons here also covers an index that matched no entry,
                    // where the mode still comes from the constructor.
                    rbAType1.Checked = false;
                    rbKwType1.Checked = true;
                    // Derived through Utils.CalcPwr from the loaded kW, voltage and cos phi
                    // values, so the displayed currents match the stored kW values.
                    nudType1CurrentFull.Value = Convert.ToDecimal(Utils.CalcPwr(Convert.ToDouble(nudType1EnergyFull.Value), Convert.ToDouble(nudType1ComprPwr.Value), Convert.ToDouble(nudType1CosPhiFull.Value), false));
                    nudType1CurrentStop.Value = Convert.ToDecimal(Utils.CalcPwr(Convert.ToDouble(nudType1EnergyStop.Value), Convert.ToDouble(nudType1ComprPwr.Value), Convert.ToDouble(nudType1CosPhiStop.Value), false));
                    break;
                case E_VALUE_TYP.E_VALUE_IN_A:
                    rbAType1.Checked = true;
                    rbKwType1.Checked = false;
                    // In ampere mode the kW pair is derived through Utils.CalcKw from the loaded
                    // currents, the same way ParameterChanged does it later.
                    nudType1EnergyFull.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(nudType1CurrentFull.Value), Convert.ToDouble(nudType1ComprPwr.Value), Convert.ToDouble(nudType1CosPhiFull.Value), false));
                    nudType1EnergyStop.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(nudType1CurrentStop.Value), Convert.ToDouble(nudType1ComprPwr.Value), Convert.ToDouble(nudType1CosPhiStop.Value), false));
                    break;
                default:
                    break;
            }
        }
        #endregion

        #endregion

        #region prevent exit with 'Continue'

        /// <summary>
        /// btnAcceptType1_Click sets DialogResult.OK at its end, and only when the save succeeded
        /// (a button's own DialogResult closes the dialog before its Click handler under Mono). An
        /// OK close is cancelled while _xDataValid is false. The Cancel button and the window close
        /// box are never held back, since their DialogResult is not OK.
        /// </summary>
        private void ComprDBAddComp1_FormClosing(object sender, FormClosingEventArgs e)
        {
        	if (!_xDataValid && this.DialogResult == DialogResult.OK)
        		e.Cancel = true;
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer container. Dispose disposes it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // disposing is false on the finalizer path, where managed members such as components
            // must not be touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// rbAType1 starts checked. The cos phi controls range from -1 to 1 in steps of 0.01,
        /// matching the MIN and MAX written into the XML comments. The other numeric fields range
        /// from 0 to 1000000 with two decimals shown.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComprDBAddComp1));
            this.grpCommonType1 = new System.Windows.Forms.GroupBox();
            this.lblUnitPress = new System.Windows.Forms.Label();
            this.nudType1Press = new System.Windows.Forms.NumericUpDown();
            this.txtType1Manufact = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtType1ManufactDescr = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.lblType1ComprPressUnit = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.cbType1DeliveryUnit = new System.Windows.Forms.ComboBox();
            this.grpDataType1 = new System.Windows.Forms.GroupBox();
            this.label83 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.nudType1EnergyStop = new System.Windows.Forms.NumericUpDown();
            this.nudType1EnergyFull = new System.Windows.Forms.NumericUpDown();
            this.nudType1CurrentStop = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.nudType1CurrentFull = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.nudType1ComprFlow = new System.Windows.Forms.NumericUpDown();
            this.nudType1CosPhiStop = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.nudType1CosPhiEmpty = new System.Windows.Forms.NumericUpDown();
            this.nudType1CosPhiFull = new System.Windows.Forms.NumericUpDown();
            this.nudType1ComprPwr = new System.Windows.Forms.NumericUpDown();
            this.rbKwType1 = new System.Windows.Forms.RadioButton();
            this.rbAType1 = new System.Windows.Forms.RadioButton();
            this.lblType1ComprPwrUnit = new System.Windows.Forms.Label();
            this.btnRejectType1 = new System.Windows.Forms.Button();
            this.btnAcceptType1 = new System.Windows.Forms.Button();
            this.grpCommonType1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1Press)).BeginInit();
            this.grpDataType1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1EnergyStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1EnergyFull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1CurrentStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1CurrentFull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1ComprFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1CosPhiStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1CosPhiEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1CosPhiFull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1ComprPwr)).BeginInit();
            this.SuspendLayout();
            // 
            // grpCommonType1
            // 
            this.grpCommonType1.Controls.Add(this.lblUnitPress);
            this.grpCommonType1.Controls.Add(this.nudType1Press);
            this.grpCommonType1.Controls.Add(this.txtType1Manufact);
            this.grpCommonType1.Controls.Add(this.label27);
            this.grpCommonType1.Controls.Add(this.txtType1ManufactDescr);
            this.grpCommonType1.Controls.Add(this.label28);
            this.grpCommonType1.Controls.Add(this.lblType1ComprPressUnit);
            this.grpCommonType1.Controls.Add(this.label29);
            resources.ApplyResources(this.grpCommonType1, "grpCommonType1");
            this.grpCommonType1.Name = "grpCommonType1";
            this.grpCommonType1.TabStop = false;
            // 
            // lblUnitPress
            // 
            resources.ApplyResources(this.lblUnitPress, "lblUnitPress");
            this.lblUnitPress.Name = "lblUnitPress";
            // 
            // nudType1Press
            // 
            this.nudType1Press.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType1Press, "nudType1Press");
            this.nudType1Press.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudType1Press.Name = "nudType1Press";
            // 
            // txtType1Manufact
            // 
            resources.ApplyResources(this.txtType1Manufact, "txtType1Manufact");
            this.txtType1Manufact.Name = "txtType1Manufact";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // txtType1ManufactDescr
            // 
            resources.ApplyResources(this.txtType1ManufactDescr, "txtType1ManufactDescr");
            this.txtType1ManufactDescr.Name = "txtType1ManufactDescr";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // lblType1ComprPressUnit
            // 
            resources.ApplyResources(this.lblType1ComprPressUnit, "lblType1ComprPressUnit");
            this.lblType1ComprPressUnit.Name = "lblType1ComprPressUnit";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // cbType1DeliveryUnit
            // 
            this.cbType1DeliveryUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType1DeliveryUnit.FormattingEnabled = true;
            resources.ApplyResources(this.cbType1DeliveryUnit, "cbType1DeliveryUnit");
            this.cbType1DeliveryUnit.Name = "cbType1DeliveryUnit";
            // 
            // grpDataType1
            // 
            this.grpDataType1.Controls.Add(this.label83);
            this.grpDataType1.Controls.Add(this.cbType1DeliveryUnit);
            this.grpDataType1.Controls.Add(this.label31);
            this.grpDataType1.Controls.Add(this.nudType1EnergyStop);
            this.grpDataType1.Controls.Add(this.nudType1EnergyFull);
            this.grpDataType1.Controls.Add(this.nudType1CurrentStop);
            this.grpDataType1.Controls.Add(this.label7);
            this.grpDataType1.Controls.Add(this.label17);
            this.grpDataType1.Controls.Add(this.nudType1CurrentFull);
            this.grpDataType1.Controls.Add(this.label16);
            this.grpDataType1.Controls.Add(this.nudType1ComprFlow);
            this.grpDataType1.Controls.Add(this.nudType1CosPhiStop);
            this.grpDataType1.Controls.Add(this.label15);
            this.grpDataType1.Controls.Add(this.label14);
            this.grpDataType1.Controls.Add(this.label5);
            this.grpDataType1.Controls.Add(this.label6);
            this.grpDataType1.Controls.Add(this.label9);
            this.grpDataType1.Controls.Add(this.nudType1CosPhiEmpty);
            this.grpDataType1.Controls.Add(this.nudType1CosPhiFull);
            this.grpDataType1.Controls.Add(this.nudType1ComprPwr);
            this.grpDataType1.Controls.Add(this.rbKwType1);
            this.grpDataType1.Controls.Add(this.rbAType1);
            this.grpDataType1.Controls.Add(this.lblType1ComprPwrUnit);
            resources.ApplyResources(this.grpDataType1, "grpDataType1");
            this.grpDataType1.Name = "grpDataType1";
            this.grpDataType1.TabStop = false;
            // 
            // label83
            // 
            resources.ApplyResources(this.label83, "label83");
            this.label83.Name = "label83";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // nudType1EnergyStop
            // 
            this.nudType1EnergyStop.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType1EnergyStop, "nudType1EnergyStop");
            this.nudType1EnergyStop.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudType1EnergyStop.Name = "nudType1EnergyStop";
            this.nudType1EnergyStop.ValueChanged += new System.EventHandler(this.nudType1EnergyStop_ValueChanged);
            // 
            // nudType1EnergyFull
            // 
            this.nudType1EnergyFull.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType1EnergyFull, "nudType1EnergyFull");
            this.nudType1EnergyFull.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudType1EnergyFull.Name = "nudType1EnergyFull";
            this.nudType1EnergyFull.ValueChanged += new System.EventHandler(this.nudType1EnergyFull_ValueChanged);
            // 
            // nudType1CurrentStop
            // 
            this.nudType1CurrentStop.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType1CurrentStop, "nudType1CurrentStop");
            this.nudType1CurrentStop.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudType1CurrentStop.Name = "nudType1CurrentStop";
            this.nudType1CurrentStop.ValueChanged += new System.EventHandler(this.nudType1CurrentStop_ValueChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // nudType1CurrentFull
            // 
            this.nudType1CurrentFull.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType1CurrentFull, "nudType1CurrentFull");
            this.nudType1CurrentFull.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudType1CurrentFull.Name = "nudType1CurrentFull";
            this.nudType1CurrentFull.ValueChanged += new System.EventHandler(this.nudType1CurrentFull_ValueChanged);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // nudType1ComprFlow
            // 
            this.nudType1ComprFlow.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType1ComprFlow, "nudType1ComprFlow");
            this.nudType1ComprFlow.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudType1ComprFlow.Name = "nudType1ComprFlow";
            // 
            // nudType1CosPhiStop
            // 
            this.nudType1CosPhiStop.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType1CosPhiStop, "nudType1CosPhiStop");
            this.nudType1CosPhiStop.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudType1CosPhiStop.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudType1CosPhiStop.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.nudType1CosPhiStop.Name = "nudType1CosPhiStop";
            this.nudType1CosPhiStop.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // nudType1CosPhiEmpty
            // 
            this.nudType1CosPhiEmpty.DecimalPlaces = 2;
            this.nudType1CosPhiEmpty.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            resources.ApplyResources(this.nudType1CosPhiEmpty, "nudType1CosPhiEmpty");
            this.nudType1CosPhiEmpty.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudType1CosPhiEmpty.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.nudType1CosPhiEmpty.Name = "nudType1CosPhiEmpty";
            this.nudType1CosPhiEmpty.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            // 
            // nudType1CosPhiFull
            // 
            this.nudType1CosPhiFull.DecimalPlaces = 2;
            this.nudType1CosPhiFull.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            resources.ApplyResources(this.nudType1CosPhiFull, "nudType1CosPhiFull");
            this.nudType1CosPhiFull.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudType1CosPhiFull.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.nudType1CosPhiFull.Name = "nudType1CosPhiFull";
            this.nudType1CosPhiFull.Value = new decimal(new int[] { 86, 0, 0, 131072 });
            this.nudType1CosPhiFull.ValueChanged += new System.EventHandler(this.nudType1CosPhiFull_ValueChanged);
            // 
            // nudType1ComprPwr
            // 
            this.nudType1ComprPwr.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType1ComprPwr, "nudType1ComprPwr");
            this.nudType1ComprPwr.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudType1ComprPwr.Name = "nudType1ComprPwr";
            this.nudType1ComprPwr.ValueChanged += new System.EventHandler(this.nudType1ComprPwr_ValueChanged);
            // 
            // rbKwType1
            // 
            resources.ApplyResources(this.rbKwType1, "rbKwType1");
            this.rbKwType1.Name = "rbKwType1";
            this.rbKwType1.UseVisualStyleBackColor = true;
            this.rbKwType1.CheckedChanged += new System.EventHandler(this.rbKwType1_CheckedChanged);
            // 
            // rbAType1
            // 
            resources.ApplyResources(this.rbAType1, "rbAType1");
            this.rbAType1.Checked = true;
            this.rbAType1.Name = "rbAType1";
            this.rbAType1.TabStop = true;
            this.rbAType1.UseVisualStyleBackColor = true;
            this.rbAType1.CheckedChanged += new System.EventHandler(this.rbAType1_CheckedChanged);
            // 
            // lblType1ComprPwrUnit
            // 
            resources.ApplyResources(this.lblType1ComprPwrUnit, "lblType1ComprPwrUnit");
            this.lblType1ComprPwrUnit.Name = "lblType1ComprPwrUnit";
            // 
            // btnRejectType1
            // 
            this.btnRejectType1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnRejectType1, "btnRejectType1");
            this.btnRejectType1.Name = "btnRejectType1";
            this.btnRejectType1.UseVisualStyleBackColor = true;
            // 
            // btnAcceptType1
            // 
            resources.ApplyResources(this.btnAcceptType1, "btnAcceptType1");
            this.btnAcceptType1.Name = "btnAcceptType1";
            this.btnAcceptType1.UseVisualStyleBackColor = true;
            this.btnAcceptType1.Click += new System.EventHandler(this.btnAcceptType1_Click);
            // 
            // ComprDBAddComp1
            // 
            this.AcceptButton = this.btnAcceptType1;
            this.CancelButton = this.btnRejectType1;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.grpDataType1);
            this.Controls.Add(this.btnRejectType1);
            this.Controls.Add(this.grpCommonType1);
            this.Controls.Add(this.btnAcceptType1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("WindowRestoreState", Properties.Settings.Default, "CdbAddComprT1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ComprDBAddComp1";
            this.WindowRestoreState = Properties.Settings.Default.CdbAddComprT1;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ComprDBAddComp1_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ComprDBAddComp1_FormClosed);
            this.Load += new System.EventHandler(this.ComprDBAddComp1_Load);
            this.grpCommonType1.ResumeLayout(false);
            this.grpCommonType1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1Press)).EndInit();
            this.grpDataType1.ResumeLayout(false);
            this.grpDataType1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1EnergyStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1EnergyFull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1CurrentStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1CurrentFull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1ComprFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1CosPhiStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1CosPhiEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1CosPhiFull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1ComprPwr)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpCommonType1;
        /// <summary>
        /// Pressure field, written as the Pressure element. Its range is 0 to 1000000.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudType1Press;
        private System.Windows.Forms.TextBox txtType1Manufact;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtType1ManufactDescr;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label lblType1ComprPressUnit;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.GroupBox grpDataType1;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label31;
        /// <summary>
        /// Stop kW value. It is editable in kW mode and derived in ampere mode.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudType1EnergyStop;
        /// <summary>
        /// Full-load kW value. It is editable in kW mode and derived in ampere mode.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudType1EnergyFull;
        /// <summary>
        /// Stop current. It is editable in ampere mode and derived in kW mode.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudType1CurrentStop;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// Full-load current. It is editable in ampere mode and derived in kW mode.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudType1CurrentFull;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// Delivery value. It has no ValueChanged handler and takes no part in the conversions.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudType1ComprFlow;
        /// <summary>
        /// Stored as Stop_CosPhi. It has no ValueChanged handler, so editing it does not recompute
        /// the stop values.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudType1CosPhiStop;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Stored as Unload_CosPhi. It has no ValueChanged handler and is used in no conversion.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudType1CosPhiEmpty;
        /// <summary>
        /// Stored as Load_CosPhi. It is the cos phi input of both full-load conversions.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudType1CosPhiFull;
        /// <summary>
        /// Stored as Supply. It is the voltage input of every conversion.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudType1ComprPwr;
        /// <summary>
        /// Both radio buttons sit in grpDataType1, so checking one unchecks the other when the user
        /// clicks.
        /// </summary>
        private System.Windows.Forms.RadioButton rbKwType1;
        private System.Windows.Forms.RadioButton rbAType1;
        private System.Windows.Forms.Label lblType1ComprPwrUnit;
        /// <summary>
        /// Carries DialogResult.Cancel and is the form's CancelButton, so it and Escape close
        /// without saving and without passing the FormClosing check.
        /// </summary>
        private System.Windows.Forms.Button btnRejectType1;
        /// <summary>
        /// The form's AcceptButton. It carries no DialogResult, so only a successful save closes
        /// the dialog.
        /// </summary>
        private System.Windows.Forms.Button btnAcceptType1;
        /// <summary>
        /// Uses DropDownList style, so the user can only pick one of the listed flow units and
        /// cannot type a value.
        /// </summary>
        private System.Windows.Forms.ComboBox cbType1DeliveryUnit;
        private System.Windows.Forms.Label lblUnitPress;

        #endregion
    }
}
