/*
 * Saves a WinForms tree view to a stream and rebuilds it from that stream, using BinaryFormatter.
 * Saving writes one SerializableNode record per root node, and each record carries that root's
 * whole subtree through nested ChildNodes lists. Loading clears the tree, then reads records until
 * the stream's end and rebuilds only those stamped with this tree view's name.
 * WindowRestoreStateInfo holds a form's bounds and window state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace BasicDll.Model
{
    #region TreeView

    /// <summary>
    /// Snapshot of one TreeNode for BinaryFormatter; every member, Tag included, must be
    /// serializable or writing throws.
    /// </summary>
    [Serializable]
    internal class SerializableNode
    {
        public string TreeView { get; private set; }
        public string Key { get; private set; }
        public string Text { get; private set; }
        public object Tag { get; private set; }
        public int ImageIndex { get; private set; }
        public int SelectedImageindex { get; private set; }
        public bool IsExpanded { get; private set; }
        public List<SerializableNode> ChildNodes { get; private set; }

        public SerializableNode(string sTreeViewName, string sKey, string sText, object Tag
                                , int i32ImageIndex, int i32SelectedImageindex, bool xIsExpanded
                                , List<SerializableNode> childNodes)
        {
            this.TreeView = sTreeViewName;
            this.Key = sKey;
            this.Text = sText;
            this.Tag = Tag;
            this.ImageIndex = i32ImageIndex;
            this.SelectedImageindex = i32SelectedImageindex;
            this.IsExpanded = xIsExpanded;
            this.ChildNodes = childNodes;
        }
    }

    /// <summary>
    /// Example: roots A (children A1, A2) and B give two records, and A's record holds A1 and A2 in
    /// ChildNodes.
    /// </summary>
    public static class TreeViewSerializer
    {
        /// <summary>
        /// The stream must be positioned where the records should go; records are appended one root
        /// at a time.
        /// </summary>
        public static void Serialize(Stream stream, BinaryFormatter serializer, ref TreeView treeView)
        {
            try
            {
                foreach (TreeNode node in treeView.Nodes)
                {
                    var serNode = new SerializableNode(treeView.Name
                                                                , node.Name
                                                                , node.Text
                                                                , node.Tag
                                                                , node.ImageIndex
                                                                , node.SelectedImageIndex
                                                                , node.IsExpanded
                                                                , new List<SerializableNode>());

                    // Fills serNode.ChildNodes with the entire subtree before writing, so one
                    // record stores one root and its descendants.
                    serNode = Serialize(treeView.Name, node, serNode);
                    serializer.Serialize(stream, serNode);
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// Depth-first: each child is attached to its parent's list, then recursed into, which
        /// keeps the original child order.
        /// </summary>
        private static SerializableNode Serialize(string sTreeViewName, TreeNode superNode, SerializableNode serNode)
        {
            foreach (TreeNode node in superNode.Nodes)
            {
                var _serNode = new SerializableNode(sTreeViewName
                                                    , node.Name
                                                    , node.Text
                                                    , node.Tag
                                                    , node.ImageIndex
                                                    , node.SelectedImageIndex
                                                    ,node.IsExpanded
                                                    ,new List<SerializableNode>());

                serNode.ChildNodes.Add(_serNode);
                Serialize(sTreeViewName, node, _serNode);
            }

            return serNode;
        }

        /// <summary>
        /// The stream must support Length and Position, and it must be positioned at the first
        /// record.
        /// </summary>
        public static void Deserialize(Stream stream, BinaryFormatter serializer, ref TreeView treeView)
        {
            // Happens outside the try, so the tree is already empty if reading fails later.
            treeView.Nodes.Clear();

            try
            {
                // Reading stops exactly at the end, so anything else written after the records
                // would be read as another record.
                while (stream.Position != stream.Length)
                {
                    var serNode = serializer.Deserialize(stream) as SerializableNode;
                    if (serNode != null)
                    {
                        // Records saved from a tree view with another name are read past and
                        // skipped, so one stream can hold several trees.
                        if (treeView.Name == serNode.TreeView)
                        {
                            var node = treeView.Nodes.Add(serNode.Key, serNode.Text, serNode.ImageIndex, serNode.SelectedImageindex);
                            node.Tag = serNode.Tag;

                            foreach (SerializableNode child in serNode.ChildNodes)
                                Deserialize(child, node);

                            // Expanded after its children are added, so the expansion has nodes to
                            // show.
                            if (serNode.IsExpanded) node.Expand();
                        }
                    }
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// Rebuilds one saved subtree under superNode, mirroring the private Serialize overload.
        /// </summary>
        private static TreeNode Deserialize(SerializableNode serNode, TreeNode superNode)
        {
            var node = superNode.Nodes.Add(serNode.Key, serNode.Text, serNode.ImageIndex, serNode.SelectedImageindex);
            node.Tag = serNode.Tag;

            foreach (SerializableNode child in serNode.ChildNodes)
                Deserialize(child, node);

            if (serNode.IsExpanded) node.Expand();

            return node;
        }
    }

    #endregion

    #region Forms

    /// <summary>
    /// Mutable holder for a form's position, size and window state.
    /// </summary>
    public class WindowRestoreStateInfo
    {
        private Rectangle bounds;
        public Rectangle Bounds { get { return this.bounds; } set { this.bounds = value; } }
        private FormWindowState windowState;
        public FormWindowState WindowState { get { return this.windowState; } set { this.windowState = value; } }
    }

    #endregion
}
