/*
 * A dialog lets the user move consumption values from a database-filled source tree into a target
 * tree, pick a week, month, year or custom span, and preview one landscape report per span
 * section. Both trees have four levels (area, device, channel, value), and each node Tag holds the
 * ID named by TreeLayout at its depth; the stored trees are checked against the database on
 * construction and after a file is opened. btnReport_Click drives reporting: GetAnalysisSelection
 * yields the span, FillCompleteTable builds one row per target channel (or per channel and shift),
 * FillTableWithData cuts the span into day, week or month slots, and ReadSQLData fills each slot
 * from interpolated counter readings. Control values, price and shift definitions and both trees
 * go to application settings on close and can be saved to and loaded from a file with the binary
 * formatter.
 */
using System;
using System.IO;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization.Formatters.Binary;

using Modbus;
using BasicDll.Model;

using DB;
using TalroRen.Reports;
using TalroRen.SerializableForm;


namespace TalroRen
{
    /// <summary>
    /// Several calculation methods (CalcConsumption, ReadSQLData, IsWeekReport, FillCompleteTable)
    /// read the selected tab, the date pickers and the shift checkbox directly instead of taking
    /// parameters, so their results depend on the control state at the moment a report is built.
    /// </summary>
    public class Analysis : BasicDll.Model.RestorableForm
    {
        #region Enums
        /// <summary>
        /// Declaration order gives Week 0, Month 1, Year 2; GetAnalysisSelection casts the custom
        /// type combo index straight to this enum, so the three combo items must stay in this
        /// order.
        /// </summary>
        private enum E_ANALYSIS_TYPE : ushort { Week, Month, Year }
        #endregion

        #region Members
        /// <summary>
        /// Handed unchanged to the FileName property of every report that is previewed.
        /// </summary>
        private string _sFileName;
        // saved information
        private List<ShiftDefinition> _aShiftDef = null;            // the definitions for the shifts
        private PriceDefinitionOfValue[] _aPriceDef = null;       // the information about the prices per unit
        private string _sLastFileSaveLocation;      //open and save information
        /// <summary>
        /// Counter maximum used by CalcPoint: when the later reading is more than 10000 below the
        /// earlier one, this value is added to the later reading before interpolating.
        /// </summary>
        private const long _CNT_MAX = 999999999;
        /// <summary>
        /// Column name for each tree depth, index 0 for the root areas and index 3 for the value
        /// leaves; RemoveNodes and RemoveSubNodes choose their filter column by depth and
        /// AddMissingTreeNodes filters on the last entry, so the order must match the nesting
        /// FillSrcTree builds.
        /// </summary>
        readonly string[] TreeLayout = new string[] { "areaID", "deviceID", "channel", "valueID" };
        #endregion

        #region Designer Members
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControlTimeSpan;
        private System.Windows.Forms.TabPage tabPageCalendarWeek;
        private System.Windows.Forms.NumericUpDown numericUpDownCalendarWeekYear;
        private System.Windows.Forms.NumericUpDown numericUpDownCalendarWeek;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.Label lblCalendarWeek;
        private System.Windows.Forms.TabPage tabPageMonth;
        private System.Windows.Forms.NumericUpDown numericUpDownMonthYear;
        private System.Windows.Forms.Label lblMonthYear;
        private System.Windows.Forms.ComboBox cbMonth;
        private System.Windows.Forms.Label lblMonth;
        private System.Windows.Forms.TabPage tabPageYear;
        private System.Windows.Forms.NumericUpDown numericUpDownYYear;
        private System.Windows.Forms.Label lblYYear;
        private System.Windows.Forms.GroupBox grpTimespan;
        private System.Windows.Forms.GroupBox grpReportValues;
        private System.Windows.Forms.TreeView treeViewTarget;
        private System.Windows.Forms.TreeView treeViewSrc;
        private System.Windows.Forms.Button btnLeft;
        private System.Windows.Forms.Button btnRight;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.GroupBox grpTarget;
        private System.Windows.Forms.GroupBox grpSrc;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.GroupBox grpCalculation;
        private System.Windows.Forms.TextBox txtCurrency;
        private System.Windows.Forms.Label lblCurrency;
        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuOpen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuSave;
        private System.Windows.Forms.ToolStripMenuItem mnuSaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ToolStrip tspFile;
        private System.Windows.Forms.ToolStripButton tspFileNew;
        private System.Windows.Forms.ToolStripButton tspFileOpen;
        private System.Windows.Forms.ToolStripButton tspFileSave;
        private System.Windows.Forms.ToolStripMenuItem mnuFileNew;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStripMenuItem mnuExtras;
        private System.Windows.Forms.ToolStripMenuItem mnuExtrasConfig;
        private System.Windows.Forms.TabPage tabPageCustom;
        private System.Windows.Forms.ComboBox cbCustomTyp;
        private DevExpress.XtraEditors.DateEdit dateTimePickerTo;
        private DevExpress.XtraEditors.DateEdit dateTimePickerFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.ToolStripMenuItem mnuExtrasConfigPrice;
        private System.Windows.Forms.ToolStripMenuItem mnuExtrasConfigShift;
        private System.Windows.Forms.CheckBox cbShiftReport;
        #endregion

        #region Constructor & Destructor
        /// <summary>
        /// The order of steps matters: defaults are set first so Restore can overwrite them from
        /// settings, the saved trees are loaded next, and UpdateTreeviews runs last so nodes whose
        /// database rows are gone are pruned and new values land in the source tree. Any exception
        /// is shown in a message box and leaves the form partly set up instead of failing
        /// construction.
        /// </summary>
        public Analysis(string sFileName)
        {
            try
            {
                InitializeComponent();
                _sFileName = sFileName;
                // Both combos need a valid index before Restore runs; the custom type index is
                // later cast to E_ANALYSIS_TYPE.
                cbCustomTyp.SelectedIndex = 0;
                cbMonth.SelectedIndex = 0;
                // The default custom span covers the seven days up to the current time.
                dateTimePickerFrom.DateTime = DateTime.Now.AddDays(-7);
                dateTimePickerTo.DateTime = DateTime.Now;
                // Stays disabled until UpdateCheckboxView, called from Restore, finds at least one
                // shift definition.
                cbShiftReport.Enabled = false;

                _sLastFileSaveLocation = Properties.Settings.Default.AnalysisLastFileSaveLocation;
                Restore(Properties.ExtendedSettings.Settings.SerializedAnalysis);
                // The stored stream holds the source tree followed by the target tree, as
                // Analysis_FormClosed writes them.
                if (Properties.ExtendedSettings.Settings.SerializedAnalysisTrees != null)
                {
                    MemoryStream memStream = Properties.ExtendedSettings.Settings.SerializedAnalysisTrees as MemoryStream;
                    BinaryFormatter binaryFormatter = new BinaryFormatter();
                    // Each deserialize call starts reading at position 0 of the same stream.
                    memStream.Position = 0;
                    TreeViewSerializer.Deserialize(memStream, binaryFormatter, ref treeViewSrc);
                    memStream.Position = 0;
                    TreeViewSerializer.Deserialize(memStream, binaryFormatter, ref treeViewTarget);
                }
                // Reconciles the restored trees with the current database rows; when nothing was
                // stored, the trees are empty, no value IDs are collected and every available
                // value is added to the source tree.
                UpdateTreeviews();

                // Both trees can only be empty here when the database lists no consumption value,
                // so the report button is disabled.
                if (treeViewSrc.Nodes.Count == 0 && treeViewTarget.Nodes.Count == 0)
                {
                    btnReport.Enabled = false;
                    MessageBox.Show(Properties.Resources.NoValidDeviceFoundForAnalysisPleaseAddAVal,
                        Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // initial trees based on existing consumptionValue's
        private void LoadTreeviews()
        {
            // Used by New: the current arrangement is discarded and only the source tree is
            // refilled with every available value, leaving the target empty. BeginUpdate and
            // EndUpdate stop repainting while the nodes are rebuilt.
            treeViewSrc.BeginUpdate();
            treeViewTarget.BeginUpdate();
            treeViewSrc.Nodes.Clear();
            treeViewTarget.Nodes.Clear();

            FillSrcTree(GetAvailableChannels());

            treeViewSrc.EndUpdate();
            treeViewTarget.EndUpdate();
        }

        private DataTable GetAvailableChannels()
        {
            // Each row describes one value together with its area, device and channel IDs and
            // display fields; FillSrcTree, the pruning methods and UpdateTreeViewsDescription all
            // read this table.
            return DbHandler.Instance.GetConsumptionValues();
        }

        //update trees based on existing consumptionValue's and based on the restored trees
        private void UpdateTreeviews()
        {
            // Three passes over both trees: prune nodes whose IDs no longer appear in the data
            // while collecting the value IDs that survive, add every other value to the source
            // tree, then refresh node texts from current names. One valueIDs list is shared by
            // both RemoveNodes calls, so a value already placed in the target tree is not added to
            // the source tree again.
            treeViewSrc.BeginUpdate();
            treeViewTarget.BeginUpdate();
            DataTable consumptionValues = GetAvailableChannels();

            List<int> valueIDs = new List<int>();
            RemoveNodes(treeViewSrc, consumptionValues, ref valueIDs);
            RemoveNodes(treeViewTarget, consumptionValues, ref valueIDs);
            AddMissingTreeNodes(consumptionValues, valueIDs);
            UpdateDescriptions(consumptionValues);

            treeViewSrc.EndUpdate();
            treeViewTarget.EndUpdate();
        }

        // remove obsolete nodes from trees
        private void RemoveNodes(TreeView treeView, DataTable consumptionValues, ref List<int> valueIDs)
        {
            // Index loop rather than foreach so a removal can step i back and examine the node
            // that moved into the freed slot.
            for (int i = 0; i < treeView.Nodes.Count; ++i)
            {
                // Tags are read through Convert.ToInt32, so any numeric tag from a restored tree
                // is accepted at this level.
                int nodeTag1 = Convert.ToInt32(treeView.Nodes[i].Tag);
                DataRow[] consumptionValueRows;
                // A filter such as "areaID = 4" keeps the area when any row carries that ID; an
                // empty table yields no rows, which removes every root node.
                if (consumptionValues.Rows.Count > 0) { consumptionValueRows = consumptionValues.Select(String.Format("{0} = {1}", TreeLayout[0], nodeTag1)); }
                else { consumptionValueRows = new DataRow[0]; }
                // remove obsolete tree nodes, that became obsolete e.g. after the device was deleted
                if (consumptionValueRows.Length == 0)
                {
                    treeView.Nodes.RemoveAt(i);
                    --i;
                }
                else
                {
                    // Prunes below every root on each pass, not only below root i, so leaf IDs can
                    // be added to valueIDs more than once; a repeated ID only repeats one
                    // condition in the filter AddMissingTreeNodes builds.
                    foreach (TreeNode subNode in treeView.Nodes) { RemoveSubNodes(subNode, consumptionValues, 1, ref valueIDs); }
                    // A root is also dropped when pruning left it without devices or left its
                    // first device without channels.
                    if (treeView.Nodes[i].Nodes.Count < 1 || treeView.Nodes[i].Nodes[0].Nodes.Count < 1) { treeView.Nodes.RemoveAt(i); --i; }
                }
            }
        }

        /// <summary>
        /// Prunes the children of superNode at depth i32Depth (1 devices, 2 channels, 3 values),
        /// filtering on TreeLayout[i32Depth]. A child survives when any row carries its ID, not
        /// only rows under the same parent. Value IDs of surviving leaves at depth 3 are appended
        /// to valueIDs.
        /// </summary>
        private void RemoveSubNodes(TreeNode superNode, DataTable consumptionValues, int i32Depth, ref List<int> valueIDs)
        {
            for (int i = 0; i < superNode.Nodes.Count; ++i)
            {
                int nodeTag1 = Convert.ToInt32(superNode.Nodes[i].Tag);
                DataRow[] consumptionValueRows = consumptionValues.Select(String.Format("{0} = {1}", TreeLayout[i32Depth], nodeTag1));
                if (consumptionValueRows.Length == 0)
                {
                    superNode.Nodes.RemoveAt(i);
                    --i;
                }
                else
                {
                    // Above the leaf depth the walk recurses into every child of superNode; at
                    // depth 3 the surviving value ID is recorded.
                    if (i32Depth + 1 < TreeLayout.Length) { foreach (TreeNode subNode in superNode.Nodes) { RemoveSubNodes(subNode, consumptionValues, i32Depth + 1, ref valueIDs); } }
                    else { valueIDs.Add(nodeTag1); }
                }
            }
        }

        // add missing tree nodes to source tree
        private void AddMissingTreeNodes(DataTable consumptionValues, List<int> valueIDs)
        {
            // Builds a filter that excludes every value already present in a tree: IDs 3 and 7
            // give "valueID <> 3 AND valueID <> 7 AND ", and the trailing five characters " AND "
            // are cut off below.
            StringBuilder filterOnChannels = new StringBuilder();
            foreach (int valueID in valueIDs) { filterOnChannels.Append(String.Format("{0} <> {1} AND ", TreeLayout.Last(), valueID)); }
            string filterString = filterOnChannels.ToString();
            // An empty filter means no value is in either tree, so the whole table is added to the
            // source tree.
            if (!string.IsNullOrEmpty(filterString))
            {
                filterString = filterString.Remove(filterString.Length - 5);
                DataRow[] obsoleteBranches = consumptionValues.Select(filterString);
                // CopyToDataTable throws on an empty row set, hence the length check before
                // copying.
                if (obsoleteBranches.Length != 0)
                {
                    DataTable temp = obsoleteBranches.CopyToDataTable();
                    FillSrcTree(temp);
                }
            }
            else { FillSrcTree(consumptionValues); }
        }

        // fill source tree
        private void FillSrcTree(DataTable dt)
        {
            // Area, device and channel nodes are looked up by key, which is their display text,
            // and created only when missing, so rows sharing them merge into one branch; a value
            // node is always added new for each row. Tags take the IDs from the row, with the
            // channel tag holding the channel enum value.
            foreach (DataRow rowDevice in dt.Rows)
            {
                // add / update area
                string nodeName = rowDevice["areaName"].ToString();
                TreeNode node = treeViewSrc.Nodes[nodeName];
                if (node == null)
                {
                    node = treeViewSrc.Nodes.Add(nodeName, nodeName);
                    node.Tag = Convert.ToInt32(rowDevice["areaID"]);
                }

                // add / update devices
                nodeName = rowDevice["deviceName"].ToString();
                TreeNode nodeSub1 = node.Nodes[nodeName];
                if (nodeSub1 == null)
                {
                    nodeSub1 = node.Nodes.Add(nodeName, nodeName);
                    nodeSub1.Tag = Convert.ToInt32(rowDevice["deviceID"]);
                }

                // add / update device channels
                string sChannelName = ((E_CHANNEL_TYPE_DS500)rowDevice["channel"]).ToDescription() + " " + rowDevice["chname"].ToString();
                // The channel key joins the channel type description and the channel name, so one
                // channel type under two names yields two separate nodes.
                TreeNode nodeSub2 = nodeSub1.Nodes[sChannelName];
                if (nodeSub2 == null)
                {
                    nodeSub2 = nodeSub1.Nodes.Add(sChannelName, sChannelName);
                    nodeSub2.Tag = Convert.ToInt32(rowDevice["channel"]);
                }

                // add channel values
                if (Convert.ToInt16(rowDevice["nr_display"]) <= 64)
                {
                    nodeName = string.Format("{0} {1} [{2}]",
                                              DS500.asValueStatus1[Convert.ToInt16(rowDevice["nr_display"]) - 1],
                                              rowDevice["valueName"].ToString(),
                                              rowDevice["unitnam"].ToString());
                }
                else
                {
                    nodeName = string.Format("{0} {1} [{2}]",
                                              DS500.asValueStatus2[Convert.ToInt16(rowDevice["nr_display"]) - 64 - 1],
                                              rowDevice["valueName"].ToString(),
                                              rowDevice["unitnam"].ToString());
                }

                TreeNode nodeSub3 = nodeSub2.Nodes.Add(nodeName, nodeName);
                nodeSub3.Tag = Convert.ToInt32(rowDevice["valueID"]);
            }
        }

        // move node to the opposite treeview
        private void moveNode(TreeNodeCollection targetTree, TreeNode selectedNode)
        {
            // Moves selectedNode into targetTree while keeping its area, device and channel path:
            // a matching branch in the target is found by node name and reused, and missing levels
            // are rebuilt from childless clones. Only the area, device and channel depths are
            // handled; a value node matches none of the cases and stays where it is.
            TreeNode parent;

            parent = selectedNode.Parent;

            // Area level: the area is detached, then either its devices are merged into a
            // same-named area in the target or the area is added whole.
            if (parent == null)
            {
                selectedNode.Remove();
                TreeNode[] tnSearchResults;
                tnSearchResults = targetTree.Find(selectedNode.Name, false);
                if (tnSearchResults.Length != 0)
                {
                    foreach (TreeNode tn in selectedNode.Nodes)
                    {
                        TreeNode[] tnDeviceResults;
                        tnDeviceResults = tnSearchResults[0].Nodes.Find(tn.Name, false);
                        // A device that already exists under the target area receives this
                        // device's channels; otherwise the device node itself is moved.
                        if (tnDeviceResults.Length != 0)
                        {
                            foreach (TreeNode tb in tn.Nodes)
                            {
                                tnDeviceResults[0].Nodes.Add(tb);
                            }
                        }
                        else
                        {
                            tnSearchResults[0].Nodes.Add(tn);
                        }
                    }
                }
                else
                    targetTree.Add(selectedNode);

                return;
            }

            // Device level: a same-named device under the matching target area receives the
            // channels; otherwise the device goes under that area, or under a new area cloned from
            // its parent.
            if (parent.Parent == null)
            {
                selectedNode.Remove();
                TreeNode[] tnSearchResults;
                tnSearchResults = targetTree.Find(parent.Name, false);
                if (tnSearchResults.Length != 0)
                {
                    TreeNode[] tnDeviceResults = tnSearchResults[0].Nodes.Find(selectedNode.Name, false);
                    if (tnDeviceResults.Length != 0)
                    {
                        foreach (TreeNode tn in selectedNode.Nodes)
                        {
                            tnDeviceResults[0].Nodes.Add(tn);
                        }
                    }
                    else
                    {
                        tnSearchResults[0].Nodes.Add(selectedNode);
                    }
                }
                else
                {
                    // TreeNode.Clone copies the child nodes too, so they are cleared to get an
                    // empty area that keeps the original name, text and tag.
                    TreeNode tnDeviceParent = (TreeNode)parent.Clone();
                    tnDeviceParent.Nodes.Clear();
                    targetTree.Add(tnDeviceParent);
                    tnDeviceParent.Nodes.Add(selectedNode);
                }

                // An area left without devices in the tree the node came from is removed.
                if (parent.Nodes.Count == 0)
                {
                    parent.Remove();
                }

                return;
            }

            // Channel level: as much of the area and device path as the target lacks is rebuilt
            // from clones, then the channel is added below it.
            if (parent.Parent.Parent == null)
            {
                selectedNode.Remove();
                TreeNode[] tnSearchResults;
                tnSearchResults = targetTree.Find(parent.Parent.Name, false);
                if (tnSearchResults.Length != 0)
                {
                    TreeNode[] tnDeviceResults = tnSearchResults[0].Nodes.Find(parent.Name, false);
                    if (tnDeviceResults.Length != 0)
                    {
                        tnDeviceResults[0].Nodes.Add(selectedNode);
                    }
                    else
                    {
                        TreeNode temp = (TreeNode)parent.Clone();
                        temp.Nodes.Clear();
                        temp.Nodes.Add(selectedNode);
                        tnSearchResults[0].Nodes.Add(temp);
                    }
                }
                else
                {
                    TreeNode temp = (TreeNode)parent.Parent.Clone();
                    TreeNode temp1 = (TreeNode)parent.Clone();
                    temp.Nodes.Clear();
                    temp1.Nodes.Clear();
                    temp.Nodes.Add(temp1);
                    temp1.Nodes.Add(selectedNode);
                    targetTree.Add(temp);
                }

                // When the device is left without channels, the whole area is removed if this was
                // its only device, otherwise only the device.
                if (parent.Nodes.Count == 0)
                {
                    if (parent.Parent.Nodes.Count <= 1)
                        parent.Parent.Remove();
                    else
                        parent.Remove();
                }

                return;
            }
        }

        // move the selected node position up by one
        private void MoveUp(TreeNode node)
        {
            // Get the Parent TreeNode
            TreeNode parent = node.Parent;

            // Get the TreeView of the node
            TreeView treeView = node.TreeView;

            // Child nodes are swapped with their previous sibling by removing and reinserting
            // them, then reselected; root nodes move within the tree's collection without being
            // reselected. The first node of a level stays where it is.
            if (parent != null)
            {
                // Is the node at the top of its list?
                int nodePos = parent.Nodes.IndexOf(node);
                if (nodePos > 0)
                {
                    // Remove the TreeNode
                    parent.Nodes.RemoveAt(nodePos);

                    // Insert the TreeNode above its previous position
                    parent.Nodes.Insert(nodePos - 1, node);

                    // Give the control focus
                    treeView.SelectedNode = node;
                }
            }
            else if (treeView != null)
            {
                // Is this a to level node
                if (treeView.Nodes.Contains(node))
                {
                    int nodePos = treeView.Nodes.IndexOf(node);
                    if (nodePos > 0)
                    {
                        treeView.Nodes.RemoveAt(nodePos);
                        treeView.Nodes.Insert(nodePos - 1, node);
                    }
                }
            }
        }

        // move the selected node position down by one
        private void MoveDown(TreeNode node)
        {
            // Get the Parent TreeNode
            TreeNode parent = node.Parent;

            // Get the TreeView of the node
            TreeView treeView = node.TreeView;

            // Mirror of MoveUp: the last node of a level stays put, any other node is reinserted
            // one slot later.
            if (parent != null)
            {
                // Is the node at the bottom of its tree?
                int nodePos = parent.Nodes.IndexOf(node);
                if (nodePos < parent.Nodes.Count - 1)
                {
                    // Remove the TreeNode
                    parent.Nodes.RemoveAt(nodePos);

                    // Insert the TreeNode below its previous position
                    parent.Nodes.Insert(nodePos + 1, node);

                    // Give the control focus
                    treeView.SelectedNode = node;
                }
            }
            else if (treeView != null)
            {
                // Is this a to level node
                if (node.TreeView.Nodes.Contains(node))
                {
                    int nodePos = treeView.Nodes.IndexOf(node);
                    if (nodePos < treeView.Nodes.Count - 1)
                    {
                        treeView.Nodes.RemoveAt(nodePos);
                        treeView.Nodes.Insert(nodePos + 1, node);
                    }
                }
            }
        }
        #endregion

        #region Move Ctrl
        /// <summary>
        /// Double-clicking moves the clicked node to the other tree, the same operation btnRight
        /// and btnLeft apply to the selected node.
        /// </summary>
        private void treeViewSrc_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                moveNode(treeViewTarget.Nodes, e.Node);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void treeViewTarget_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                moveNode(treeViewSrc.Nodes, e.Node);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Moves the selected source node to the target tree; with nothing selected only a hint is
        /// shown.
        /// </summary>
        private void btnRight_Click(object sender, EventArgs e)
        {
            try
            {
                if (treeViewSrc.SelectedNode != null)
                    moveNode(treeViewTarget.Nodes, treeViewSrc.SelectedNode);
                else
                    MessageBox.Show(Properties.Resources.NoItemInTreeViewSelected, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnLeft_Click(object sender, EventArgs e)
        {
            try
            {
                if (treeViewTarget.SelectedNode != null)
                    moveNode(treeViewSrc.Nodes, treeViewTarget.SelectedNode);
                else
                    MessageBox.Show(Properties.Resources.NoItemInTreeViewSelected, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Up and Down reorder only the target tree, and that order becomes the area and device
        /// sort IDs written by FillCompleteTable.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            try
            {
                if (treeViewTarget.SelectedNode != null)
                    MoveUp(treeViewTarget.SelectedNode);
                else
                    MessageBox.Show(Properties.Resources.NoItemInTreeViewSelected, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            try
            {
                if (treeViewTarget.SelectedNode != null)
                    MoveDown(treeViewTarget.SelectedNode);
                else
                    MessageBox.Show(Properties.Resources.NoItemInTreeViewSelected, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Performance
        /// <summary>
        /// Persists the control snapshot and both trees in settings: the trees are written one
        /// after the other into a single memory stream, matching what the constructor reads back.
        /// </summary>
        private void Analysis_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                Properties.ExtendedSettings.Settings.SerializedAnalysis = SerialAnalysisObj;
                BinaryFormatter binaryFormatter = new BinaryFormatter();
                MemoryStream memStream = new MemoryStream();
                TreeViewSerializer.Serialize(memStream, binaryFormatter, ref treeViewSrc);
                TreeViewSerializer.Serialize(memStream, binaryFormatter, ref treeViewTarget);
                Properties.ExtendedSettings.Settings.SerializedAnalysisTrees = memStream;
                Properties.ExtendedSettings.Settings.Save();
                // Plain settings are saved as well; they hold the last file location and the
                // window restore state bound in InitializeComponent.
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds and previews one report per pass: each pass covers as much of the span as one
        /// report layout holds, and FillCompleteTable hands back the start of the remainder, which
        /// is default(DateTime) once the span is finished. A custom Year span from June to the
        /// following March gives one pass for June to December and a second for January to March.
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            try
            {
                // Reporting needs at least one area in the target tree.
                if (treeViewTarget.Nodes.Count <= 0)
                {
                    MessageBox.Show(Properties.Resources.PleaseSelectAtLeastOneDeviceForReport, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    E_ANALYSIS_TYPE eAnalysisType;
                    DateTime dtStart, dtEnd, dtStartTS, dtEndTS, dtActEnd;
                    Note FormNote = new Note();
                    bool bShiftsenabled = cbShiftReport.Checked;
                    // read in analysis selection parameters
                    GetAnalysisSelection(out eAnalysisType, out dtStart, out dtEnd);
                    // Seeds the loop so each pass starts where the previous one stopped.
                    dtEndTS = dtStart;
                    do
                    {
                        dtStartTS = dtEndTS;
                        // dtEnd stays the overall end; dtEndTS receives the start of the next pass
                        // and dtActEnd the last instant this pass covers.
                        DataTable dtRptData = FillCompleteTable(eAnalysisType, dtStartTS, dtEnd, out dtEndTS, out dtActEnd);

                        // Custom spans that are empty or reversed end the handler before any
                        // preview is shown.
                        if (tabControlTimeSpan.SelectedTab == tabPageCustom)
                        {
                            if (dateTimePickerFrom.DateTime == dateTimePickerTo.DateTime)
                            {
                                return;
                            }
                            else if (dateTimePickerFrom.DateTime > dateTimePickerTo.DateTime)
                            {
                                MessageBox.Show(Properties.Resources.SelectTimeSpan, Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }
                        // A table without columns comes back when the layout check in
                        // FillCompleteTable failed, and its message has already been shown.
                        if (dtRptData.Columns.Count == 0)
                        {
                            return;
                        }

                        // A note is asked for before every preview, including the later passes of
                        // a long span.
                        FormNote.ShowDialog();
                        // call report

                        switch (eAnalysisType)
                        {
                            #region Weekly report
                            case E_ANALYSIS_TYPE.Week:
                                {
                                    XtraReportAnalysisWeekShift rptWeek = new XtraReportAnalysisWeekShift();
                                    rptWeek.DataSource = dtRptData;
                                    rptWeek.TimeOfRunningReport = DateTime.Now;

                                    // The weekly header date is the first day of the week that
                                    // contains the pass start.
                                    int i = DateTimeUtil.GetWeekOfYear(dtStartTS);
                                    rptWeek.Timespan = DateTimeUtil.GetFirstDateOfWeek(dtStartTS.Year, i);

                                    rptWeek.Start = dtStartTS;
                                    rptWeek.End = dtActEnd;
                                    rptWeek.FileName = _sFileName;
                                    rptWeek.Custom = tabControlTimeSpan.SelectedTab == tabPageCustom;
                                    rptWeek.Note = FormNote.sNote;
                                    rptWeek.Currency = txtCurrency.Text;
                                    rptWeek.RequestParameters = false;

                                    rptWeek.CreateDocument();
                                    DevExpress.XtraReports.UI.ReportPrintTool pt = new DevExpress.XtraReports.UI.ReportPrintTool(rptWeek);
                                    pt.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.Landscape);
                                    pt.ShowPreview();
                                    break;
                                }
                            #endregion

                            #region Monthly report
                            case E_ANALYSIS_TYPE.Month:
                                {
                                    XtraReportAnalysisMonthShift rptMonth = new XtraReportAnalysisMonthShift();
                                    rptMonth.DataSource = dtRptData;
                                    rptMonth.TimeOfRunningReport = DateTime.Now;
                                    // The monthly header date is the first day of the month of the
                                    // pass start.
                                    rptMonth.Timespan = new DateTime(dtStartTS.Year, dtStartTS.Month, 1);
                                    rptMonth.Start = dtStartTS;
                                    rptMonth.End = dtActEnd;
                                    rptMonth.FileName = _sFileName;
                                    rptMonth.Custom = tabControlTimeSpan.SelectedTab == tabPageCustom;
                                    rptMonth.Note = FormNote.sNote;
                                    rptMonth.Currency = txtCurrency.Text;
                                    rptMonth.RequestParameters = false;

                                    rptMonth.CreateDocument();
                                    DevExpress.XtraReports.UI.ReportPrintTool pt = new DevExpress.XtraReports.UI.ReportPrintTool(rptMonth);
                                    pt.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.Landscape);
                                    pt.ShowPreview();
                                    break;
                                }
                            #endregion

                            #region Yearly report
                            case E_ANALYSIS_TYPE.Year:
                                {
                                    XtraReportAnalysisYearShift rptYear = new XtraReportAnalysisYearShift();
                                    rptYear.DataSource = dtRptData;
                                    rptYear.TimeOfRunningReport = DateTime.Now;
                                    rptYear.Year = Convert.ToInt32(dtStartTS.Year);
                                    rptYear.Start = dtStartTS;
                                    rptYear.End = dtActEnd;
                                    rptYear.FileName = _sFileName;
                                    rptYear.Note = FormNote.sNote;
                                    rptYear.Custom = tabControlTimeSpan.SelectedTab == tabPageCustom;
                                    rptYear.Currency = txtCurrency.Text;
                                    rptYear.RequestParameters = false;

                                    rptYear.CreateDocument();
                                    DevExpress.XtraReports.UI.ReportPrintTool pt = new DevExpress.XtraReports.UI.ReportPrintTool(rptYear);
                                    pt.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.Landscape);
                                    pt.ShowPreview();
                                    break;
                                }
                            #endregion
                        }
                        dtStartTS = dtEndTS;
                    } while (dtStartTS != new DateTime());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Restores the cursor on every exit path, including the early returns inside the
                // loop.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Starts from the empty table layout returned by GetAnalysisData and adds one row per
        /// target channel, or per channel and shift when shift reporting is on. A single 109-entry
        /// buffer is reused for every row; DataRowCollection.Add copies the values into a new row,
        /// so later rows leave earlier ones unchanged. dtNext and dtActEnd come from the last row
        /// filled, and every row covers the same span.
        /// </summary>
        private DataTable FillCompleteTable(E_ANALYSIS_TYPE eAnalysisType, DateTime dtStartTS, DateTime dtEndTS, out DateTime dtNext, out DateTime dtActEnd)
        {
            DataTable dtTbl = new DataTable();
            dtNext = new DateTime();
            dtActEnd = new DateTime();
            object[] oarr_tmp = new object[109];
            int i32AreaSortID = 0;         // simulate sorting on server
            int i32DeviceSortID = 0;         // simulate sorting on server
            dtTbl = DbHandler.Instance.GetAnalysisData();

            // The buffer length must equal the column count; otherwise an error is shown and an
            // empty table returned, which btnReport_Click treats as a stop.
            if (oarr_tmp.Length != dtTbl.Columns.Count)
            {
                MessageBox.Show(Properties.Resources.VersionConflictReloadDataFromDevice, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return new DataTable();
            }

            // go down the tree for depths, that are inserted as rows, i.e.: areas, devices, channels.
            // while the tree is processed, sum up all values fitting the selected conditions
            foreach (TreeNode trAreaNode in treeViewTarget.Nodes)
            {
                foreach (TreeNode trDeviceNode in trAreaNode.Nodes)
                {
                    foreach (TreeNode trChannelNode in trDeviceNode.Nodes)
                    {
                        if (cbShiftReport.Checked)
                        {
                            // One row per configured shift for each channel.
                            foreach (ShiftDefinition shift in _aShiftDef)
                            {
                                FillTableWithHeaderData(ref oarr_tmp, trAreaNode, i32AreaSortID, trDeviceNode, i32DeviceSortID, trChannelNode, shift);
                                FillTableWithData(ref oarr_tmp, eAnalysisType, dtStartTS, dtEndTS, out dtNext, out dtActEnd, shift);
                                dtTbl.Rows.Add(oarr_tmp);
                            }
                        }
                        else
                        {
                            // Without shift reporting one row uses a shift built from 0, an empty
                            // name and the times 00:00:00 and 23:59:59; FillTableWithHeaderData
                            // writes shift 0 with an empty name for it.
                            ShiftDefinition shift = new ShiftDefinition(0, string.Empty, new TimeSpan(0, 0, 0), new TimeSpan(23, 59, 59), 0, 0);
                            FillTableWithHeaderData(ref oarr_tmp, trAreaNode, i32AreaSortID, trDeviceNode, i32DeviceSortID, trChannelNode, shift);
                            FillTableWithData(ref oarr_tmp, eAnalysisType, dtStartTS, dtEndTS, out dtNext, out dtActEnd, shift);
                            dtTbl.Rows.Add(oarr_tmp);
                        }
                    }
                    // Sort IDs follow the target tree order and the device counter is not reset
                    // per area, so every device number is unique across the table and the rows
                    // carry the user's ordering.
                    i32DeviceSortID++;
                }
                i32AreaSortID++;
            }
            return dtTbl;
        }

        /// <summary>
        /// Returns the price definition for one value, showing the price dialog again and again
        /// until the definition for that value is valid; every dialog result replaces _aPriceDef.
        /// Reporting blocks here until a usable price exists for each reported value.
        /// </summary>
        private PriceDefinitionOfValue GetPriceDef(int i32ValueID)
        {
            PriceDefinitionOfValue priceDef;
            ConfigPrice frm = new ConfigPrice(_aPriceDef, string.Empty);
            priceDef = frm.GetPriceDefinitionOfValue(i32ValueID);
            while (!frm.IsValid(i32ValueID))
            {
                frm.ShowDialog();
                _aPriceDef = frm.PriceDefs;
                priceDef = frm.GetPriceDefinitionOfValue(i32ValueID);
            }
            return priceDef;
        }

        /// <summary>
        /// True for unit codes whose byte value lies from 14 to 23 inclusive and for the listed
        /// per-hour, per-second and power units; FillTableWithHeaderData uses it to decide which of
        /// a channel's two values is the usage value.
        /// </summary>
        private bool IsUsage(E_UNIT_IDX eUnit)
        {
            if (((byte)eUnit >= 14 && (byte)eUnit <= 23) ||
                eUnit == E_UNIT_IDX.UNIT_IDX_KILOGRAM_PER_HOUR ||
                eUnit == E_UNIT_IDX.UNIT_IDX_KILOGRAM_PER_SECOND ||
                eUnit == E_UNIT_IDX.UNIT_IDX_LITRES_PER_HOUR ||
                eUnit == E_UNIT_IDX.UNIT_IDX_NORMAL_LITRES_PER_HOUR ||
                eUnit == E_UNIT_IDX.UNIT_IDX_WATT ||
                eUnit == E_UNIT_IDX.UNIT_IDX_KILOWATT)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Writes the identifying columns of one row: area, device and channel from the first row
        /// of the channel's usage-value table, the two value IDs and names, the price settings and
        /// the shift. The channel's table must hold at least two rows, and which row counts as the
        /// usage value depends on IsUsage applied to the first row's unit.
        /// </summary>
        private void FillTableWithHeaderData(ref object[] array, TreeNode area, int i32AreaSortID, TreeNode device, int i32DeviceSortID, TreeNode channel, ShiftDefinition shift)
        {
            DataTable dtHeader = DbHandler.Instance.GetUsageValuesOfDeviceChannel(Convert.ToInt32(device.Tag), (E_CHANNEL_TYPE_DS500)Convert.ToInt32(channel.Tag));
            array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.AreaID)] = dtHeader.Rows[0]["areaID"];
            array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.AreaSortID)] = i32AreaSortID;
            array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.AreaName)] = dtHeader.Rows[0]["areaName"];
            array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.DeviceID)] = dtHeader.Rows[0]["deviceID"];
            array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.DeviceSortID)] = i32DeviceSortID;
            array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.DeviceName)] = dtHeader.Rows[0]["deviceName"];
            array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.IPAddress)] = dtHeader.Rows[0]["IPAddress"];
            array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ModbusID)] = dtHeader.Rows[0]["modbusID"];
            array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.channel)] = dtHeader.Rows[0]["channel"];     // this is now an enum value
            array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.chname)] = dtHeader.Rows[0]["chname"];
            if (IsUsage((E_UNIT_IDX)Convert.ToInt32(dtHeader.Rows[0]["unit"])))   // check if first entry is a usage and therefore a sumtariff
            {
                array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValueID_usage)] = dtHeader.Rows[0]["valueID"];
                array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValueName_usage)] = dtHeader.Rows[0]["valueName"];
                array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValueID)] = dtHeader.Rows[1]["valueID"];
                array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValueName)] = dtHeader.Rows[1]["valueName"];
                array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.unit_usage)] = dtHeader.Rows[1]["unitnam"];
                array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.unit)] = dtHeader.Rows[0]["unitnam"];
            }
            else
            {
                array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValueID_usage)] = dtHeader.Rows[1]["valueID"];
                array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValueName_usage)] = dtHeader.Rows[1]["valueName"];
                array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValueID)] = dtHeader.Rows[0]["valueID"];
                array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValueName)] = dtHeader.Rows[0]["valueName"];
                array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.unit_usage)] = dtHeader.Rows[0]["unitnam"];
                array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.unit)] = dtHeader.Rows[1]["unitnam"];
            }
            // The price definition is looked up for the ValueID column, not the usage value, and
            // may open the price dialog.
            PriceDefinitionOfValue priceDef = GetPriceDef(Convert.ToInt32(array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValueID)]));
            array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.DUALTARIFF)] = priceDef.xDualTariff;
            array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.Tariff1_Start)] = priceDef.tsStart_Tariff1;
            array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.Tariff1_End)] = priceDef.tsEnd_Tariff1;
            array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.Tariff1_PricePerUnit)] = priceDef.fPricePerUnit_Tariff1;
            array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.Tariff2_Start)] = priceDef.tsStart_Tariff2;
            array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.Tariff2_End)] = priceDef.tsEnd_Tariff2;
            array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.Tariff2_PricePerUnit)] = priceDef.fPricePerUnit_Tariff2;
            // Shift ID 0 marks the single shift used without shift reporting; a real shift is
            // labelled with its name and times, such as "Early (06:00:00-14:00:00)".
            if (shift.i16ShiftID == 0)
            {
                array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.Shift)] = 0;
                array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ShiftName)] = string.Empty;
            }
            else
            {
                array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.Shift)] = shift.i16ShiftID;
                array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ShiftName)] = shift.sShiftname + string.Format(" ({0}-{1})", shift.tsStart.ToString(), shift.tsEnd.ToString());
            }
        }

        // table has to be sorted by year,month,day.
        private void FillTableWithData(ref object[] array, E_ANALYSIS_TYPE eAnalysisType, DateTime dtStartTS, DateTime dtEndTS, out DateTime dtNext, out DateTime dtActEnd, ShiftDefinition shift)
        {
            // Splits the span from dtStartTS to dtEndTS into the slots of one report: months for
            // Year, weeks for Month, days for Week. Slot i32Cnt owns seven consecutive array
            // entries at offset i32Cnt * 7, filled by ReadSQLData. When the span does not fit,
            // dtNext gets the start of the remainder; otherwise it stays default(DateTime).
            dtNext = new DateTime();
            dtActEnd = new DateTime();

            switch (eAnalysisType)
            {
                #region Yearly report

                case E_ANALYSIS_TYPE.Year:
                    {
                        int i32Cnt = 0;
                        DateTime dtStart = dtStartTS;
                        DateTime dtEnd = dtEndTS;

                        // Year: the slot index is the month number minus one, so a span starting
                        // in March fills slots 2 onward and the loop stops after December at the
                        // latest.
                        for (i32Cnt = dtStart.Month - 1; i32Cnt < 12; ++i32Cnt)
                        {
                            // Month end: a start of 15 March 10:30 gives 15 April 10:30, cut back
                            // to 1 April 00:00, then one millisecond less is 31 March
                            // 23:59:59.999; a start already on the first at midnight skips the
                            // cut.
                            dtEnd = dtStart.AddMonths(1);
                            if (dtEnd.Day != 1 ||
                                 dtEnd.Hour != 0 ||
                                 dtEnd.Minute != 0 ||
                                 dtEnd.Second != 0)
                            {
                                dtEnd = dtEnd.AddMilliseconds(-dtEnd.Millisecond);
                                dtEnd = dtEnd.AddSeconds(-dtEnd.Second);
                                dtEnd = dtEnd.AddMinutes(-dtEnd.Minute);
                                dtEnd = dtEnd.AddHours(-dtEnd.Hour);
                                dtEnd = dtEnd.AddDays(-dtEnd.Day + 1);
                            }
                            dtEnd = dtEnd.AddMilliseconds(-1);
                            // The last slot is clamped to the requested end.
                            if (dtEnd > dtEndTS)
                            {
                                dtEnd = dtEndTS;
                            }
                            ReadSQLData(ref array, i32Cnt, dtStart, dtEnd, shift);
                            // Reaching the requested end finishes the span; otherwise the next
                            // month starts one millisecond after this one ends.
                            if (dtEnd >= dtEndTS)
                            {
                                dtActEnd = dtEndTS;
                                break;
                            }
                            else
                            {
                                dtStart = dtEnd.AddMilliseconds(1);
                            }
                        }
                        // After December with time still left, dtStart already holds midnight on 1
                        // January, and the rest of the span continues from there in a further
                        // pass.
                        if (dtEnd < dtEndTS)
                        {
                            dtNext = dtStart;
                            dtActEnd = dtEnd;
                        }
                        else { dtActEnd = dtEndTS; }
                        break;
                    }

                #endregion

                #region Monthly report

                case E_ANALYSIS_TYPE.Month:
                    {
                        int i32Cnt;
                        DateTime dtStart = dtStartTS;
                        DateTime dtEnd = dtEndTS;
                        // Week slots count from the week of year of the month's first day, so the
                        // slot of dtStart is its week number minus that one; a negative difference
                        // has the first-of-month week number added back.
                        int i32FirstWeekYear = DateTimeUtil.GetWeekOfYear(new DateTime(dtStart.Year, dtStart.Month, 1));
                        int i32CurrWeekYear = DateTimeUtil.GetWeekOfYear(dtStart);
                        int i32WeekStart;

                        // calc first sunday after max count date
                        DayOfWeek currWeekDay = dtStart.DayOfWeek;
                        DayOfWeek firstWeekDay = System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat.FirstDayOfWeek;
                        // The first week ends just before the next culture first day of week: with
                        // Monday first and a Wednesday start, 7 - (3 - 1) = 5 days reach Monday,
                        // the time is cut to midnight and one millisecond removed, giving Sunday
                        // 23:59:59.999. A start on the first weekday itself gets a full seven
                        // days.
                        if (currWeekDay >= firstWeekDay)
                        {
                            dtEnd = dtStart.AddDays(7 - ((int)currWeekDay - (int)firstWeekDay));
                        }
                        else
                        {
                            dtEnd = dtStart.AddDays((int)firstWeekDay - (int)currWeekDay);
                        }
                        dtEnd = dtEnd.AddMilliseconds(-dtEnd.Millisecond);
                        dtEnd = dtEnd.AddSeconds(-dtEnd.Second);
                        dtEnd = dtEnd.AddMinutes(-dtEnd.Minute);
                        dtEnd = dtEnd.AddHours(-dtEnd.Hour);
                        dtEnd = dtEnd.AddMilliseconds(-1);  // substract one millisecond -> last millisecond of sa in each week

                        i32WeekStart = i32CurrWeekYear - i32FirstWeekYear;
                        if (i32WeekStart < 0)
                        {
                            i32WeekStart += i32FirstWeekYear;  // end of year problem
                        }
                        // A month holds at most six week slots.
                        for (i32Cnt = i32WeekStart; i32Cnt < 6; i32Cnt++)
                        {
                            if (dtEnd > dtEndTS)
                            {
                                dtEnd = dtEndTS;
                            }

                            ReadSQLData(ref array, i32Cnt, dtStart, dtEnd, shift);

                            // i32Cnt is advanced before leaving so the blanking loop starts after
                            // the last filled slot.
                            if (dtEnd == dtEndTS) { i32Cnt++; break; }

                            // calc monday after max count date
                            dtStart = dtEnd.AddMilliseconds(1);
                            // Crossing into the next month ends this month's slots.
                            if (dtStart.Month != dtStartTS.Month) { i32Cnt++; break; }
                            dtEnd = dtStart.AddDays(7);

                            // calc last sat of month
                            dtEnd = dtEnd.AddMilliseconds(-1);  // substract one millisecond -> last millisecond of sa in each week
                            // A week that would run past month end is clipped to the last
                            // millisecond of the month.
                            if (dtEnd.Month > dtStartTS.Month || dtEnd.Month < dtStartTS.Month)
                            {
                                dtEnd = new DateTime(dtStartTS.Year, dtStartTS.Month, 1);
                                dtEnd = dtEnd.AddMonths(1);
                                dtEnd = dtEnd.AddMilliseconds(-1);  // substract one millisecond -> last millisecond of month
                            }
                        }
                        // fill empty rows
                        for (; i32Cnt < 12; i32Cnt++)
                        {
                            // Slots from i32Cnt up to 11 are set to DBNull so values from an
                            // earlier row in the reused buffer do not remain in them.
                            array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValUsageStartCnt) + i32Cnt * 7] = DBNull.Value;
                            array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValUsageEndCnt) + i32Cnt * 7] = DBNull.Value;
                            array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValUsageSumTariff1) + i32Cnt * 7] = DBNull.Value;
                            array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValUsageSumTariff2) + i32Cnt * 7] = DBNull.Value;
                            array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValMin) + i32Cnt * 7] = DBNull.Value;
                            array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValMax) + i32Cnt * 7] = DBNull.Value;
                            array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValAvg) + i32Cnt * 7] = DBNull.Value;
                        }
                        // A custom Month span that runs past the month continues in a further pass
                        // starting at the first instant of the next month.
                        if (dtEnd < dtEndTS)
                        {
                            dtNext = dtStart;
                            dtActEnd = dtEnd;
                        }
                        else { dtActEnd = dtEndTS; }
                        break;
                    }

                #endregion

                #region Weekly report

                case E_ANALYSIS_TYPE.Week:
                    {
                        int i32Cnt;
                        DateTime dtStart = dtStartTS;
                        DateTime dtEnd = dtEndTS;

                        // The starting slot is the weekday's distance from the culture first day
                        // of week: with Monday first, a Thursday start gives (4 - 1 + 7) % 7 = 3.
                        for (i32Cnt = ((int)dtStart.DayOfWeek - (int)Thread.CurrentThread.CurrentUICulture.DateTimeFormat.FirstDayOfWeek + 7) % 7; i32Cnt < 7; ++i32Cnt)
                        {
                            // Day end is the next midnight minus one millisecond, also when the
                            // day starts in its middle.
                            dtEnd = dtStart.AddDays(1);
                            if (dtEnd.Hour != 0 || dtEnd.Minute != 0 || dtEnd.Second != 0)
                            {
                                dtEnd = dtEnd.AddMilliseconds(-dtEnd.Millisecond);
                                dtEnd = dtEnd.AddSeconds(-dtEnd.Second);
                                dtEnd = dtEnd.AddMinutes(-dtEnd.Minute);
                                dtEnd = dtEnd.AddHours(-dtEnd.Hour);
                            }
                            dtEnd = dtEnd.AddMilliseconds(-1);  // substract one millisecond -> last millisecond of day
                            if (dtEnd > dtEndTS)
                            {
                                dtEnd = dtEndTS;
                            }
                            ReadSQLData(ref array, i32Cnt, dtStart, dtEnd, shift);
                            // At the requested end the slot index is advanced and the loop left.
                            if (dtEnd == dtEndTS)
                            {
                                i32Cnt++;
                                break;
                            }

                            // Later days start at midnight, whatever time the first day began.
                            dtStart = dtStart.AddMilliseconds(-dtStart.Millisecond);
                            dtStart = dtStart.AddSeconds(-dtStart.Second);
                            dtStart = dtStart.AddMinutes(-dtStart.Minute);
                            dtStart = dtStart.AddHours(-dtStart.Hour);
                            dtStart = dtStart.AddDays(1);
                        }
                        // fill empty rows
                        for (; i32Cnt < 12; ++i32Cnt)
                        {
                            // Only slots 0 to 6 hold days; the entries for slots 7 to 11 of the
                            // buffer are blanked as in the month case.
                            array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValUsageStartCnt) + i32Cnt * 7] = DBNull.Value;
                            array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValUsageEndCnt) + i32Cnt * 7] = DBNull.Value;
                            array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValUsageSumTariff1) + i32Cnt * 7] = DBNull.Value;
                            array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValUsageSumTariff2) + i32Cnt * 7] = DBNull.Value;
                            array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValMin) + i32Cnt * 7] = DBNull.Value;
                            array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValMax) + i32Cnt * 7] = DBNull.Value;
                            array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValAvg) + i32Cnt * 7] = DBNull.Value;
                        }
                        // A span that runs past the week's last day continues in a further pass
                        // from the next midnight.
                        if (dtEnd < dtEndTS)
                        {
                            dtNext = dtStart;
                            dtActEnd = dtEnd;
                        }
                        else { dtActEnd = dtEndTS; }
                        break;
                    }

                #endregion
            }
        }

        // get title & calculate time span
        private void GetAnalysisSelection(out E_ANALYSIS_TYPE eAnalysisType, out DateTime dtStartTS, out DateTime dtEndTS)
        {
            // Returns the analysis type and the inclusive span of the selected tab; fixed tabs end
            // one millisecond before the next period, so year 2024 spans 1 January 00:00 to 31
            // December 23:59:59.999.
            if (tabControlTimeSpan.SelectedTab == tabPageYear)
            {
                eAnalysisType = E_ANALYSIS_TYPE.Year;
                dtStartTS = new DateTime((int)numericUpDownYYear.Value, 1, 1);
                dtEndTS = dtStartTS.AddMonths(12);
                dtEndTS = dtEndTS.AddMilliseconds(-1);  // substract one millisecond -> last millisecond of year
            }
            else if (tabControlTimeSpan.SelectedTab == tabPageMonth)
            {
                eAnalysisType = E_ANALYSIS_TYPE.Month;
                dtStartTS = new DateTime((int)numericUpDownMonthYear.Value, cbMonth.SelectedIndex + 1, 1);
                dtEndTS = dtStartTS.AddMonths(1);
                dtEndTS = dtEndTS.AddMilliseconds(-1);  // substract one millisecond -> last millisecond of month
            }
            else if (tabControlTimeSpan.SelectedTab == tabPageCalendarWeek)
            {
                eAnalysisType = E_ANALYSIS_TYPE.Week;
                // The week start comes from DateTimeUtil for the chosen year and week number.
                dtStartTS = DateTimeUtil.GetFirstDateOfWeek((int)numericUpDownCalendarWeekYear.Value, (int)numericUpDownCalendarWeek.Value);
                dtEndTS = dtStartTS.AddDays(7);
                dtEndTS = dtEndTS.AddMilliseconds(-1);  // substract one millisecond -> last millisecond of calendar week
            }
            else if (tabControlTimeSpan.SelectedTab == tabPageCustom)
            {
                // Custom mode takes the span as entered and the type from the combo index: 0 Week,
                // 1 Month, 2 Year.
                eAnalysisType = (E_ANALYSIS_TYPE)cbCustomTyp.SelectedIndex;
                dtStartTS = dateTimePickerFrom.DateTime;
                dtEndTS = dateTimePickerTo.DateTime;
            }
            else
            {
                // With no known tab selected both dates stay default(DateTime).
                eAnalysisType = E_ANALYSIS_TYPE.Week;
                dtStartTS = new DateTime();
                dtEndTS = new DateTime();
            }
        }

        /// <summary>
        /// Estimates column 0 at dtTime on a straight line through the first row of each table,
        /// with column 1 as the position compared against dtTime.Ticks. With a row in only one
        /// table, that row's column 0 is returned; with no rows, NaN. Missing readings stay NaN,
        /// and comparisons with NaN are false, so the wrap check below leaves them alone.
        /// </summary>
        private double CalcPoint(DataTable dtPoint1, DataTable dtPoint2, DateTime dtTime)
        {
            DataTable dtPoints = new DataTable();
            double dfVal1 = double.NaN, dfVal2 = double.NaN, dfNano1 = double.NaN, dfNano2 = double.NaN, dfInterpolated = double.NaN, dfInterpolatedNano = double.NaN;
            if (dtPoint1.Rows.Count > 0)
            {
                dfVal1 = Convert.ToDouble(dtPoint1.Rows[0][1]);
                dfNano1 = Convert.ToDouble(dtPoint1.Rows[0][0]);
            }
            if (dtPoint2.Rows.Count > 0)
            {
                dfVal2 = Convert.ToDouble(dtPoint2.Rows[0][1]);
                dfNano2 = Convert.ToDouble(dtPoint2.Rows[0][0]);
            }
            dfInterpolatedNano = dtTime.Ticks;
            // A later reading more than 10000 below the earlier one is taken as a counter wrap and
            // raised by _CNT_MAX: readings 999999500 then 300 become 999999500 and 1000000299.
            if (dfNano2 < dfNano1 && dfNano1 - dfNano2 > 10000)
            {
                dfNano2 += Convert.ToDouble(_CNT_MAX);
            }
            // Interpolation needs both readings and distinct column 0 values; otherwise the first
            // reading present is returned.
            if (dtPoint1.Rows.Count > 0 && dtPoint2.Rows.Count > 0 && dfNano2 != dfNano1)
            {
                dfInterpolated = ((dfNano2 - dfNano1) / (dfVal2 - dfVal1)) * (dfInterpolatedNano - dfVal1) + dfNano1;
            }
            else if (dtPoint1.Rows.Count > 0)
            {
                dfInterpolated = Convert.ToDouble(dtPoint1.Rows[0][0]);
            }
            else if (dtPoint2.Rows.Count > 0)
            {
                dfInterpolated = Convert.ToDouble(dtPoint2.Rows[0][0]);
            }
            return dfInterpolated;
        }

        /// <summary>
        /// Interpolates the value at dtPoint from the row GetDataEnd returns for the window ending
        /// there and the row GetDataStart returns for the window starting there, through CalcPoint.
        /// </summary>
        private void GetLinearValue(int i32ValueID, DateTime dtPoint, TimeSpan tsDiff, out double dfValue)
        {
            DataTable dtPoint1 = new DataTable();
            DataTable dtPoint2 = new DataTable();
            // Windows narrower than a day are widened to one day, so a three-hour slot still
            // searches a full day on either side of each end.
            if (tsDiff < new TimeSpan(1, 0, 0, 0))
            {
                tsDiff = new TimeSpan(1, 0, 0, 0);
            }
            dtPoint1 = DbHandler.Instance.GetDataEnd(i32ValueID, dtPoint.Add(-tsDiff), dtPoint);
            dtPoint2 = DbHandler.Instance.GetDataStart(i32ValueID, dtPoint, dtPoint.Add(tsDiff));
            dfValue = CalcPoint(dtPoint1, dtPoint2, dtPoint);
        }

        /// <summary>
        /// Adds the interpolated counter difference between dtStart and dtEnd to dfConsumption, but
        /// only when GetDataStart finds a row inside the span. A NaN accumulator is replaced rather
        /// than added to, so callers that start from NaN can tell no data apart from zero
        /// consumption.
        /// </summary>
        private void GetConsumptionOfTimespan(int i32ValueID, DateTime dtStart, DateTime dtEnd, ref double dfConsumption)
        {
            double dfCntStart = double.NaN, dfCntEnd = double.NaN;
            if (DbHandler.Instance.GetDataStart(i32ValueID, dtStart, dtEnd).Rows.Count > 0)
            {
                // get counter at dtStart
                GetLinearValue(i32ValueID, dtStart, dtEnd - dtStart, out dfCntStart);
                // get counter at dtEnd
                GetLinearValue(i32ValueID, dtEnd, dtEnd - dtStart, out dfCntEnd);

                double dfConsumptionTemp = dfCntEnd - dfCntStart;
                if (Double.IsNaN(dfConsumption))
                {
                    dfConsumption = dfConsumptionTemp;
                }
                else
                {
                    dfConsumption += dfConsumptionTemp;
                }
            }
        }

        /// <summary>
        /// 
        /// Summary:
        /// for each shift add the consumption to the consumption between start
        /// and end time. Roll over to previous and next day if the shift
        /// reaches into the day.
        /// For each day do the calculation for the 3 cases, the consumption
        /// values count, if:
        ///     shift starts in time span and shift ends right from the time span
        ///     shift starts left before time span and end in the time span
        ///     shift start & ends in the time span
        /// If a shift exceeds the start or the end of the timespan the
        /// calculation is automatically taken into account.
        /// 
        /// </summary>
        private bool CalcConsumption(int i32ValueID, DateTime dtDay, ShiftDefinition shift, TimeSpan tsTarifStart, TimeSpan tsTarifEnd, out DateTime dtStart, out DateTime dtEnd, ref double dfConsumption)
        {
            // The shift is placed on dtDay: the day offsets are added and the time of day is
            // replaced by the shift times, so a 22:00 to 06:00 shift with end offset 1 on 5 May
            // covers 5 May 22:00 to 6 May 06:00. The method returns false only when a custom span
            // lies entirely outside the shift.
            dtStart = dtDay;
            dtEnd = dtDay;
            DateTime dtStartTarifSpan, dtEndTarifSpan;
            bool bShiftStartsBeforeTarifSpan = false;
            bool bShiftStartInTarifSpan = false;
            bool bShiftEndInTarifSpan = false;

            // set new time/date values to local copies
            dtStart = dtStart.AddDays(shift.i16DayDiffStart);
            // Each Add shifts one field by its difference to the shift value, which sets hour,
            // minute, second and millisecond in turn.
            dtStart = dtStart.AddHours(shift.tsStart.Hours - dtStart.Hour);
            dtStart = dtStart.AddMinutes(shift.tsStart.Minutes - dtStart.Minute);
            dtStart = dtStart.AddSeconds(shift.tsStart.Seconds - dtStart.Second);
            dtStart = dtStart.AddMilliseconds(shift.tsStart.Milliseconds - dtStart.Millisecond);
            dtEnd = dtEnd.AddDays(shift.i16DayDiffEnd);
            dtEnd = dtEnd.AddHours(shift.tsEnd.Hours - dtEnd.Hour);
            dtEnd = dtEnd.AddMinutes(shift.tsEnd.Minutes - dtEnd.Minute);
            dtEnd = dtEnd.AddSeconds(shift.tsEnd.Seconds - dtEnd.Second);
            dtEnd = dtEnd.AddMilliseconds(shift.tsEnd.Milliseconds - dtEnd.Millisecond);
            // operate with the custom time span constraint
            //
            // if Custome mode is switched off, the time constraint is 1 day, starting
            // and exactly at the start of the shift
            if (tabControlTimeSpan.SelectedTab == tabPageCustom)
            {
                //same time span, no usage
                if (dateTimePickerFrom.DateTime > dtStart && dateTimePickerFrom.DateTime > dtEnd)
                {
                    // no calcuation here
                    return false;
                }
                //custom start time in shift
                else if (dateTimePickerFrom.DateTime > dtStart && dateTimePickerFrom.DateTime <= dtEnd)
                {
                    dtStart = dateTimePickerFrom.DateTime;
                }

                //same time span, no usage
                if (dateTimePickerTo.DateTime < dtStart && dateTimePickerTo.DateTime < dtEnd)
                {
                    // no calcuation here
                    return false;
                }
                //custom end time in shift
                else if (dateTimePickerTo.DateTime > dtStart && dateTimePickerTo.DateTime <= dtEnd)
                {
                    dtEnd = dateTimePickerTo.DateTime;
                }
            }

            // check if tariff span will exceed the day switch from 23:59:59 to 0:00:00
            if (tsTarifStart.Hours > tsTarifEnd.Hours)
            {
                // The tariff window counts as crossing midnight when its start hour is later than
                // its end hour; only the hour fields are compared.
                bShiftStartsBeforeTarifSpan = true;
            }
            else
            {
                bShiftStartsBeforeTarifSpan = false;
            }

            // construct tarif span time/date objects
            dtStartTarifSpan = new DateTime(dtStart.Year, dtStart.Month, dtStart.Day, tsTarifStart.Hours, tsTarifStart.Minutes, tsTarifStart.Seconds);
            dtEndTarifSpan = new DateTime(dtStart.Year, dtStart.Month, dtStart.Day, tsTarifEnd.Hours, tsTarifEnd.Minutes, tsTarifEnd.Seconds);

            // end time/date is one day later (assuming it is the next day)
            if (bShiftStartsBeforeTarifSpan)
            {
                dtEndTarifSpan = dtEndTarifSpan.AddDays(1);
            }

            // go one day back for double checking
            dtStartTarifSpan = dtStartTarifSpan.AddDays(-1);
            dtEndTarifSpan = dtEndTarifSpan.AddDays(-1);

            // do a full double check on the time during the last day, the current day and the next day
            for (int i = 0; i < 3; ++i)
            {
                // On each of the previous, current and next day the four overlap cases add shift
                // start to window end, window start to shift end, the whole shift, or the whole
                // window when the shift contains it. Shift 22:00 to 06:00 next day against tariff
                // 22:00 to 06:00 matches only on the middle pass, where both shift ends lie in the
                // window and the whole shift is added.
                bShiftStartInTarifSpan = false;
                bShiftEndInTarifSpan = false;

                bShiftStartInTarifSpan = IsInTimespan(dtStartTarifSpan, dtEndTarifSpan, dtStart);
                bShiftEndInTarifSpan = IsInTimespan(dtStartTarifSpan, dtEndTarifSpan, dtEnd);

                if (bShiftStartInTarifSpan && !bShiftEndInTarifSpan)
                {
                    GetConsumptionOfTimespan(i32ValueID, dtStart, dtEndTarifSpan, ref dfConsumption);
                }

                if (!bShiftStartInTarifSpan && bShiftEndInTarifSpan)
                {
                    GetConsumptionOfTimespan(i32ValueID, dtStartTarifSpan, dtEnd, ref dfConsumption);
                }

                if (bShiftStartInTarifSpan && bShiftEndInTarifSpan)
                {
                    GetConsumptionOfTimespan(i32ValueID, dtStart, dtEnd, ref dfConsumption);
                }

                if (!bShiftStartInTarifSpan && !bShiftEndInTarifSpan && dtStart < dtStartTarifSpan && dtEnd > dtEndTarifSpan)
                {
                    GetConsumptionOfTimespan(i32ValueID, dtStartTarifSpan, dtEndTarifSpan, ref dfConsumption);
                }
                // go to the next day (add one day) for checking during the next day
                dtStartTarifSpan = dtStartTarifSpan.AddDays(1);
                dtEndTarifSpan = dtEndTarifSpan.AddDays(1);
            }
            // Returns true even when no overlap added anything; ReadSQLData only uses the result
            // to learn whether the custom span touched the shift.
            return true;
        }

        /// <summary>
        /// Both ends are inclusive, so a shift boundary equal to a window boundary counts as
        /// inside.
        /// </summary>
        private bool IsInTimespan(DateTime dtStart, DateTime dtEnd, DateTime dtTimepoint)
        {
            bool bIsInTimeSpan = false;
            if (dtTimepoint >= dtStart && dtTimepoint <= dtEnd) { bIsInTimeSpan = true; }
            else { bIsInTimeSpan = false; }
            return bIsInTimeSpan;
        }

        /// <summary>
        /// Same presence test as GetConsumptionOfTimespan: without a row in the span both counters
        /// are NaN, which ReadSQLData writes as DBNull.
        /// </summary>
        private void GetCounterValues(int i32ValueID, DateTime dtStart, DateTime dtEnd, out double dfCntStart, out double dfCntEnd)
        {
            if (DbHandler.Instance.GetDataStart(i32ValueID, dtStart, dtEnd).Rows.Count > 0)
            {
                // get counter value at dtStart
                GetLinearValue(i32ValueID, dtStart, dtEnd - dtStart, out dfCntStart);
                // get counter value at dtEnd
                GetLinearValue(i32ValueID, dtEnd, dtEnd - dtStart, out dfCntEnd);
            }
            else
            {
                dfCntStart = double.NaN;
                dfCntEnd = double.NaN;
            }
        }

        /// <summary>
        /// Summary:
        /// read values from sql tables and store them in data representing tables.
        /// <para></para>
        /// Parameters:
        /// array: complete row with column informations
        /// i32Cnt: index to store the aquired values on specific indices of the array
        /// dtStart: start timestamp of the period
        /// dtEnd: end timestamp of the period
        /// shift: shiftdefinition for the row (if no shift is defined there is only one shift definition with no constraints and thus value)
        /// 
        /// <para></para>
        /// Returns: there will be filled:
        ///  ValUsageStartCnt (qstartvalue)
        ///  ValUsageEndCnt (qendvalue)
        ///  ValUsageSumTariff1/2 (consumption, this is a special row, because we have a two tariff value here)
        ///  ValMin (min value of the period)
        ///  ValMax (max value of the period)
        ///  ValAvg (avg value of the period)
        /// </summary>
        private void ReadSQLData(ref object[] array, int i32Cnt, DateTime dtStart, DateTime dtEnd, ShiftDefinition shift)
        {
            // bValueValid stays true on the plain path; the per-day path resets it to false and
            // any CalcConsumption call that touched the custom span sets it again.
            bool bValueValid = true;
            bool bTwoTariff;
            double fltConsumptionTariff1 = double.NaN;
            double fltConsumptionTariff2 = double.NaN;
            double fltCounterValueStart = double.NaN;
            double fltCounterValueEnd = double.NaN;
            DateTime SQLDataStart = new DateTime(), SQLDataStartTemp = new DateTime();
            DateTime SQLDataEnd = new DateTime(), SQLDataEndTemp = new DateTime();

            // DUALTARIFF and the tariff times must already be in the array, so
            // FillTableWithHeaderData has to run before ReadSQLData for each row.
            bTwoTariff = Convert.ToBoolean(array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.DUALTARIFF)]);

            #region Consumption
            // calculate consumptions
            if (bTwoTariff || cbShiftReport.Checked)
            {
                // Without dual tariff, shift reporting uses one all-day window from 00:00:00 to
                // 23:59:59, and tariff 2 stays NaN.
                TimeSpan tsTarif1_Start = new TimeSpan(0, 0, 0);
                TimeSpan tsTarif2_Start = new TimeSpan(0, 0, 0);
                TimeSpan tsTarif1_End = new TimeSpan(23, 59, 59);
                TimeSpan tsTarif2_End = new TimeSpan(23, 59, 59);

                // if two tariff mode is selected, tariff information is given  
                if (bTwoTariff)
                {
                    tsTarif1_Start = (TimeSpan)array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.Tariff1_Start)];
                    tsTarif2_Start = (TimeSpan)array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.Tariff2_Start)];
                    tsTarif1_End = (TimeSpan)array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.Tariff1_End)];
                    tsTarif2_End = (TimeSpan)array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.Tariff2_End)];
                }

                DateTime dtCurrent = dtStart;
                TimeSpan currTimeSpan = dtEnd.Subtract(dtStart);
                // Days plus one calendar passes, so a slot of 6 days 23:59:59.999 is walked as
                // seven days.
                int i32Days = currTimeSpan.Days;
                // The trackers start ten days outside the slot so the first shift window replaces
                // them; afterwards they span from the earliest shift start to the latest shift
                // end, the window used for counters and min, max and average.
                SQLDataStartTemp = dtEnd.AddDays(10);
                SQLDataEndTemp = dtStart.AddDays(-10);
                bValueValid = false;
                for (int i = 0; i < i32Days + 1; ++i)
                {
                    // CalcConsumption accumulates into the tariff total across all days; its out
                    // dates are this day's clipped shift window.
                    bValueValid |= CalcConsumption(Convert.ToInt32(array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValueID)]), dtCurrent, shift, tsTarif1_Start, tsTarif1_End, out SQLDataStart, out SQLDataEnd, ref fltConsumptionTariff1);
                    if (SQLDataStart < SQLDataStartTemp) { SQLDataStartTemp = SQLDataStart; }
                    if (SQLDataEnd > SQLDataEndTemp) { SQLDataEndTemp = SQLDataEnd; }
                    if (bTwoTariff)
                    {
                        bValueValid |= CalcConsumption(Convert.ToInt32(array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValueID)]), dtCurrent, shift, tsTarif2_Start, tsTarif2_End, out SQLDataStart, out SQLDataEnd, ref fltConsumptionTariff2);
                        if (SQLDataStart < SQLDataStartTemp) { SQLDataStartTemp = SQLDataStart; }
                        if (SQLDataEnd > SQLDataEndTemp) { SQLDataEndTemp = SQLDataEnd; }
                    }
                    dtCurrent = dtCurrent.AddDays(1);
                }
                SQLDataStart = SQLDataStartTemp;
                SQLDataEnd = SQLDataEndTemp;
            }
            else
            {
                // Single tariff without shifts: one consumption over the whole slot, with counters
                // read at the slot ends.
                GetConsumptionOfTimespan(Convert.ToInt32(array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValueID)]), dtStart, dtEnd, ref fltConsumptionTariff1);
                SQLDataStart = dtStart;
                SQLDataEnd = dtEnd;
            }

            GetCounterValues(Convert.ToInt32(array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValueID)]), SQLDataStart, SQLDataEnd, out fltCounterValueStart, out fltCounterValueEnd);
            #endregion

            // A slot whose shifts all lay outside the custom span shows no data at all.
            if (!bValueValid)
            {
                fltCounterValueStart = double.NaN;
                fltCounterValueEnd = double.NaN;
                fltConsumptionTariff1 = double.NaN;
                fltConsumptionTariff2 = double.NaN;
            }

            // handle shift report consumption display in the sum tariff 1 row
            if (cbShiftReport.Checked && !IsWeekReport())       // week report and shift reports are mutually exclusive
            {
                // In shift mode the counter columns show 0 and the summed consumption of both
                // tariffs instead of readings; NaN in both tariffs gives DBNull. Week reports keep
                // the counter readings.
                double fltShiftConsumption = 0;
                //consumption tariff has the same row on shift is enabled
                if (Double.IsNaN(fltConsumptionTariff1) && Double.IsNaN(fltConsumptionTariff2)) { fltShiftConsumption = double.NaN; }
                if (!Double.IsNaN(fltConsumptionTariff1)) { fltShiftConsumption += fltConsumptionTariff1; }
                if (!Double.IsNaN(fltConsumptionTariff2)) { fltShiftConsumption += fltConsumptionTariff2; }

                if (!Double.IsNaN(fltShiftConsumption))
                {
                    array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValUsageStartCnt) + i32Cnt * 7] = 0;
                    array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValUsageEndCnt) + i32Cnt * 7] = fltShiftConsumption;
                }
                else
                {
                    array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValUsageStartCnt) + i32Cnt * 7] = DBNull.Value;
                    array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValUsageEndCnt) + i32Cnt * 7] = DBNull.Value;
                }
            }
            else
            {
                if (!Double.IsNaN(fltCounterValueStart))
                    array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValUsageStartCnt) + i32Cnt * 7] = fltCounterValueStart;
                else
                    array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValUsageStartCnt) + i32Cnt * 7] = DBNull.Value;

                if (!Double.IsNaN(fltCounterValueEnd))
                    array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValUsageEndCnt) + i32Cnt * 7] = fltCounterValueEnd;
                else
                    array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValUsageEndCnt) + i32Cnt * 7] = DBNull.Value;
            }

            // A missing tariff sum is written as 0 unless both sums are missing, in which case
            // both become DBNull.
            if (!Double.IsNaN(fltConsumptionTariff1))
                array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValUsageSumTariff1) + i32Cnt * 7] = fltConsumptionTariff1;
            else
                array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValUsageSumTariff1) + i32Cnt * 7] = 0;
            if (!Double.IsNaN(fltConsumptionTariff2))
                array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValUsageSumTariff2) + i32Cnt * 7] = fltConsumptionTariff2;
            else
                array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValUsageSumTariff2) + i32Cnt * 7] = 0;
            if (Double.IsNaN(fltConsumptionTariff1) && Double.IsNaN(fltConsumptionTariff2))
            {
                array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValUsageSumTariff1) + i32Cnt * 7] = DBNull.Value;
                array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValUsageSumTariff2) + i32Cnt * 7] = DBNull.Value;
            }

            DataTable dtSQLData = new DataTable();
            // Minimum, maximum and average are columns 0, 1 and 2 of the first row
            // GetDataMinMaxAvg returns for the same window used for the counters.
            dtSQLData = DbHandler.Instance.GetDataMinMaxAvg((int)array[10], SQLDataStart, SQLDataEnd);
            if (dtSQLData.Rows.Count > 0 & bValueValid)
                array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValMin) + i32Cnt * 7] = dtSQLData.Rows[0][0];
            else
                array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValMin) + i32Cnt * 7] = DBNull.Value;
            if (dtSQLData.Rows.Count > 0 & bValueValid)
                array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValMax) + i32Cnt * 7] = dtSQLData.Rows[0][1];
            else
                array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValMax) + i32Cnt * 7] = DBNull.Value;
            if (dtSQLData.Rows.Count > 0 & bValueValid)
                array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValAvg) + i32Cnt * 7] = dtSQLData.Rows[0][2];
            else
                array[Convert.ToInt32(ArrayIdx.E_ARRAY_IDX.ValAvg) + i32Cnt * 7] = DBNull.Value;
        }
        /// <summary>
        /// True for the calendar week tab and for a custom span of type Week; ReadSQLData keeps
        /// counter readings in week reports even with shift reporting on.
        /// </summary>
        private bool IsWeekReport()
        {
            bool bWeekReport = false;
            // if this is a custom calculation, check for the start and end time and decide if inside one week
            if (tabControlTimeSpan.SelectedTab == tabPageCustom && cbCustomTyp.SelectedIndex == (int)E_ANALYSIS_TYPE.Week) { bWeekReport = true; }
            // if it is the specific tab for calendar week report
            if (tabControlTimeSpan.SelectedTab == tabPageCalendarWeek) { bWeekReport = true; }
            return bWeekReport;
        }
        #endregion

        #region FileMenu
        private void mnuExit_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing raises FormClosed, which stores the current state in settings.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        internal SerializableAnalysis SerialAnalysisObj
        {
            get
            {
                // Snapshot of every control value plus price and shift definitions and the last
                // file location; the argument order must match the SerializableAnalysis
                // constructor, and Restore reads the same fields back.
                return new SerializableAnalysis(
                    tabControlTimeSpan.SelectedTab.Name,
                    (int)numericUpDownCalendarWeek.Value,
                    (int)numericUpDownCalendarWeekYear.Value,
                    cbMonth.SelectedIndex,
                    (int)numericUpDownMonthYear.Value,
                    (int)numericUpDownYYear.Value,
                    cbCustomTyp.SelectedIndex,
                    dateTimePickerFrom.DateTime,
                    dateTimePickerTo.DateTime,
                    cbShiftReport.Checked,
                    txtCurrency.Text,
                    _aPriceDef,
                    _aShiftDef,
                    _sLastFileSaveLocation);
            }
        }

        // save the current afo content
        private void Save(string sFileName)
        {
            // Writes the snapshot and then the two trees into one file, replacing any existing
            // file, and records the path in settings; repainting of both trees is suspended
            // meanwhile.
            treeViewSrc.BeginUpdate();
            treeViewTarget.BeginUpdate();
            using (FileStream stream = new FileStream(sFileName, FileMode.Create))
            {
                BinaryFormatter bformatter = new BinaryFormatter();
                SerializableAnalysis saveObj = SerialAnalysisObj;
                bformatter.Serialize(stream, saveObj);
                TreeViewSerializer.Serialize(stream, bformatter, ref treeViewSrc);
                TreeViewSerializer.Serialize(stream, bformatter, ref treeViewTarget);
                Properties.Settings.Default.AnalysisLastFileSaveLocation = sFileName;
                Properties.Settings.Default.Save();
                stream.Close();
            }
            treeViewSrc.EndUpdate();
            treeViewTarget.EndUpdate();
        }

        private void Restore(SerializableAnalysis serializableAnalysis)
        {
            // A null snapshot leaves all controls unchanged. The tab is selected by its stored
            // name, and the restored shift definitions decide through UpdateCheckboxView whether
            // shift reporting can be enabled.
            if (serializableAnalysis != null)
            {
                tabControlTimeSpan.SelectTab(serializableAnalysis.TabControlTimeSpanTabSelectedTab);
                numericUpDownCalendarWeek.Value = serializableAnalysis.CalendarWeekWeek;
                numericUpDownCalendarWeekYear.Value = serializableAnalysis.CalendarWeekYear;
                cbMonth.SelectedIndex = serializableAnalysis.MonthMonthIndex;
                numericUpDownMonthYear.Value = serializableAnalysis.MonthYear;
                numericUpDownYYear.Value = serializableAnalysis.YearYear;
                cbCustomTyp.SelectedIndex = serializableAnalysis.CustomReportType;
                dateTimePickerFrom.DateTime = serializableAnalysis.CustomStart;
                dateTimePickerTo.DateTime = serializableAnalysis.CustomEnd;
                cbShiftReport.Checked = serializableAnalysis.ShiftReport;
                txtCurrency.Text = serializableAnalysis.Currency;
                _sLastFileSaveLocation = serializableAnalysis.LastFileSaveLocation;
                _aPriceDef = serializableAnalysis.PricePerUnit;
                _aShiftDef = serializableAnalysis.ShiftDef;
                UpdateCheckboxView();
            }
        }

        // open afo file
        private void Open(string sFilename)
        {
            // Reads the layout Save writes. The LoadSetting binder governs type resolution while
            // reading, and the stream is rewound to 0 before each tree is read. Restore runs after
            // the trees and UpdateTreeviews last, so the loaded trees are reconciled with the
            // database.
            using (FileStream stream = new FileStream(sFilename, FileMode.Open))
            {
                BinaryFormatter bformatter = new BinaryFormatter();
                bformatter.Binder = new LoadSetting.SettingsFileBinder();
                SerializableAnalysis serializableAnalysis = bformatter.Deserialize(stream) as SerializableAnalysis;
                stream.Position = 0;
                TreeViewSerializer.Deserialize(stream, bformatter, ref treeViewSrc);
                stream.Position = 0;
                TreeViewSerializer.Deserialize(stream, bformatter, ref treeViewTarget);

                Restore(serializableAnalysis);
            }

            UpdateTreeviews();
        }

        private void mnuOpen_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                string fileName;
                string path;
                // The last location is split at its final backslash into folder and file name, so
                // a path like folder\name.csua gives folder and name.csua; without a usable
                // location the default name and the Personal folder are offered.
                if (!string.IsNullOrEmpty(_sLastFileSaveLocation) && _sLastFileSaveLocation.LastIndexOf('\\') > 0)
                {
                    fileName = _sLastFileSaveLocation.Substring(_sLastFileSaveLocation.LastIndexOf('\\') + 1);
                    path = _sLastFileSaveLocation.Substring(0, _sLastFileSaveLocation.LastIndexOf('\\'));
                }
                else
                {
                    fileName = Properties.Resources.InitialAnalysisFileName;
                    path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
                openFileDialog.FileName = fileName;
                openFileDialog.InitialDirectory = path;
                openFileDialog.Title = Properties.Resources.Open;
                openFileDialog.Filter = " (*.csua)|*.csua";
                if (openFileDialog.ShowDialog() == DialogResult.OK && !openFileDialog.FileName.Equals(string.Empty))
                {
                    // The chosen file becomes the last location even if opening it throws.
                    _sLastFileSaveLocation = openFileDialog.FileName;
                    Open(openFileDialog.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Saves silently only when the last location still exists as a file; a null
                // location fails File.Exists, so both cases fall back to Save As.
                if (_sLastFileSaveLocation != string.Empty && File.Exists(_sLastFileSaveLocation))
                {
                    Save(_sLastFileSaveLocation);
                }
                else
                {
                    mnuSaveAs_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuSaveAs_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                string fileName;
                string path;
                // Same folder and file name split as mnuOpen_Click, with the same fallback to the
                // default name and the Personal folder.
                if (string.IsNullOrEmpty(_sLastFileSaveLocation) || _sLastFileSaveLocation.LastIndexOf('\\') <= 0)
                {
                    fileName = Properties.Resources.InitialAnalysisFileName;
                    path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
                else
                {
                    fileName = _sLastFileSaveLocation.Substring(_sLastFileSaveLocation.LastIndexOf('\\') + 1);
                    path = _sLastFileSaveLocation.Substring(0, _sLastFileSaveLocation.LastIndexOf('\\'));
                }
                saveFileDialog.FileName = fileName;
                saveFileDialog.InitialDirectory = path;
                saveFileDialog.Title = Properties.Resources.SaveAs;
                // CreatePrompt asks before creating a file that does not exist yet.
                saveFileDialog.CreatePrompt = true;
                saveFileDialog.Filter = " (*.csua)|*.csua";
                if (saveFileDialog.ShowDialog() == DialogResult.OK && !saveFileDialog.FileName.Equals(string.Empty))
                {
                    _sLastFileSaveLocation = saveFileDialog.FileName;
                    Save(saveFileDialog.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tspFileOpen_Click(object sender, EventArgs e)
        {
            try
            {
                mnuOpen_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tspFileSave_Click(object sender, EventArgs e)
        {
            try
            {
                mnuSave_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuFileNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Resets only the month and the trees; other selections and the price and shift
                // definitions remain.
                cbMonth.SelectedIndex = 0;
                treeViewSrc.Nodes.Clear();
                treeViewTarget.Nodes.Clear();
                LoadTreeviews();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tspFileNew_Click(object sender, EventArgs e)
        {
            try
            {
                mnuFileNew_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Load

        private void Analysis_Load(object sender, EventArgs e)
        {
            try
            {
                Icon = NAMING.ICON;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Extras
        private void mnuExtrasConfigPrice_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog's result replaces _aPriceDef however the dialog was closed.
                ConfigPrice frm = new ConfigPrice(_aPriceDef, txtCurrency.Text);
                frm.ShowDialog();
                _aPriceDef = frm.PriceDefs;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuExtrasConfigShift_Click(object sender, EventArgs e)
        {
            try
            {
                ConfigShift frm = new ConfigShift(_aShiftDef);
                frm.ShowDialog();
                _aShiftDef = frm.ShiftDefs;
                // Shift reporting can only be offered once shift definitions exist.
                UpdateCheckboxView();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void UpdateCheckboxView()
        {
            // Enabled only for a non-null list holding at least one shift; the checked state is
            // left as it is.
            if (_aShiftDef != null)
            {
                if (_aShiftDef.Count == 0)
                {
                    cbShiftReport.Enabled = false;
                }
                else
                {
                    cbShiftReport.Enabled = true;
                }
            }
            else
            {
                cbShiftReport.Enabled = false;
            }
        }

        private void UpdateDescriptions(DataTable consumptionValues)
        {
            // Refreshes the texts of device, channel and value nodes in both trees from current
            // names; area texts and node keys stay unchanged.
            DataTable dtDevice = DbHandler.Instance.GetDevice();

            foreach (TreeNode treeNodeSrc in treeViewSrc.Nodes)
            {
                UpdateTreeViewsDescription(treeNodeSrc, consumptionValues, dtDevice);
            }
            foreach (TreeNode treeNodeTarget in treeViewTarget.Nodes)
            {
                UpdateTreeViewsDescription(treeNodeTarget, consumptionValues, dtDevice);
            }
        }

        private void UpdateTreeViewsDescription(TreeNode treeNode, DataTable consumptionValues, DataTable devices)
        {
            string valueName;
            string deviceName;
            foreach (TreeNode node in treeNode.Nodes)
            {
                foreach (DataRow rowDevice in devices.Rows)
                {
                    // The casts need tags that are boxed int values, as FillSrcTree sets them.
                    if (Convert.ToInt32(rowDevice["deviceID"]) == (int)node.Tag)
                    {
                        //update device level
                        node.Text = rowDevice["name"].ToString();
                        //update channel values level
                        foreach (TreeNode subNode1 in node.Nodes)
                        {
                            //update values level
                            foreach (TreeNode subNode2 in subNode1.Nodes)
                            {
                                foreach (DataRow consumptionRow in consumptionValues.Rows)
                                {
                                    // A matching value row rewrites the value text in the format
                                    // FillSrcTree uses, along with the text of its channel node.
                                    if (Convert.ToInt32(consumptionRow["ValueID"]) == (int)subNode2.Tag)
                                    {
                                        if (Convert.ToInt16(consumptionRow["nr_display"]) <= 64)
                                        {
                                            valueName = string.Format("{0} {1} [{2}]", DS500.asValueStatus1[Convert.ToInt16(consumptionRow["nr_display"]) - 1], consumptionRow["valueName"].ToString(), consumptionRow["unitnam"].ToString());
                                        }
                                        else
                                        {
                                            valueName = string.Format("{0} {1} [{2}]", DS500.asValueStatus2[Convert.ToInt16(consumptionRow["nr_display"]) - 64 - 1], consumptionRow["valueName"].ToString(), consumptionRow["unitnam"].ToString());
                                        }
                                        subNode2.Text = valueName;
                                        deviceName = ((E_CHANNEL_TYPE_DS500)consumptionRow["channel"]).ToDescription() + " " + consumptionRow["chname"].ToString();
                                        subNode1.Text = deviceName;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Creates the controls, applies localized resources, wires the click, double-click, load
        /// and closed handlers, limits the year pickers to 2000 to 2100 and the week picker to 1 to
        /// 53, and binds WindowRestoreState to application settings.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Analysis));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.grpReportValues = new System.Windows.Forms.GroupBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpCalculation = new System.Windows.Forms.GroupBox();
            this.txtCurrency = new System.Windows.Forms.TextBox();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.btnReport = new System.Windows.Forms.Button();
            this.btnLeft = new System.Windows.Forms.Button();
            this.btnRight = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.grpTarget = new System.Windows.Forms.GroupBox();
            this.treeViewTarget = new System.Windows.Forms.TreeView();
            this.grpTimespan = new System.Windows.Forms.GroupBox();
            this.cbShiftReport = new System.Windows.Forms.CheckBox();
            this.tabControlTimeSpan = new System.Windows.Forms.TabControl();
            this.tabPageCalendarWeek = new System.Windows.Forms.TabPage();
            this.numericUpDownCalendarWeekYear = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCalendarWeek = new System.Windows.Forms.NumericUpDown();
            this.lblYear = new System.Windows.Forms.Label();
            this.lblCalendarWeek = new System.Windows.Forms.Label();
            this.tabPageMonth = new System.Windows.Forms.TabPage();
            this.numericUpDownMonthYear = new System.Windows.Forms.NumericUpDown();
            this.lblMonthYear = new System.Windows.Forms.Label();
            this.cbMonth = new System.Windows.Forms.ComboBox();
            this.lblMonth = new System.Windows.Forms.Label();
            this.tabPageYear = new System.Windows.Forms.TabPage();
            this.numericUpDownYYear = new System.Windows.Forms.NumericUpDown();
            this.lblYYear = new System.Windows.Forms.Label();
            this.tabPageCustom = new System.Windows.Forms.TabPage();
            this.dateTimePickerTo = new DevExpress.XtraEditors.DateEdit();
            this.dateTimePickerFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.cbCustomTyp = new System.Windows.Forms.ComboBox();
            this.grpSrc = new System.Windows.Forms.GroupBox();
            this.treeViewSrc = new System.Windows.Forms.TreeView();
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExtras = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExtrasConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExtrasConfigPrice = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExtrasConfigShift = new System.Windows.Forms.ToolStripMenuItem();
            this.tspFile = new System.Windows.Forms.ToolStrip();
            this.tspFileNew = new System.Windows.Forms.ToolStripButton();
            this.tspFileOpen = new System.Windows.Forms.ToolStripButton();
            this.tspFileSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.grpReportValues.SuspendLayout();
            this.grpCalculation.SuspendLayout();
            this.grpTarget.SuspendLayout();
            this.grpTimespan.SuspendLayout();
            this.tabControlTimeSpan.SuspendLayout();
            this.tabPageCalendarWeek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCalendarWeekYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCalendarWeek)).BeginInit();
            this.tabPageMonth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMonthYear)).BeginInit();
            this.tabPageYear.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownYYear)).BeginInit();
            this.tabPageCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerFrom.Properties)).BeginInit();
            this.grpSrc.SuspendLayout();
            this.mnuMain.SuspendLayout();
            this.tspFile.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.grpReportValues);
            resources.ApplyResources(this.toolStripContainer1.ContentPanel, "toolStripContainer1.ContentPanel");
            resources.ApplyResources(this.toolStripContainer1, "toolStripContainer1");
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.mnuMain);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.tspFile);
            // 
            // grpReportValues
            // 
            resources.ApplyResources(this.grpReportValues, "grpReportValues");
            this.grpReportValues.Controls.Add(this.btnCancel);
            this.grpReportValues.Controls.Add(this.grpCalculation);
            this.grpReportValues.Controls.Add(this.btnReport);
            this.grpReportValues.Controls.Add(this.btnLeft);
            this.grpReportValues.Controls.Add(this.btnRight);
            this.grpReportValues.Controls.Add(this.btnDown);
            this.grpReportValues.Controls.Add(this.btnUp);
            this.grpReportValues.Controls.Add(this.grpTarget);
            this.grpReportValues.Controls.Add(this.grpTimespan);
            this.grpReportValues.Controls.Add(this.grpSrc);
            this.grpReportValues.Name = "grpReportValues";
            this.grpReportValues.TabStop = false;
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // grpCalculation
            // 
            this.grpCalculation.Controls.Add(this.txtCurrency);
            this.grpCalculation.Controls.Add(this.lblCurrency);
            resources.ApplyResources(this.grpCalculation, "grpCalculation");
            this.grpCalculation.Name = "grpCalculation";
            this.grpCalculation.TabStop = false;
            // 
            // txtCurrency
            // 
            resources.ApplyResources(this.txtCurrency, "txtCurrency");
            this.txtCurrency.Name = "txtCurrency";
            // 
            // lblCurrency
            // 
            resources.ApplyResources(this.lblCurrency, "lblCurrency");
            this.lblCurrency.Name = "lblCurrency";
            // 
            // btnReport
            // 
            resources.ApplyResources(this.btnReport, "btnReport");
            this.btnReport.Name = "btnReport";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnLeft
            // 
            resources.ApplyResources(this.btnLeft, "btnLeft");
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.UseVisualStyleBackColor = true;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // btnRight
            // 
            resources.ApplyResources(this.btnRight, "btnRight");
            this.btnRight.Name = "btnRight";
            this.btnRight.UseVisualStyleBackColor = true;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnDown
            // 
            resources.ApplyResources(this.btnDown, "btnDown");
            this.btnDown.Name = "btnDown";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            resources.ApplyResources(this.btnUp, "btnUp");
            this.btnUp.Name = "btnUp";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // grpTarget
            // 
            this.grpTarget.Controls.Add(this.treeViewTarget);
            resources.ApplyResources(this.grpTarget, "grpTarget");
            this.grpTarget.Name = "grpTarget";
            this.grpTarget.TabStop = false;
            // 
            // treeViewTarget
            // 
            resources.ApplyResources(this.treeViewTarget, "treeViewTarget");
            this.treeViewTarget.Name = "treeViewTarget";
            this.treeViewTarget.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewTarget_NodeMouseDoubleClick);
            // 
            // grpTimespan
            // 
            this.grpTimespan.Controls.Add(this.cbShiftReport);
            this.grpTimespan.Controls.Add(this.tabControlTimeSpan);
            resources.ApplyResources(this.grpTimespan, "grpTimespan");
            this.grpTimespan.Name = "grpTimespan";
            this.grpTimespan.TabStop = false;
            // 
            // cbShiftReport
            // 
            resources.ApplyResources(this.cbShiftReport, "cbShiftReport");
            this.cbShiftReport.Name = "cbShiftReport";
            this.cbShiftReport.UseVisualStyleBackColor = true;
            // 
            // tabControlTimeSpan
            // 
            resources.ApplyResources(this.tabControlTimeSpan, "tabControlTimeSpan");
            this.tabControlTimeSpan.Controls.Add(this.tabPageCalendarWeek);
            this.tabControlTimeSpan.Controls.Add(this.tabPageMonth);
            this.tabControlTimeSpan.Controls.Add(this.tabPageYear);
            this.tabControlTimeSpan.Controls.Add(this.tabPageCustom);
            this.tabControlTimeSpan.Multiline = true;
            this.tabControlTimeSpan.Name = "tabControlTimeSpan";
            this.tabControlTimeSpan.SelectedIndex = 0;
            // 
            // tabPageCalendarWeek
            // 
            this.tabPageCalendarWeek.Controls.Add(this.numericUpDownCalendarWeekYear);
            this.tabPageCalendarWeek.Controls.Add(this.numericUpDownCalendarWeek);
            this.tabPageCalendarWeek.Controls.Add(this.lblYear);
            this.tabPageCalendarWeek.Controls.Add(this.lblCalendarWeek);
            resources.ApplyResources(this.tabPageCalendarWeek, "tabPageCalendarWeek");
            this.tabPageCalendarWeek.Name = "tabPageCalendarWeek";
            this.tabPageCalendarWeek.UseVisualStyleBackColor = true;
            // 
            // numericUpDownCalendarWeekYear
            // 
            resources.ApplyResources(this.numericUpDownCalendarWeekYear, "numericUpDownCalendarWeekYear");
            this.numericUpDownCalendarWeekYear.Maximum = new decimal(new int[] { 2100, 0, 0, 0 });
            this.numericUpDownCalendarWeekYear.Minimum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.numericUpDownCalendarWeekYear.Name = "numericUpDownCalendarWeekYear";
            this.numericUpDownCalendarWeekYear.Value = new decimal(new int[] { 2011, 0, 0, 0 });
            // 
            // numericUpDownCalendarWeek
            // 
            resources.ApplyResources(this.numericUpDownCalendarWeek, "numericUpDownCalendarWeek");
            this.numericUpDownCalendarWeek.Maximum = new decimal(new int[] { 53, 0, 0, 0 });
            this.numericUpDownCalendarWeek.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownCalendarWeek.Name = "numericUpDownCalendarWeek";
            this.numericUpDownCalendarWeek.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblYear
            // 
            resources.ApplyResources(this.lblYear, "lblYear");
            this.lblYear.Name = "lblYear";
            // 
            // lblCalendarWeek
            // 
            resources.ApplyResources(this.lblCalendarWeek, "lblCalendarWeek");
            this.lblCalendarWeek.Name = "lblCalendarWeek";
            // 
            // tabPageMonth
            // 
            this.tabPageMonth.Controls.Add(this.numericUpDownMonthYear);
            this.tabPageMonth.Controls.Add(this.lblMonthYear);
            this.tabPageMonth.Controls.Add(this.cbMonth);
            this.tabPageMonth.Controls.Add(this.lblMonth);
            resources.ApplyResources(this.tabPageMonth, "tabPageMonth");
            this.tabPageMonth.Name = "tabPageMonth";
            this.tabPageMonth.UseVisualStyleBackColor = true;
            // 
            // numericUpDownMonthYear
            // 
            resources.ApplyResources(this.numericUpDownMonthYear, "numericUpDownMonthYear");
            this.numericUpDownMonthYear.Maximum = new decimal(new int[] { 2100, 0, 0, 0 });
            this.numericUpDownMonthYear.Minimum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.numericUpDownMonthYear.Name = "numericUpDownMonthYear";
            this.numericUpDownMonthYear.Value = new decimal(new int[] { 2011, 0, 0, 0 });
            // 
            // lblMonthYear
            // 
            resources.ApplyResources(this.lblMonthYear, "lblMonthYear");
            this.lblMonthYear.Name = "lblMonthYear";
            // 
            // cbMonth
            // 
            resources.ApplyResources(this.cbMonth, "cbMonth");
            this.cbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMonth.FormattingEnabled = true;
            this.cbMonth.Items.AddRange(new object[] {
                resources.GetString("cbMonth.Items"),
                resources.GetString("cbMonth.Items1"),
                resources.GetString("cbMonth.Items2"),
                resources.GetString("cbMonth.Items3"),
                resources.GetString("cbMonth.Items4"),
                resources.GetString("cbMonth.Items5"),
                resources.GetString("cbMonth.Items6"),
                resources.GetString("cbMonth.Items7"),
                resources.GetString("cbMonth.Items8"),
                resources.GetString("cbMonth.Items9"),
                resources.GetString("cbMonth.Items10"),
                resources.GetString("cbMonth.Items11")});
            this.cbMonth.Name = "cbMonth";
            // 
            // lblMonth
            // 
            resources.ApplyResources(this.lblMonth, "lblMonth");
            this.lblMonth.Name = "lblMonth";
            // 
            // tabPageYear
            // 
            this.tabPageYear.Controls.Add(this.numericUpDownYYear);
            this.tabPageYear.Controls.Add(this.lblYYear);
            resources.ApplyResources(this.tabPageYear, "tabPageYear");
            this.tabPageYear.Name = "tabPageYear";
            this.tabPageYear.UseVisualStyleBackColor = true;
            // 
            // numericUpDownYYear
            // 
            resources.ApplyResources(this.numericUpDownYYear, "numericUpDownYYear");
            this.numericUpDownYYear.Maximum = new decimal(new int[] { 2100, 0, 0, 0 });
            this.numericUpDownYYear.Minimum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.numericUpDownYYear.Name = "numericUpDownYYear";
            this.numericUpDownYYear.Value = new decimal(new int[] { 2011, 0, 0, 0 });
            // 
            // lblYYear
            // 
            resources.ApplyResources(this.lblYYear, "lblYYear");
            this.lblYYear.Name = "lblYYear";
            // 
            // tabPageCustom
            // 
            this.tabPageCustom.Controls.Add(this.dateTimePickerTo);
            this.tabPageCustom.Controls.Add(this.dateTimePickerFrom);
            this.tabPageCustom.Controls.Add(this.lblTo);
            this.tabPageCustom.Controls.Add(this.lblFrom);
            this.tabPageCustom.Controls.Add(this.cbCustomTyp);
            resources.ApplyResources(this.tabPageCustom, "tabPageCustom");
            this.tabPageCustom.Name = "tabPageCustom";
            this.tabPageCustom.UseVisualStyleBackColor = true;
            // 
            // dateTimePickerTo
            // 
            resources.ApplyResources(this.dateTimePickerTo, "dateTimePickerTo");
            this.dateTimePickerTo.Name = "dateTimePickerTo";
            this.dateTimePickerTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateTimePickerTo.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dateTimePickerTo.Properties.Appearance.Font")));
            this.dateTimePickerTo.Properties.Appearance.Options.UseFont = true;
            this.dateTimePickerTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateTimePickerTo.Properties.Buttons"))))});
            this.dateTimePickerTo.Properties.DisplayFormat.FormatString = "G";
            this.dateTimePickerTo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateTimePickerTo.Properties.EditFormat.FormatString = "G";
            this.dateTimePickerTo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateTimePickerTo.Properties.Mask.EditMask = resources.GetString("dateTimePickerTo.Properties.Mask.EditMask");
            this.dateTimePickerTo.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateTimePickerTo.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dateTimePickerTo.Properties.NullDate = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerTo.Properties.NullText = resources.GetString("dateTimePickerTo.Properties.NullText");
            this.dateTimePickerTo.Properties.ShowWeekNumbers = true;
            this.dateTimePickerTo.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.dateTimePickerTo.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            this.dateTimePickerTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // dateTimePickerFrom
            // 
            resources.ApplyResources(this.dateTimePickerFrom, "dateTimePickerFrom");
            this.dateTimePickerFrom.Name = "dateTimePickerFrom";
            this.dateTimePickerFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateTimePickerFrom.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dateTimePickerFrom.Properties.Appearance.Font")));
            this.dateTimePickerFrom.Properties.Appearance.Options.UseFont = true;
            this.dateTimePickerFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateTimePickerFrom.Properties.Buttons"))))});
            this.dateTimePickerFrom.Properties.DisplayFormat.FormatString = "G";
            this.dateTimePickerFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateTimePickerFrom.Properties.EditFormat.FormatString = "G";
            this.dateTimePickerFrom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateTimePickerFrom.Properties.Mask.EditMask = resources.GetString("dateTimePickerFrom.Properties.Mask.EditMask");
            this.dateTimePickerFrom.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateTimePickerFrom.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dateTimePickerFrom.Properties.NullDate = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerFrom.Properties.NullText = resources.GetString("dateTimePickerFrom.Properties.NullText");
            this.dateTimePickerFrom.Properties.ShowWeekNumbers = true;
            this.dateTimePickerFrom.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.dateTimePickerFrom.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            this.dateTimePickerFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // lblTo
            // 
            resources.ApplyResources(this.lblTo, "lblTo");
            this.lblTo.Name = "lblTo";
            // 
            // lblFrom
            // 
            resources.ApplyResources(this.lblFrom, "lblFrom");
            this.lblFrom.Name = "lblFrom";
            // 
            // cbCustomTyp
            // 
            resources.ApplyResources(this.cbCustomTyp, "cbCustomTyp");
            this.cbCustomTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCustomTyp.FormattingEnabled = true;
            this.cbCustomTyp.Items.AddRange(new object[] {
                resources.GetString("cbCustomTyp.Items"),
                resources.GetString("cbCustomTyp.Items1"),
                resources.GetString("cbCustomTyp.Items2")});
            this.cbCustomTyp.Name = "cbCustomTyp";
            // 
            // grpSrc
            // 
            this.grpSrc.Controls.Add(this.treeViewSrc);
            resources.ApplyResources(this.grpSrc, "grpSrc");
            this.grpSrc.Name = "grpSrc";
            this.grpSrc.TabStop = false;
            // 
            // treeViewSrc
            // 
            resources.ApplyResources(this.treeViewSrc, "treeViewSrc");
            this.treeViewSrc.Name = "treeViewSrc";
            this.treeViewSrc.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewSrc_NodeMouseDoubleClick);
            // 
            // mnuMain
            // 
            resources.ApplyResources(this.mnuMain, "mnuMain");
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.fileToolStripMenuItem,
                this.mnuExtras});
            this.mnuMain.Name = "mnuMain";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.mnuFileNew,
                this.mnuOpen,
                this.toolStripSeparator1,
                this.mnuSave,
                this.mnuSaveAs,
                this.toolStripSeparator2,
                this.mnuExit});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // mnuFileNew
            // 
            resources.ApplyResources(this.mnuFileNew, "mnuFileNew");
            this.mnuFileNew.Name = "mnuFileNew";
            this.mnuFileNew.Click += new System.EventHandler(this.mnuFileNew_Click);
            // 
            // mnuOpen
            // 
            resources.ApplyResources(this.mnuOpen, "mnuOpen");
            this.mnuOpen.Name = "mnuOpen";
            this.mnuOpen.Click += new System.EventHandler(this.mnuOpen_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // mnuSave
            // 
            resources.ApplyResources(this.mnuSave, "mnuSave");
            this.mnuSave.Name = "mnuSave";
            this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
            // 
            // mnuSaveAs
            // 
            this.mnuSaveAs.Name = "mnuSaveAs";
            resources.ApplyResources(this.mnuSaveAs, "mnuSaveAs");
            this.mnuSaveAs.Click += new System.EventHandler(this.mnuSaveAs_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            resources.ApplyResources(this.mnuExit, "mnuExit");
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // mnuExtras
            // 
            this.mnuExtras.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.mnuExtrasConfig});
            this.mnuExtras.Name = "mnuExtras";
            resources.ApplyResources(this.mnuExtras, "mnuExtras");
            // 
            // mnuExtrasConfig
            // 
            this.mnuExtrasConfig.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.mnuExtrasConfigPrice,
                this.mnuExtrasConfigShift});
            this.mnuExtrasConfig.Name = "mnuExtrasConfig";
            resources.ApplyResources(this.mnuExtrasConfig, "mnuExtrasConfig");
            // 
            // mnuExtrasConfigPrice
            // 
            this.mnuExtrasConfigPrice.Name = "mnuExtrasConfigPrice";
            resources.ApplyResources(this.mnuExtrasConfigPrice, "mnuExtrasConfigPrice");
            this.mnuExtrasConfigPrice.Click += new System.EventHandler(this.mnuExtrasConfigPrice_Click);
            // 
            // mnuExtrasConfigShift
            // 
            this.mnuExtrasConfigShift.Name = "mnuExtrasConfigShift";
            resources.ApplyResources(this.mnuExtrasConfigShift, "mnuExtrasConfigShift");
            this.mnuExtrasConfigShift.Click += new System.EventHandler(this.mnuExtrasConfigShift_Click);
            // 
            // tspFile
            // 
            resources.ApplyResources(this.tspFile, "tspFile");
            this.tspFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tspFileNew,
                this.tspFileOpen,
                this.tspFileSave});
            this.tspFile.Name = "tspFile";
            // 
            // tspFileNew
            // 
            this.tspFileNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tspFileNew, "tspFileNew");
            this.tspFileNew.Name = "tspFileNew";
            this.tspFileNew.Click += new System.EventHandler(this.tspFileNew_Click);
            // 
            // tspFileOpen
            // 
            this.tspFileOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tspFileOpen, "tspFileOpen");
            this.tspFileOpen.Name = "tspFileOpen";
            this.tspFileOpen.Click += new System.EventHandler(this.tspFileOpen_Click);
            // 
            // tspFileSave
            // 
            this.tspFileSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tspFileSave, "tspFileSave");
            this.tspFileSave.Name = "tspFileSave";
            this.tspFileSave.Click += new System.EventHandler(this.tspFileSave_Click);
            // 
            // Analysis
            // 
            this.CancelButton = this.btnCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.toolStripContainer1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("WindowRestoreState", Properties.Settings.Default, "AnalysisWindowRestoreState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MainMenuStrip = this.mnuMain;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Analysis";
            this.WindowRestoreState = Properties.Settings.Default.AnalysisWindowRestoreState;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Analysis_FormClosed);
            this.Load += new System.EventHandler(this.Analysis_Load);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.grpReportValues.ResumeLayout(false);
            this.grpCalculation.ResumeLayout(false);
            this.grpCalculation.PerformLayout();
            this.grpTarget.ResumeLayout(false);
            this.grpTimespan.ResumeLayout(false);
            this.grpTimespan.PerformLayout();
            this.tabControlTimeSpan.ResumeLayout(false);
            this.tabPageCalendarWeek.ResumeLayout(false);
            this.tabPageCalendarWeek.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCalendarWeekYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCalendarWeek)).EndInit();
            this.tabPageMonth.ResumeLayout(false);
            this.tabPageMonth.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMonthYear)).EndInit();
            this.tabPageYear.ResumeLayout(false);
            this.tabPageYear.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownYYear)).EndInit();
            this.tabPageCustom.ResumeLayout(false);
            this.tabPageCustom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerFrom.Properties)).EndInit();
            this.grpSrc.ResumeLayout(false);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.tspFile.ResumeLayout(false);
            this.tspFile.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
