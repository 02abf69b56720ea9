using System.Runtime.CompilerServices;
using System;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a node in a binary tree.
    /// </summary>
    internal sealed class TreeNode
    {
        public const bool Red = true;
        public const bool Black = false;
        private bool isRed;
        private object data;
        private System.IComparable key;
        private TreeNode left;
        private TreeNode parent;
        private TreeNode right;
        /// <summary>
        /// Returns a new instance of TreeNode, the default color for a new node is black.
        /// </summary>
        public TreeNode()
        {
            IsRed = esyylg.vnctql(0) != 0;
        }
        
        /// <summary>
        /// Returns true if node is red, false if black.
        /// </summary>
        public bool IsRed
        {
            get
            {
                return isRed;
            }

            set
            {
                isRed = value;
            }
        }
        
        /// <summary>
        /// Returns or sets the node data.
        /// </summary>
        public object Data
        {
            get
            {
                return data;
            }

            set
            {
                data = value;
            }
        }
        
        /// <summary>
        /// Returns or sets the node `Key` as an IComparable.
        /// </summary>
        public System.IComparable Key
        {
            get
            {
                return key;
            }

            set
            {
                key = value;
            }
        }
        
        /// <summary>
        /// Returns or sets the node Left child.
        /// </summary>
        public TreeNode Left
        {
            get
            {
                return left;
            }

            set
            {
                left = value;
            }
        }
        
        /// <summary>
        /// Returns or sets the node Parent.
        /// </summary>
        public TreeNode Parent
        {
            get
            {
                return parent;
            }

            set
            {
                parent = value;
            }
        }
        
        /// <summary>
        /// Returns or sets the node Right child.
        /// </summary>
        public TreeNode Right
        {
            get
            {
                return right;
            }

            set
            {
                right = value;
            }
        }
    }
}
