/*
 * A tree node that holds a comparable key, a data payload, links to its parent and two children,
 * and a colour flag where Red is true and Black is false. New nodes start Black.
 */
using System;
namespace IronPdf.Extensions {
    internal class TreeNode {
        public const bool Red = true;
        public const bool Black = false;
        private bool color;
        private object data;
        private System.IComparable key;
        /// <summary>
        /// TreeNodeEnumerator treats a child equal to lmbtap.wqyaur as absent and stops its walk
        /// there.
        /// </summary>
        private TreeNode left;
        private TreeNode parent;
        private TreeNode right;
        public TreeNode() { Color = Black; }
        public bool Color { get => color; set => color = value; }
        public object Data { get => data; set => data = value; }
        public System.IComparable Key { get => key; set => key = value; }
        public TreeNode Left { get => left; set => left = value; }
        public TreeNode Parent { get => parent; set => parent = value; }
        public TreeNode Right { get => right; set => right = value; }
    }
}
