/*
 * Windows Forms tree nodes that carry an integer ID beside their text, with a depth-first search
 * for a descendant by ID. The group and item kinds show the same image whether or not they are
 * selected.
 */
using System;

namespace Oraculo.Global
{
    public class TreeNode : System.Windows.Forms.TreeNode
    {
        private int _ID;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public TreeNode(int id, string text)
        {
            ID = id;

            if (text == null) throw new ArgumentNullException(nameof(text));
            Text = text;
        }

        /// <summary>
        /// Checks each child before its subtree, in child order, and returns the first match. The
        /// starting node itself is never compared, and null means no match.
        /// </summary>
        public TreeNode FindByID(TreeNode node, int id)
        {
            foreach (TreeNode n in node.Nodes)
            {
                if (n.ID == id)
                {
                    return n;
                }

                TreeNode result = FindByID(n, id);
                if (result != null) return result;
            }

            return null;
        }
    }

    public class GroupTreeNode : TreeNode
    {
        public GroupTreeNode(int codigo, string texto, int pImageIndex)
            : base(codigo, texto)
        {
            this.ImageIndex = pImageIndex;
            this.SelectedImageIndex = pImageIndex;
        }
    }

    public class ItemTreeNode : TreeNode
    {
        public ItemTreeNode(int codigo, string texto, int pImageIndex)
            : base(codigo, texto)
        {
            this.ImageIndex = pImageIndex;
            this.SelectedImageIndex = pImageIndex;
        }
    }
}
