/*
 * Dialog that creates or edits one compressor entry in the XML database at DEF.CDB_VARSPEED. Each
 * entry is a Compressor element with two blocks: a headerinfo block (index, manufacturer texts,
 * pressure, input unit flag) and a parameter block (supply, cos phi, delivery unit, and four
 * operating points, each with an energy value and a delivery value). On load, the form fills in
 * defaults and binds the delivery unit list. It then looks up the entry whose Index matches the ID
 * set through i32ComprID and copies that entry's values into the controls. The user enters the
 * operating points either in amperes or in kW, and the other column is recomputed through
 * Utils.CalcKw or Utils.CalcPwr. Accept validates the text fields, then appends a new entry or
 * rewrites the matching one, saving through a backup file that replaces the original.
 */
namespace TalroRen.Compressor
{
    using global::Modbus; // class EnumExt;
    using System;
    using System.Collections.Generic; // class KeyValuePair
    using System.ComponentModel; // class ComponentResourceManager;
    using System.Data;
    using System.Drawing;
    using System.IO; // class File
    using System.Linq;
    using System.Windows.Forms;
    using System.Xml;
    using BasicDll.Model; // class RestorableForm

    /// <summary>The add, insert or edit compressor form. (type3)</summary>
    public partial class ComprDBAddCompr3: RestorableForm
    {
        /// <summary>The specific unit flow id's for the specific coboboxes.</summary>
        private enum E_UNIT_FLOW_VALUES {
            /// <summary>
            /// Value that IsFlowUnit writes back for each unit it accepts into the delivery unit
            /// list.
            /// </summary>
            Flow,
            None
        }

        /// <summary>
        /// Chosen by the caller. Insert makes Accept append a new entry and update makes it rewrite
        /// the matching one; with none, Accept saves nothing and the dialog stays open.
        /// </summary>
        private E_COMPRDB_OPERATION_TYPE _eComprOp = E_COMPRDB_OPERATION_TYPE.none;
        /// <summary>
        /// Set false at the start of each Accept click and true only when a save method returns
        /// true. FormClosing reads it to hold back an OK close that no save stands behind.
        /// </summary>
        private bool _xDataValid;
        /// <summary>
        /// True only while Load runs UpdateControls. While it is set, ParametersChanged returns at
        /// once, so values streaming in from the file are not converted one by one against a supply
        /// or cos phi value that is not loaded yet.
        /// </summary>
        private bool _xIsUpdate;

        /// <summary>
        /// Index of the entry to load and rewrite, compared as text with the Index value attribute.
        /// It stays 0 unless i32ComprID was set before Load.
        /// </summary>
        private int _i32ComprID;
        /// <summary>
        /// Input mode, set first by the constructor and later by whichever radio handler ran last.
        /// AddCompressor and UpdateControls use it to route the energy entries to the kW or the
        /// ampere controls, and AddCompressor stores it as InputInAmpere.
        /// </summary>
        private E_VALUE_TYP _eValueTyp;

        /// <summary>Sets the compressor identifier.</summary>
        /// <value> The i32 compressor identifier. </value>
        public int i32ComprID
        {
            // Write-only. Must be set before the form loads, because Load reads the entry with
            // this index at once; a later change only affects which entry EditCompressor rewrites.
            set
            {
                this._i32ComprID = value;
            }
        }

        #region Constructor

        /// <summary>Constructor.</summary>
        public ComprDBAddCompr3(E_COMPRDB_OPERATION_TYPE eComprOp, E_VALUE_TYP eValueTyp)
        {
            // The mode passed in below decides, in SetDefaultValues, which radio ends checked and
            // which column gets default values. The ampere radio checked in the designer code is
            // only the starting state.
            this.InitializeComponent();

            this._eComprOp = eComprOp;
            this._eValueTyp = eValueTyp;
        }

        #endregion

        #region EventHandler

        /// <summary>Event: The form load</summary>
        private void ComprDBAddCompr3_Load(
            object sender,
            EventArgs e)
        {
            base.Icon = NAMING.ICON;

            // Only insert gets the add title; update and none both show the edit title.
            if (this._eComprOp == E_COMPRDB_OPERATION_TYPE.insert)
            {
                this.Text = Properties.Resources.AddCompr + Properties.Resources.CompressorType3;
            }
            else
            {
                this.Text = Properties.Resources.EditCompr + Properties.Resources.CompressorType3;
            }

            // The order of these steps matters. Defaults come first so a new entry starts with
            // filled values. The delivery unit list follows so UpdateControls can match a stored
            // unit against its items. Then the enabled state is set, and last the stored entry
            // overwrites the defaults when its index matches.
            this.SetDefaultValues();

            // Binding a non-empty list selects its first item. That item is the unit saved for a
            // new entry unless the user picks another.
            this.InitializeComboboxes();

            // Needed because SetDefaultValues may leave the radios as the designer code set them.
            // In that case no CheckedChanged handler ran, and nothing else has enabled the
            // matching column.
            this.EnableControls();

            // UpdateControls sets many values whose ValueChanged handlers call ParametersChanged.
            // With the flag set, those calls do nothing, and the single CalcNumericUpdowns at the
            // end of UpdateControls derives the other column.
            this._xIsUpdate = true;
            // This search also runs for an insert, with the ID as it stands. If no entry carries
            // that index, every control keeps its default.
            this.UpdateControls();
            // Cleared so that later edits by the user recompute the derived column again.
            this._xIsUpdate = false;
        }

        /// <summary>Event: The accept button click</summary>
        private void btnAcceptType3Charac_Click(object sender, EventArgs e)
        {
            // Reset first so that a refused or failed save on this click cannot inherit true from
            // an earlier click and let FormClosing pass an OK close.
            this._xDataValid = false;

            // Each save method returns false when CheckInput rejects the text fields, which leaves
            // the dialog open for correction.
            switch (this._eComprOp)
            {
            case E_COMPRDB_OPERATION_TYPE.insert:
                this._xDataValid = this.AddCompressor();
                break;
            case E_COMPRDB_OPERATION_TYPE.update:
                this._xDataValid = this.EditCompressor();
                break;
            // With none, no save runs and the flag stays false.
            default:
                break;
            }
            // Setting DialogResult on a modal form closes it, and FormClosing then finds
            // _xDataValid true and lets it close. The accept button has no DialogResult of its
            // own, so this line is the only way Accept closes the dialog.
            if (this._xDataValid)
                this.DialogResult = DialogResult.OK;
        }

        /// <summary>Adds a compressor.</summary>
        private bool AddCompressor()
        {
            // Checked before the file is opened, so rejected input leaves the database untouched.
            if (!this.CheckInput())
            {
                return false;
            }

            // The file is read twice: through this reader into an XmlDocument that gets edited,
            // and again by the DataSet below. The reader keeps the file open until it is closed
            // after saving.
            XmlReader i_objXmlReader = XmlReader.Create(DEF.CDB_VARSPEED); // load an doc
            XmlDocument i_objXmlDoc = new XmlDocument();
            i_objXmlDoc.Load(i_objXmlReader);

            XmlElement i_objRootNode = i_objXmlDoc.DocumentElement;
            XmlAttribute i_objAttribute;
            XmlComment i_objComment;
            Int32 i_pi32CompressorIdxMax = 0;

            DataSet i_objDataset = new DataSet();
            i_objDataset.ReadXml(DEF.CDB_VARSPEED);

            // Finds the highest Index among all Compressor elements so the new entry gets the next
            // number. Each child of the root and of each compressor is taken as an XmlElement.
            foreach (XmlElement i_objXmlCompressorNode in i_objRootNode.ChildNodes)
            {
                foreach (XmlElement i_objXmlCompressorChildNode in i_objXmlCompressorNode.ChildNodes)
                {
                    // Only the headerinfo block carries the Index; other children of a compressor
                    // are passed over.
                    if(i_objXmlCompressorChildNode.Name == "headerinfo")
                    {
                        foreach (XmlElement i_objNode in i_objXmlCompressorChildNode.ChildNodes)
                        {
                            if (i_objNode.Name == "Index")
                            {
                                foreach (XmlAttribute i_objNodeAttribute in i_objNode.Attributes)
                                {
                                    // Every attribute of an Index element is parsed as an integer,
                                    // not only value. A value that is not an integer makes
                                    // Convert.ToInt32 throw, and the method then leaves without
                                    // writing anything.
                                    if (i_pi32CompressorIdxMax < Convert.ToInt32(i_objNodeAttribute.Value))
                                    {
                                        i_pi32CompressorIdxMax = Convert.ToInt32(i_objNodeAttribute.Value);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Example: existing indices 1, 3 and 7 give a maximum of 7, so the new entry gets 8.
            // An empty root leaves the maximum at 0, so the first entry gets 1.
            i_pi32CompressorIdxMax++;

            // Each value below follows one pattern: an element with a single value attribute, then
            // an XML comment child describing type and range. EditCompressor and UpdateControls
            // read and write the value as the element's first attribute.
            XmlNode i_pobjCompressorNode = i_objXmlDoc.CreateElement("Compressor");
            i_pobjCompressorNode.InnerText = "";

            XmlNode i_pobjHeaderNode = i_objXmlDoc.CreateElement("headerinfo");
            i_pobjHeaderNode.InnerText = "";

            // The index is the only key EditCompressor and UpdateControls search for. It has to
            // stay unique for an edit to touch just one entry.
            XmlNode i_pobjIndex = i_objXmlDoc.CreateElement("Index");
            i_objAttribute = i_objXmlDoc.CreateAttribute("value");
            i_objAttribute.InnerText = i_pi32CompressorIdxMax.ToString();
            i_pobjIndex.Attributes.Append(i_objAttribute);
            i_objComment = i_objXmlDoc.CreateComment("");
            // The comment becomes a child node inside the entry. The lookup loops only iterate
            // elements at the compressor and block levels, never inside an entry, so these
            // comments are never taken as elements there.
            i_objComment.InnerText = "Index of Compressor\n\t\tTYPE=long MIN=1 MAX=999999";
            i_pobjIndex.AppendChild(i_objComment);
            i_pobjHeaderNode.AppendChild(i_pobjIndex);

            // Manufacturer texts are stored as typed; CheckInput only made sure they are not
            // empty.
            XmlNode i_pobjManufactor = i_objXmlDoc.CreateElement("Manufactor");
            i_objAttribute = i_objXmlDoc.CreateAttribute("value");
            i_objAttribute.InnerText = this.txtType3Manufact.Text;
            i_pobjManufactor.Attributes.Append(i_objAttribute);
            i_objComment = i_objXmlDoc.CreateComment("");
            i_objComment.InnerText = "Name of Manufactor\n\t\tTYPE=string";
            i_pobjManufactor.AppendChild(i_objComment);
            i_pobjHeaderNode.AppendChild(i_pobjManufactor);

            XmlNode i_pobjManufactorDescr = i_objXmlDoc.CreateElement("ManufactorDescr");
            i_objAttribute = i_objXmlDoc.CreateAttribute("value");
            i_objAttribute.InnerText = this.txtType3ManufactDescr.Text;
            i_pobjManufactorDescr.Attributes.Append(i_objAttribute);
            i_objComment = i_objXmlDoc.CreateComment("");
            i_objComment.InnerText = "Compressorname of Manufactor\n\t\tTYPE=string";
            i_pobjManufactorDescr.AppendChild(i_objComment);
            i_pobjHeaderNode.AppendChild(i_pobjManufactorDescr);

            XmlNode i_pobjPressure = i_objXmlDoc.CreateElement("Pressure");
            i_objAttribute = i_objXmlDoc.CreateAttribute("value");
            // XmlConvert writes decimals in invariant form with a dot. XmlConvert.ToDecimal in
            // UpdateControls reads that form back whatever the user's culture is.
            i_objAttribute.InnerText = XmlConvert.ToString((Decimal)this.nudType3Press.Value);
            i_pobjPressure.Attributes.Append(i_objAttribute);
            i_objComment = i_objXmlDoc.CreateComment("");
            i_objComment.InnerText = "Pressure of Compressor\n\t\tTYPE=double MIN=0.1 MAX=200.0 UNIT=bar";
            i_pobjPressure.AppendChild(i_objComment);
            i_pobjHeaderNode.AppendChild(i_pobjPressure);
            // headerinfo is attached here and again after InputInAmpere is added. AppendChild
            // moves a node that already has a parent, so the compressor ends with a single
            // headerinfo holding all five header entries.
            i_pobjCompressorNode.AppendChild(i_pobjHeaderNode);

            XmlNode i_pobjInputInAmpere = i_objXmlDoc.CreateElement("InputInAmpere");
            i_objAttribute = i_objXmlDoc.CreateAttribute("value");
            // Stores the numeric value of the current mode. UpdateControls treats 1 as ampere
            // input and any other number as kW, matching the comment written next to it.
            i_objAttribute.InnerText = string.Format("{0:0}", (byte)this._eValueTyp);
            i_pobjInputInAmpere.Attributes.Append(i_objAttribute);
            i_objComment = i_objXmlDoc.CreateComment("");
            i_objComment.InnerText = "'1' = Input of the compressor values in Ampere" +
                "\n\t\t'0' = Input of the compressor values in kW" +
                "\n\t\tTYPE=integer MIN=0 MAX=1";
            i_pobjInputInAmpere.AppendChild(i_objComment);
            i_pobjHeaderNode.AppendChild(i_pobjInputInAmpere);
            i_pobjCompressorNode.AppendChild(i_pobjHeaderNode);

            // The parameter block holds supply, cos phi, delivery unit and the four operating
            // points. Each point is stored as an energy element and a delivery element.
            XmlNode i_pobjParameterNode = i_objXmlDoc.CreateElement("parameter");

            XmlNode i_pobjSupply = i_objXmlDoc.CreateElement("Supply");
            i_objAttribute = i_objXmlDoc.CreateAttribute("value");
            // The supply value comes from nudType3ComprPwrLimitValues, the control passed as
            // second argument to every conversion between kW and amperes.
            i_objAttribute.InnerText = XmlConvert.ToString((Decimal)this.nudType3ComprPwrLimitValues.Value);
            i_pobjSupply.Attributes.Append(i_objAttribute);
            i_objComment = i_objXmlDoc.CreateComment("");
            i_objComment.InnerText = "Add power supply of Compressor\n\t\tTYPE=posDouble UNIT=volt";
            i_pobjSupply.AppendChild(i_objComment);
            i_pobjParameterNode.AppendChild(i_pobjSupply);

            XmlNode i_pobjCosPhi = i_objXmlDoc.CreateElement("CosPhi");
            i_objAttribute = i_objXmlDoc.CreateAttribute("value");
            // Cos phi is stored as entered. It is also the third argument to every conversion
            // between kW and amperes.
            i_objAttribute.InnerText = XmlConvert.ToString((Decimal)this.nudType3ComprCosphi.Value);
            i_pobjCosPhi.Attributes.Append(i_objAttribute);
            i_objComment = i_objXmlDoc.CreateComment("");
            i_objComment.InnerText = "CosPhi of Compressor\n\t\tTYPE=posDouble UNIT=ampere";
            i_pobjCosPhi.AppendChild(i_objComment);
            i_pobjParameterNode.AppendChild(i_pobjCosPhi);

            XmlNode i_pobjDeliveryUnit = i_objXmlDoc.CreateElement("DeliveryUnit");
            i_objAttribute = i_objXmlDoc.CreateAttribute("value");
            // The combo box is bound to a dictionary, so each item is a KeyValuePair of unit and
            // description. If nothing is selected, SelectedItem is null and unboxing it into the
            // pair throws.
            KeyValuePair<E_UNIT_IDX, String> i_objKeyValuePair = (KeyValuePair<E_UNIT_IDX, String>)this.cbType3DeliveryUnit.SelectedItem;
            // The unit is stored as the integer value of its enum, which is what UpdateControls
            // compares when it restores the selection.
            i_objAttribute.InnerText = Convert.ToInt32(i_objKeyValuePair.Key).ToString();
            i_pobjDeliveryUnit.Attributes.Append(i_objAttribute);
            i_objComment = i_objXmlDoc.CreateComment("");
            i_objComment.InnerText = "Unit of Delivery" +
                "\n\t\t14 = m³/h" +
                "\n\t\t15 = m³/min" +
                "\n\t\t16 = l/min" +
                "\n\t\t17 = l/s" +
                "\n\t\t18 = cfm" +
                "\n\t\t";
            i_pobjDeliveryUnit.AppendChild(i_objComment);
            i_pobjParameterNode.AppendChild(i_pobjDeliveryUnit);

            XmlNode i_pobjMinEnergy = i_objXmlDoc.CreateElement("Min_Energy");
            i_objAttribute = i_objXmlDoc.CreateAttribute("value");
            // Only the active column is saved. kW mode stores the energy control and ampere mode
            // the current control, both under the Min_Energy name; any other mode stores an empty
            // value.
            switch(this._eValueTyp)
            {
                case E_VALUE_TYP.E_VALUE_IN_KW :
                    i_objAttribute.InnerText = XmlConvert.ToString((Decimal)this.nudType3MinEnergy.Value);
                    break;
                case E_VALUE_TYP.E_VALUE_IN_A:
                    i_objAttribute.InnerText = XmlConvert.ToString((Decimal)this.nudType3MinCurrent.Value);
                    break;
                default:
                    i_objAttribute.InnerText = String.Empty;
                    break;
            }
            i_pobjMinEnergy.Attributes.Append(i_objAttribute);
            i_objComment = i_objXmlDoc.CreateComment("");
            i_objComment.InnerText = "Minimal Energy of Compressor\n\t\tTYPE=posDouble UNIT=volt";
            i_pobjMinEnergy.AppendChild(i_objComment);
            i_pobjParameterNode.AppendChild(i_pobjMinEnergy);

            XmlNode i_pobjMinDelivery = i_objXmlDoc.CreateElement("Min_Delivery");
            i_objAttribute = i_objXmlDoc.CreateAttribute("value");
            // Delivery values are saved the same way in both modes; only the energy side depends
            // on the input mode.
            i_objAttribute.InnerText = XmlConvert.ToString((Decimal)this.nudType3MinFlow.Value);
            i_pobjMinDelivery.Attributes.Append(i_objAttribute);
            i_objComment = i_objXmlDoc.CreateComment("");
            i_objComment.InnerText = "Minimal Delivery of Compressor\n\t\tTYPE=posDouble UNIT=kW";
            i_pobjMinDelivery.AppendChild(i_objComment);
            i_pobjParameterNode.AppendChild(i_pobjMinDelivery);

            XmlNode i_pobjP1Energy = i_objXmlDoc.CreateElement("P1_Energy");
            i_objAttribute = i_objXmlDoc.CreateAttribute("value");
            switch(this._eValueTyp)
            {
                case E_VALUE_TYP.E_VALUE_IN_KW:
                    i_objAttribute.InnerText = XmlConvert.ToString((Decimal)this.nudType3P1Energy.Value);
                    break;
                case E_VALUE_TYP.E_VALUE_IN_A:
                    i_objAttribute.InnerText = XmlConvert.ToString((Decimal)this.nudType3P1Current.Value);
                    break;
                default:
                    i_objAttribute.InnerText = String.Empty;
                    break;
            }
            i_pobjP1Energy.Attributes.Append(i_objAttribute);
            i_objComment = i_objXmlDoc.CreateComment("");
            i_objComment.InnerText = "Energy at electricity point P1\n\t\tTYPE=posDouble UNIT=volt";
            i_pobjP1Energy.AppendChild(i_objComment);
            i_pobjParameterNode.AppendChild(i_pobjP1Energy);

            XmlNode i_pobjP1Delivery = i_objXmlDoc.CreateElement("P1_Delivery");
            i_objAttribute = i_objXmlDoc.CreateAttribute("value");
            i_objAttribute.InnerText = XmlConvert.ToString((Decimal)this.nudType3P1Flow.Value);
            i_pobjP1Delivery.Attributes.Append(i_objAttribute);
            i_objComment = i_objXmlDoc.CreateComment("");
            i_objComment.InnerText = "Delivery at electricity point P1\n\t\tTYPE=posDouble UNIT=kW";
            i_pobjP1Delivery.AppendChild(i_objComment);
            i_pobjParameterNode.AppendChild(i_pobjP1Delivery);

            XmlNode i_pobjP2Energy = i_objXmlDoc.CreateElement("P2_Energy");
            i_objAttribute = i_objXmlDoc.CreateAttribute("value");
            // Same choice as for Min_Energy, but with no default case: for any other mode, the
            // value attribute is appended with no text.
            switch(this._eValueTyp)
            {
                case E_VALUE_TYP.E_VALUE_IN_KW:
                    i_objAttribute.InnerText = XmlConvert.ToString((Decimal)this.nudType3P2Energy.Value);
                    break;
                case E_VALUE_TYP.E_VALUE_IN_A:
                    i_objAttribute.InnerText = XmlConvert.ToString((Decimal)this.nudType3P2Current.Value);
                    break;
            }
            i_pobjP2Energy.Attributes.Append(i_objAttribute);
            i_objComment = i_objXmlDoc.CreateComment("");
            i_objComment.InnerText = "Energy at electricity point P2\n\t\tTYPE=posDouble UNIT=volt";
            i_pobjP2Energy.AppendChild(i_objComment);
            i_pobjParameterNode.AppendChild(i_pobjP2Energy);

            XmlNode i_pobjP2Delivery = i_objXmlDoc.CreateElement("P2_Delivery");
            i_objAttribute = i_objXmlDoc.CreateAttribute("value");
            i_objAttribute.InnerText = XmlConvert.ToString((Decimal)this.nudType3P2Flow.Value);
            i_pobjP2Delivery.Attributes.Append(i_objAttribute);
            i_objComment = i_objXmlDoc.CreateComment("");
            i_objComment.InnerText = "Delivery at electricity point P2\n\t\tTYPE=posDouble UNIT=kW";
            i_pobjP2Delivery.AppendChild(i_objComment);
            i_pobjParameterNode.AppendChild(i_pobjP2Delivery);

            XmlNode i_pobjMaxEnergy = i_objXmlDoc.CreateElement("Max_Energy");
            i_objAttribute = i_objXmlDoc.CreateAttribute("value");
            switch(this._eValueTyp)
            {
                case E_VALUE_TYP.E_VALUE_IN_KW:
                    i_objAttribute.InnerText = XmlConvert.ToString((Decimal)this.nudType3MaxEnergy.Value);
                    break;
                case E_VALUE_TYP.E_VALUE_IN_A:
                    i_objAttribute.InnerText = XmlConvert.ToString((Decimal)this.nudType3MaxCurrent.Value);
                    break;
                default:
                    i_objAttribute.InnerText = String.Empty;
                    break;
            }
            i_pobjMaxEnergy.Attributes.Append(i_objAttribute);
            i_objComment = i_objXmlDoc.CreateComment("");
            i_objComment.InnerText = "Maximal Energy of Compressor\n\t\tTYPE=posDouble UNIT=volt";
            i_pobjMaxEnergy.AppendChild(i_objComment);
            i_pobjParameterNode.AppendChild(i_pobjMaxEnergy);

            XmlNode i_pobjMaxDelivery = i_objXmlDoc.CreateElement("Max_Delivery");
            i_objAttribute = i_objXmlDoc.CreateAttribute("value");
            i_objAttribute.InnerText = XmlConvert.ToString((Decimal)this.nudType3MaxFlow.Value);
            i_pobjMaxDelivery.Attributes.Append(i_objAttribute);
            i_objComment = i_objXmlDoc.CreateComment("");
            i_objComment.InnerText = "Maximal Delivery of Compressor\n\t\tTYPE=posDouble UNIT=kW";
            i_pobjMaxDelivery.AppendChild(i_objComment);
            i_pobjParameterNode.AppendChild(i_pobjMaxDelivery);
            // The parameter block follows headerinfo, so header entries come first in document
            // order. UpdateControls relies on that order to settle the mode before it routes the
            // energy values.
            i_pobjCompressorNode.AppendChild(i_pobjParameterNode);

            // The new entry goes after all existing ones. Until the save below, the file on disk
            // is unchanged.
            i_objRootNode.AppendChild(i_pobjCompressorNode);

            i_objDataset.WriteXml(DEF.CDB_VARSPEED_BACK);

            // XmlDocument.Save writes the edited document to the backup path, replacing what the
            // DataSet wrote there just before.
            i_objXmlDoc.Save(DEF.CDB_VARSPEED_BACK);
            // The reader was created from the database path and keeps that file open, so it is
            // closed before the file is deleted.
            i_objXmlReader.Close();
            File.Delete(DEF.CDB_VARSPEED);
            // File.Copy without the overwrite flag throws if the target exists, which is why the
            // original is deleted first. Between these two calls, the database exists only as the
            // backup copy.
            File.Copy(DEF.CDB_VARSPEED_BACK, DEF.CDB_VARSPEED);

            // Exceptions from reading, parsing or writing are not caught here and pass up through
            // the Accept click handler.
            return true;

        }

        /// <summary>Edits a compressor.</summary>
        private bool EditCompressor()
        {
            // Same sequence as AddCompressor: validate, load, edit in memory, save to the backup,
            // then copy it over the original.
            if (!this.CheckInput())
            {
                return false;
            }
            
            XmlReader i_objXmlReader = XmlReader.Create(DEF.CDB_VARSPEED); // load an doc
            XmlDocument i_objXmlDoc = new XmlDocument();
            i_objXmlDoc.Load(i_objXmlReader);

            XmlElement i_objRootNode = i_objXmlDoc.DocumentElement;

            DataSet i_objDataset = new DataSet();
            i_objDataset.ReadXml(DEF.CDB_VARSPEED);

            // Every Compressor element is checked, so if more than one carries the ID, all of them
            // are rewritten.
            foreach (XmlNode i_objXmlCompressor in i_objRootNode.ChildNodes)
            {
                foreach (XmlElement i_objXmlCompressorChildNode in i_objXmlCompressor.ChildNodes)
                {
                    if(i_objXmlCompressorChildNode.Name == "headerinfo")
                    {
                        foreach (XmlElement i_objIndexNode in i_objXmlCompressorChildNode.ChildNodes)
                        {
                            if (i_objIndexNode.Name == "Index")
                            {
                                foreach (XmlAttribute i_objXmlAttribute in i_objIndexNode.Attributes)
                                {
                                    // The ID is compared as its decimal text. A stored 07 or a
                                    // value with spaces does not match an ID of 7.
                                    if (this._i32ComprID.ToString() == i_objXmlAttribute.Value)
                                    {
                                        // Walks the matching compressor's children. Header entries
                                        // are matched by the names checked below, and the
                                        // parameter block is handled by the following name test.
                                        foreach (XmlElement i_objXmlCompressorNode in i_objXmlCompressor.ChildNodes)
                                        {
                                            if (i_objXmlCompressorChildNode.Name == "headerinfo")
                                            {
                                                foreach (XmlElement i_objNode in i_objXmlCompressorNode.ChildNodes)
                                                {
                                                    // Each entry's value is its first attribute, as
                                                    // AddCompressor writes it. An entry without
                                                    // attributes makes this indexing throw.
                                                    if (i_objNode.Name == "Manufactor")
                                                    {
                                                        i_objNode.Attributes[0].Value = this.txtType3Manufact.Text;
                                                    }

                                                    if (i_objNode.Name == "ManufactorDescr")
                                                    {
                                                        i_objNode.Attributes[0].Value = this.txtType3ManufactDescr.Text;
                                                    }

                                                    if (i_objNode.Name == "Pressure")
                                                    {
                                                        i_objNode.Attributes[0].InnerText = XmlConvert
                                                            .ToString((Decimal)this.nudType3Press.Value);
                                                    }

                                                    if (i_objNode.Name == "InputInAmpere")
                                                    {
                                                        // Writes the current mode number, so switching the
                                                        // radios before Accept changes how the stored energy
                                                        // values are routed the next time the entry is
                                                        // loaded.
                                                        i_objNode.Attributes[0].Value =
                                                            Convert.ToInt32(this._eValueTyp).ToString();
                                                    }

                                                }
                                            }

                                            // Parameter entries are matched by name, so their
                                            // order in the file does not matter. An entry missing
                                            // from the file is not added.
                                            if (i_objXmlCompressorNode.Name == "parameter")
                                            {
                                                foreach (XmlElement i_objNode in i_objXmlCompressorNode.ChildNodes)
                                                {

                                                    if (i_objNode.Name == "Supply")
                                                    {
                                                        i_objNode.Attributes[0].InnerText = XmlConvert
                                                            .ToString((Decimal)this.nudType3ComprPwrLimitValues.Value);
                                                    }

                                                    if (i_objNode.Name == "CosPhi")
                                                    {
                                                        i_objNode.Attributes[0].InnerText = XmlConvert
                                                            .ToString((Decimal)this.nudType3ComprCosphi.Value);
                                                    }

                                                    if (i_objNode.Name == "DeliveryUnit")
                                                    {
                                                        // Same cast and integer coding as in AddCompressor.
                                                        KeyValuePair<E_UNIT_IDX, String> i_objKeyValuePair = (KeyValuePair<E_UNIT_IDX, String>)this.cbType3DeliveryUnit.SelectedItem;
                                                        i_objNode.Attributes[0].Value =
                                                            Convert.ToInt32(i_objKeyValuePair.Key).ToString();
                                                    }

                                                    if (i_objNode.Name == "Min_Energy")
                                                    {
                                                        // Here the mode is read from the kW radio, while
                                                        // AddCompressor goes by _eValueTyp.
                                                        if (this.rbKwType3Charac.Checked)
                                                        {
                                                            i_objNode.Attributes[0].InnerText = XmlConvert
                                                            .ToString((Decimal)this.nudType3MinEnergy.Value);
                                                        }
                                                        else
                                                        {
                                                            i_objNode.Attributes[0].InnerText = XmlConvert
                                                            .ToString((Decimal)this.nudType3MinCurrent.Value);
                                                        }
                                                        
                                                    }

                                                    if (i_objNode.Name == "Min_Delivery")
                                                    {
                                                        i_objNode.Attributes[0].InnerText = XmlConvert
                                                            .ToString((Decimal)this.nudType3MinFlow.Value);
                                                    }

                                                    if (i_objNode.Name == "P1_Energy")
                                                    {
                                                        if (this.rbKwType3Charac.Checked)
                                                        {
                                                            i_objNode.Attributes[0].InnerText = XmlConvert
                                                            .ToString((Decimal)this.nudType3P1Energy.Value);
                                                        }
                                                        else
                                                        {
                                                            i_objNode.Attributes[0].InnerText = XmlConvert
                                                            .ToString((Decimal)this.nudType3P1Current.Value);
                                                        }
                                                        
                                                    }

                                                    if (i_objNode.Name == "P1_Delivery")
                                                    {
                                                        i_objNode.Attributes[0].InnerText = XmlConvert
                                                            .ToString((Decimal)this.nudType3P1Flow.Value);
                                                    }

                                                    if (i_objNode.Name == "P2_Energy")
                                                    {
                                                        if (this.rbKwType3Charac.Checked)
                                                        {
                                                            // InnerXml is used here instead of InnerText; for a
                                                            // plain decimal string, both set the same attribute
                                                            // text.
                                                            i_objNode.Attributes[0].InnerXml = XmlConvert
                                                            .ToString((Decimal)this.nudType3P2Energy.Value);
                                                        }
                                                        else
                                                        {
                                                            i_objNode.Attributes[0].InnerXml = XmlConvert
                                                            .ToString((Decimal)this.nudType3P2Current.Value);
                                                        }
                                                        
                                                    }

                                                    if (i_objNode.Name == "P2_Delivery")
                                                    {
                                                        i_objNode.Attributes[0].InnerText = XmlConvert
                                                            .ToString((Decimal)this.nudType3P2Flow.Value);
                                                    }

                                                    if (i_objNode.Name == "Max_Energy")
                                                    {
                                                        if (this.rbKwType3Charac.Checked)
                                                        {
                                                            i_objNode.Attributes[0].InnerText = XmlConvert
                                                            .ToString((Decimal)this.nudType3MaxEnergy.Value);
                                                        }
                                                        else
                                                        {
                                                            i_objNode.Attributes[0].InnerText = XmlConvert
                                                            .ToString((Decimal)this.nudType3MaxCurrent.Value);
                                                        }
                                                        
                                                    }

                                                    if (i_objNode.Name == "Max_Delivery")
                                                    {
                                                        i_objNode.Attributes[0].InnerText = XmlConvert
                                                            .ToString((Decimal)this.nudType3MaxFlow.Value);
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

            i_objDataset.WriteXml(DEF.CDB_VARSPEED_BACK);

            // Saved and swapped in exactly as in AddCompressor, with the same moment in which only
            // the backup holds the data.
            i_objXmlDoc.Save(DEF.CDB_VARSPEED_BACK);
            i_objXmlReader.Close();
            File.Delete(DEF.CDB_VARSPEED);
            File.Copy(DEF.CDB_VARSPEED_BACK, DEF.CDB_VARSPEED);

            // Returns true even when no entry carried the ID. The file is then rewritten without
            // changes to any entry, and the dialog closes with OK.
            return true;
        }

        /// <summary>Checks the input.</summary>
        private bool CheckInput()
        {
            // Only emptiness is checked: text made of spaces passes, and no numeric field is
            // validated here.
            if (this.txtType3Manufact.Text == "")
            {
                MessageBox.Show(Properties.Resources.AddManufacturer, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (this.txtType3ManufactDescr.Text == "")
            {
                MessageBox.Show(Properties.Resources.AddManufacturerDescription, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>Updates the controls.</summary>
        private void UpdateControls()
        {
            // Reads the entry with the current ID into the controls. It opens the file and matches
            // the ID the same way EditCompressor does, so it finds the same entry that a save
            // would rewrite.
            XmlReader i_objXmlReader = XmlReader.Create(DEF.CDB_VARSPEED); // load an doc
            XmlDocument i_objXmlDoc = new XmlDocument();
            i_objXmlDoc.Load(i_objXmlReader);

            XmlElement i_objRootNode = i_objXmlDoc.DocumentElement;

            DataSet i_objDataset = new DataSet();
            i_objDataset.ReadXml(DEF.CDB_VARSPEED);

            foreach (XmlNode i_objXmlCompressor in i_objRootNode.ChildNodes)
            {
                foreach (XmlElement i_objXmlCompressorChildNode in i_objXmlCompressor.ChildNodes)
                {
                    if(i_objXmlCompressorChildNode.Name == "headerinfo")
                    {
                        foreach (XmlElement i_objIndexNode in i_objXmlCompressorChildNode.ChildNodes)
                        {
                            if (i_objIndexNode.Name == "Index")
                            {
                                foreach (XmlAttribute i_objXmlAttribute in i_objIndexNode.Attributes)
                                {
                                    // Values found here are written straight into NumericUpDown
                                    // controls. A stored value outside a control's range makes the
                                    // Value setter throw, and nothing in this method catches it.
                                    if (this._i32ComprID.ToString() == i_objXmlAttribute.Value)
                                    {
                                        foreach (XmlElement i_objXmlCompressorNode in i_objXmlCompressor.ChildNodes)
                                        {
                                            if (i_objXmlCompressorChildNode.Name == "headerinfo")
                                            {
                                                foreach (XmlElement i_objNode in i_objXmlCompressorNode.ChildNodes)
                                                {
                                                        if (i_objNode.Name == "Manufactor")
                                                        {
                                                        this.txtType3Manufact.Text = i_objNode.Attributes[0].Value;
                                                        }

                                                        if (i_objNode.Name == "ManufactorDescr")
                                                        {
                                                        this.txtType3ManufactDescr.Text = i_objNode.Attributes[0].Value;
                                                        }

                                                    if (i_objNode.Name == "Pressure")
                                                    {
                                                        // Pressure and the parameter values are parsed with
                                                        // XmlConvert, the invariant counterpart of how the
                                                        // save methods write them. An empty or malformed
                                                        // value throws FormatException.
                                                        this.nudType3Press.Value = XmlConvert.ToDecimal(i_objNode.Attributes[0].Value);
                                                    }

                                                    // The order of the two radio assignments matters.
                                                    // Each handler forces its own mode without reading
                                                    // Checked, so the radio meant to end checked is set
                                                    // last, and its handler decides _eValueTyp. Header
                                                    // entries precede parameter in the file, so the mode
                                                    // is settled before the energy values below are
                                                    // routed.
                                                    if (i_objNode.Name == "InputInAmpere")
                                                    {
                                                        if (Convert.ToInt32(i_objNode.Attributes[0].Value) == 1)
                                                        {
                                                            this.rbKwType3Charac.Checked = false;
                                                            this.rbAType3Charac.Checked = true;
                                                        }
                                                        else
                                                        {
                                                            this.rbAType3Charac.Checked = false;
                                                            this.rbKwType3Charac.Checked = true;
                                                        }
                                                    }
                                                    }
                                            }

                                            if (i_objXmlCompressorNode.Name == "parameter")
                                            {
                                                foreach (XmlElement i_objNode in i_objXmlCompressorNode.ChildNodes)
                                                {
                                                    if (i_objNode.Name == "Supply")
                                                    {
                                                        this.nudType3ComprPwrLimitValues.Value = XmlConvert.ToDecimal(i_objNode.Attributes[0].Value);
                                                    }

                                                    if (i_objNode.Name == "CosPhi")
                                                    {
                                                        // Setting cos phi raises its ValueChanged.
                                                        // ParametersChanged ignores that call while
                                                        // _xIsUpdate is set.
                                                        this.nudType3ComprCosphi.Value = XmlConvert.ToDecimal(i_objNode.Attributes[0].Value);
                                                    }

                                                        if (i_objNode.Name == "DeliveryUnit")
                                                        {
                                                            foreach (KeyValuePair<E_UNIT_IDX, String> i_objKeyValuePair in this.cbType3DeliveryUnit.Items)
                                                            {
                                                                // Matches the stored integer text, trimmed, against
                                                                // each unit's integer value. If no flow unit
                                                                // matches, the item selected at binding stays.
                                                                if (Convert.ToString((Convert.ToInt32(i_objKeyValuePair.Key))) ==
                                                                    i_objNode.Attributes[0].Value.Trim())
                                                                {
                                                                    this.cbType3DeliveryUnit.SelectedItem = i_objKeyValuePair;
                                                                    break;
                                                                }
                                                            }
                                                        }

                                                        if (i_objNode.Name == "Min_Energy")
                                                        {
                                                            // The stored value goes to the energy control in kW
                                                            // mode and to the current control in ampere mode,
                                                            // mirroring AddCompressor. The other column is
                                                            // filled by CalcNumericUpdowns at the end.
                                                            switch(this._eValueTyp)
                                                            {
                                                                case E_VALUE_TYP.E_VALUE_IN_KW :
                                                                    this.nudType3MinEnergy.Value = XmlConvert.ToDecimal(i_objNode.Attributes[0].Value);
                                                                    break;
                                                                case E_VALUE_TYP.E_VALUE_IN_A:
                                                                    this.nudType3MinCurrent.Value = XmlConvert.ToDecimal(i_objNode.Attributes[0].Value);
                                                                    break;
                                                            }
                                                            
                                                        }

                                                        if (i_objNode.Name == "Min_Delivery")
                                                        {
                                                            // Every attribute of the entry is read in turn, so
                                                            // the value of the last one ends up in the control.
                                                            foreach (XmlAttribute i_objAttribute in i_objNode.Attributes)
                                                            {
                                                                this.nudType3MinFlow.Value = XmlConvert
                                                                    .ToDecimal(i_objAttribute.Value);
                                                            }
                                                        }

                                                        if (i_objNode.Name == "P1_Energy")
                                                        {
                                                            switch(this._eValueTyp)
                                                            {
                                                                case E_VALUE_TYP.E_VALUE_IN_KW:
                                                                    this.nudType3P1Energy.Value = XmlConvert
                                                                        .ToDecimal(i_objNode.Attributes[0].Value);
                                                                    break;
                                                                case E_VALUE_TYP.E_VALUE_IN_A:
                                                                    this.nudType3P1Current.Value = XmlConvert
                                                                        .ToDecimal(i_objNode.Attributes[0].Value);
                                                                    break;
                                                            }
                                                            
                                                        }

                                                        if (i_objNode.Name == "P1_Delivery")
                                                        {
                                                            this.nudType3P1Flow.Value = XmlConvert.ToDecimal(i_objNode.Attributes[0].Value);
                                                        }

                                                        if (i_objNode.Name == "P2_Energy")
                                                        {
                                                            switch(this._eValueTyp)
                                                            {
                                                                case E_VALUE_TYP.E_VALUE_IN_KW :
                                                                    this.nudType3P2Energy.Value = XmlConvert
                                                                        .ToDecimal(i_objNode.Attributes[0].Value);
                                                                    break;
                                                                case E_VALUE_TYP.E_VALUE_IN_A:
                                                                    this.nudType3P2Current.Value = XmlConvert
                                                                        .ToDecimal(i_objNode.Attributes[0].Value);
                                                                    break;
                                                            }
                                                            
                                                        }

                                                        if (i_objNode.Name == "P2_Delivery")
                                                        {
                                                            this.nudType3P2Flow.Value = XmlConvert.ToDecimal(i_objNode.Attributes[0].Value);
                                                        }

                                                        if (i_objNode.Name == "Max_Energy")
                                                        {
                                                            switch(this._eValueTyp)
                                                            {
                                                                case E_VALUE_TYP.E_VALUE_IN_KW:
                                                                    this.nudType3MaxEnergy.Value = XmlConvert
                                                                        .ToDecimal(i_objNode.Attributes[0].Value);
                                                                    break;
                                                                case E_VALUE_TYP.E_VALUE_IN_A:
                                                                    this.nudType3MaxCurrent.Value = XmlConvert
                                                                        .ToDecimal(i_objNode.Attributes[0].Value);
                                                                    break;
                                                            }
                                                            
                                                        }

                                                        if (i_objNode.Name == "Max_Delivery")
                                                        {
                                                            this.nudType3MaxFlow.Value = XmlConvert.ToDecimal(i_objNode.Attributes[0].Value);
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

            i_objXmlReader.Close();

            // Runs while _xIsUpdate is still true, so the values it sets do not start a second
            // conversion through ParametersChanged.
            this.CalcNumericUpdowns();
        }

        /// <summary>Event: The NumericUpdown min amps value changed</summary>
        private void nudType3MinCurrent_ValueChanged(object sender, EventArgs e)
        {
            // Each current, energy and cos phi control wired in the designer code uses this
            // pattern: recompute the derived column, and show any exception instead of letting it
            // escape the event.
            try
            {
                this.ParametersChanged();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Event: The NumericUpdown point 1 amps value changed</summary>
        private void nudType3P1Current_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.ParametersChanged();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Event: The NumericUpdown point 2 amps value changed</summary>
        private void nudType3P2Current_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.ParametersChanged();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Event: The NumericUpdown max amps value changed</summary>
        private void nudType3MaxCurrent_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.ParametersChanged();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Event: The NumericUpdown min kw value changed</summary>
        private void nudType3MinEnergy_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.ParametersChanged();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Event: The NumericUpdown point 1 kw value changed</summary>
        private void nudType3P1Energy_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.ParametersChanged();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Event: The NumericUpdown point 2 kw value changed</summary>
        private void nudType3P2Energy_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.ParametersChanged();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Event: The NumericUpdown max kw value changed</summary>
        private void nudType3MaxEnergy_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.ParametersChanged();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Event: The NumericUpdown cosphi value changed</summary>
        private void nudType3ComprCosphi_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.ParametersChanged();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Event: The NumericUpdown lblType3CharacCurrent value changed</summary>
        private void nudType3CurrentFull_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.ParametersChanged();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Event: The NumericUpdown lblType3CharacCurrent value changed</summary>
        private void nudType3CurrentStop_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.ParametersChanged();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Event: The NumericUpdown lblType3CharacEnergy value changed</summary>
        private void nudType3EnergyFull_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.ParametersChanged();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Event: The NumericUpdown lblType3CharacEnergy value changed</summary>
        private void nudType3EnergyStop_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.ParametersChanged();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>Event: The NumericUpdown cosphi limit value changed</summary>
        private void nudType3CosPhiFull_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.ParametersChanged();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Event: The NumericUpdown cosphi stop value changed</summary>
        private void nudType3CosPhiStop_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.ParametersChanged();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Event: Radiobuttons ampere changed</summary>
        private void rbAType3Charac_CheckedChanged(object sender, EventArgs e)
        {
            // Runs both when the ampere radio becomes checked and when it becomes unchecked. It
            // does not read Checked, so every call switches to ampere mode, and the mode that
            // stays depends on which radio handler runs last.
            try
            { 
                this.nudType3MinEnergy.Enabled = false;
                this.nudType3MaxEnergy.Enabled = false;
                this.nudType3P1Energy.Enabled = false;
                this.nudType3P2Energy.Enabled = false;
                this.nudType3MinCurrent.Enabled = true;
                this.nudType3MaxCurrent.Enabled = true;
                this.nudType3P1Current.Enabled = true;
                this.nudType3P2Current.Enabled = true;

                // From here on, AddCompressor stores the current controls and UpdateControls loads
                // stored energy values into them.
                this._eValueTyp = E_VALUE_TYP.E_VALUE_IN_A;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Event: Radiobuttons kw changed</summary>
        private void rbKwType3Charac_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of the ampere handler: energy controls editable, current controls locked. It
            // too runs on both checking and unchecking.
            try
            { 
                this.nudType3MinEnergy.Enabled = true;
                this.nudType3MaxEnergy.Enabled = true;
                this.nudType3P1Energy.Enabled = true;
                this.nudType3P2Energy.Enabled = true;
                this.nudType3MinCurrent.Enabled = false;
                this.nudType3MaxCurrent.Enabled = false;
                this.nudType3P1Current.Enabled = false;
                this.nudType3P2Current.Enabled = false;

                this._eValueTyp = E_VALUE_TYP.E_VALUE_IN_KW;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Updates if parameters were changed.</summary>
        private void ParametersChanged()
        {
            try
            {
                // Skipped while UpdateControls loads, so values read from the file are not
                // overwritten by conversions from values that are only partly loaded.
                if (!this._xIsUpdate)
                {
                    //Call Amps => calculate kw
                    if (this.rbAType3Charac.Checked == true)
                    {
                        // Ampere mode: each point's kW value is derived from its current, with the
                        // supply and cos phi values. Setting an energy control raises its own
                        // ValueChanged, which calls this method again. That call recomputes the
                        // same values from unchanged currents, and NumericUpDown raises
                        // ValueChanged only when the value actually changes, so the chain ends
                        // there.
                        this.nudType3MinEnergy.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(this.nudType3MinCurrent.Value), Convert.ToDouble(this.nudType3ComprPwrLimitValues.Value), Convert.ToDouble(this.nudType3ComprCosphi.Value), false));
                        this.nudType3P1Energy.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(this.nudType3P1Current.Value), Convert.ToDouble(this.nudType3ComprPwrLimitValues.Value), Convert.ToDouble(this.nudType3ComprCosphi.Value), false));
                        this.nudType3P2Energy.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(this.nudType3P2Current.Value), Convert.ToDouble(this.nudType3ComprPwrLimitValues.Value), Convert.ToDouble(this.nudType3ComprCosphi.Value), false));
                        this.nudType3MaxEnergy.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(this.nudType3MaxCurrent.Value), Convert.ToDouble(this.nudType3ComprPwrLimitValues.Value), Convert.ToDouble(this.nudType3ComprCosphi.Value), false));
                    }
                    //Call Kw => calculate amps
                    if (this.rbKwType3Charac.Checked == true)
                    {
                        // kW mode, the reverse: each current is derived from its energy value with
                        // the same supply and cos phi. Re-entry through the current controls'
                        // handlers ends the same way. The two radios share one container, so at
                        // most one of these branches runs.
                        this.nudType3MinCurrent.Value = Convert.ToDecimal(Utils.CalcPwr(Convert.ToDouble(this.nudType3MinEnergy.Value), Convert.ToDouble(this.nudType3ComprPwrLimitValues.Value), Convert.ToDouble(this.nudType3ComprCosphi.Value), false));
                        this.nudType3P1Current.Value = Convert.ToDecimal(Utils.CalcPwr(Convert.ToDouble(this.nudType3P1Energy.Value), Convert.ToDouble(this.nudType3ComprPwrLimitValues.Value), Convert.ToDouble(this.nudType3ComprCosphi.Value), false));
                        this.nudType3P2Current.Value = Convert.ToDecimal(Utils.CalcPwr(Convert.ToDouble(this.nudType3P2Energy.Value), Convert.ToDouble(this.nudType3ComprPwrLimitValues.Value), Convert.ToDouble(this.nudType3ComprCosphi.Value), false));
                        this.nudType3MaxCurrent.Value = Convert.ToDecimal(Utils.CalcPwr(Convert.ToDouble(this.nudType3MaxEnergy.Value), Convert.ToDouble(this.nudType3ComprPwrLimitValues.Value), Convert.ToDouble(this.nudType3ComprCosphi.Value), false));
                    }
                }
            }
            catch (Exception ex)
            {
                // Covers conversion errors and results outside a control's range, such as a
                // derived value above the 1000000 maximum. Controls set before the failure keep
                // their new values.
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>Sets the default values.</summary>
        private void SetDefaultValues()
        {
            // Defaults for a new entry. These run with _xIsUpdate false, so the cos phi change and
            // the point values below already trigger ParametersChanged. The pressure, supply and
            // flow controls have no ValueChanged handler and trigger nothing.
            this.nudType3Press.Value = 7.5M;
            this.nudType3ComprPwrLimitValues.Value = 400;
            this.nudType3ComprCosphi.Value = 0.86M;
            this.nudType3MinFlow.Value = 2.5M;
            this.nudType3P1Flow.Value = 4.5M;
            this.nudType3P2Flow.Value = 7;
            this.nudType3MaxFlow.Value = 9;

            switch (this._eValueTyp)
            {
                case E_VALUE_TYP.E_VALUE_IN_KW:
                    // Unchecking the ampere radio first runs its handler, which switches to ampere
                    // mode. Checking the kW radio second runs the kW handler, which leaves kW mode
                    // and the energy controls enabled.
                    this.rbAType3Charac.Checked = false;
                    this.rbKwType3Charac.Checked = true;
                    // With the kW radio checked, each of these assignments also updates the
                    // matching current through ParametersChanged.
                    this.nudType3MinEnergy.Value = 10.72M;
                    this.nudType3P1Energy.Value = 17.87M;
                    this.nudType3P2Energy.Value = 25;
                    this.nudType3MaxEnergy.Value = 35.75M;
                    
                    break;
                case E_VALUE_TYP.E_VALUE_IN_A:
                    // The ampere radio starts checked from the designer code, so usually neither
                    // assignment changes anything and no handler runs. EnableControls in Load
                    // covers the enabled state for that case.
                    this.rbAType3Charac.Checked = true;
                    this.rbKwType3Charac.Checked = false;

                    this.nudType3MinCurrent.Value = 18;
                    this.nudType3P1Current.Value = 30;
                    this.nudType3P2Current.Value = 42;
                    this.nudType3MaxCurrent.Value = 60;
                    break;
            }

            // Derives the column not set above from the mode, so both columns agree before any
            // stored entry is loaded. A mode other than the two listed leaves both columns as they
            // are.
            this.CalcNumericUpdowns();
        }

        /// <summary>Initialize the comboboxes.</summary>
        private void InitializeComboboxes()
        {
            // Builds the delivery combo box from flow units only. IsFlowUnit writes eCbType back
            // for each flow unit, but the list is built from its return value alone.
            E_UNIT_FLOW_VALUES eCbType = E_UNIT_FLOW_VALUES.Flow;

            Dictionary<E_UNIT_IDX, String> unitcodes = new Dictionary<E_UNIT_IDX, String>();
            // Enum.GetValues yields every value of the unit enum. The five flow units are kept,
            // each with its display text from ToDescription.
            foreach (E_UNIT_IDX eUnit in Enum.GetValues(typeof(E_UNIT_IDX)))
            {
                bool xIsFlowUnit = this.IsFlowUnit(eUnit, ref eCbType);
                if (xIsFlowUnit == true)
                {
                    unitcodes.Add(eUnit, eUnit.ToDescription());
                }
            }
            // Binding through a BindingSource makes each item a KeyValuePair, which is the type
            // the save methods and UpdateControls cast SelectedItem and Items to.
            this.cbType3DeliveryUnit.DataSource = new BindingSource(unitcodes, null);
            // The combo box shows the description and uses the enum key as its value.
            this.cbType3DeliveryUnit.DisplayMember = "Value";
            this.cbType3DeliveryUnit.ValueMember = "Key";
        }

        /// <summary>
        /// Enables or disables the kW and ampere controls depending on the selected input unit.
        /// </summary>
        private void EnableControls()
        {
            // Enables exactly one column: energy controls follow the kW radio and current controls
            // follow the ampere radio. Disabled controls can still be set from code, so the
            // derived column keeps updating without user input.
            this.nudType3MinEnergy.Enabled = this.rbKwType3Charac.Checked;
            this.nudType3MaxEnergy.Enabled = this.rbKwType3Charac.Checked;
            this.nudType3P1Energy.Enabled = this.rbKwType3Charac.Checked;
            this.nudType3P2Energy.Enabled = this.rbKwType3Charac.Checked;

            this.nudType3MinCurrent.Enabled = this.rbAType3Charac.Checked;
            this.nudType3MaxCurrent.Enabled = this.rbAType3Charac.Checked;
            this.nudType3P1Current.Enabled = this.rbAType3Charac.Checked;
            this.nudType3P2Current.Enabled = this.rbAType3Charac.Checked;
        }

        /// <summary>Event: The form close event</summary>
        private void ComprDBAddCompr3_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The accept click sets DialogResult.OK at its end only after a successful save (a
            // button's own DialogResult closes the dialog before its Click handler under Mono).
            // Cancelling here keeps the dialog open otherwise. The cancel button closes with
            // DialogResult.Cancel and is never held back.
            if (this._xDataValid == false && this.DialogResult == DialogResult.OK)
            {
                e.Cancel = true;
            }
        }

        /// <summary>Determines whether flow unit for the specified eUnit.</summary>
        private bool IsFlowUnit(E_UNIT_IDX eUnit, ref E_UNIT_FLOW_VALUES eCbType)
        {
            // Starts true and is cleared only by the default case, so any unit not listed below is
            // left out of the combo box.
            bool xIsFlowUnit = true;

            switch (eUnit)
            {
                // Each flow unit sets the same Flow value; only the return value tells flow units
                // apart from the rest.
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
                    xIsFlowUnit = false;
                    break;
            }
            return xIsFlowUnit;
        }


        /// <summary>Calculates the numeric updowns.</summary>
        private void CalcNumericUpdowns()
        {
            // Same conversions as ParametersChanged, but chosen by _eValueTyp and without the
            // _xIsUpdate check, so it also runs during loading. Callers use it once, after setting
            // one column, to fill the other.
            switch (this._eValueTyp)
            {
                case E_VALUE_TYP.E_VALUE_IN_KW:
                    //Call Kw => calculate amps
                    this.nudType3MinCurrent.Value = Convert.ToDecimal(Utils.CalcPwr(Convert.ToDouble(this.nudType3MinEnergy.Value), Convert.ToDouble(this.nudType3ComprPwrLimitValues.Value), Convert.ToDouble(this.nudType3ComprCosphi.Value), false));
                    this.nudType3P1Current.Value = Convert.ToDecimal(Utils.CalcPwr(Convert.ToDouble(this.nudType3P1Energy.Value), Convert.ToDouble(this.nudType3ComprPwrLimitValues.Value), Convert.ToDouble(this.nudType3ComprCosphi.Value), false));
                    this.nudType3P2Current.Value = Convert.ToDecimal(Utils.CalcPwr(Convert.ToDouble(this.nudType3P2Energy.Value), Convert.ToDouble(this.nudType3ComprPwrLimitValues.Value), Convert.ToDouble(this.nudType3ComprCosphi.Value), false));
                    this.nudType3MaxCurrent.Value = Convert.ToDecimal(Utils.CalcPwr(Convert.ToDouble(this.nudType3MaxEnergy.Value), Convert.ToDouble(this.nudType3ComprPwrLimitValues.Value), Convert.ToDouble(this.nudType3ComprCosphi.Value), false));
                    break;
                // Ampere mode: kW values from the currents, using the supply and cos phi values in
                // their controls at the time of the call.
                case E_VALUE_TYP.E_VALUE_IN_A:
                    //Call Amps => calculate kw
                    this.nudType3MinEnergy.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(this.nudType3MinCurrent.Value), Convert.ToDouble(this.nudType3ComprPwrLimitValues.Value), Convert.ToDouble(this.nudType3ComprCosphi.Value), false));
                    this.nudType3P1Energy.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(this.nudType3P1Current.Value), Convert.ToDouble(this.nudType3ComprPwrLimitValues.Value), Convert.ToDouble(this.nudType3ComprCosphi.Value), false));
                    this.nudType3P2Energy.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(this.nudType3P2Current.Value), Convert.ToDouble(this.nudType3ComprPwrLimitValues.Value), Convert.ToDouble(this.nudType3ComprCosphi.Value), false));
                    this.nudType3MaxEnergy.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(this.nudType3MaxCurrent.Value), Convert.ToDouble(this.nudType3ComprPwrLimitValues.Value), Convert.ToDouble(this.nudType3ComprCosphi.Value), false));
                    break;
            }
        }

        /// <summary>
        /// Persists the settings, including the window restore state that the designer code binds
        /// to CdbAddComprT3WindowRestoreState, updated on each property change. A failure is shown
        /// rather than thrown out of the close.
        /// </summary>
        private void ComprDBAddCompr3_FormClosed(object sender, FormClosedEventArgs e)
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
