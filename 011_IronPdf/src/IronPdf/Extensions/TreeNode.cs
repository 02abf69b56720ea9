using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// 	A node in a Binary Tree data structure.
    /// </summary>
    internal sealed class TreeNode
    {
        /// <summary>
        /// Red is true and Black is false, so a new node with Color = false starts black.
        /// </summary>
        public const bool Red = true;
        public const bool Black = false;
        private bool color;

        /// <summary>
        /// Data holds the stored value and Key holds the ordering key; the enumerator returns one
        /// or the other.
        /// </summary>
        private object data;

        private IComparable key;

        private TreeNode left;
        /// <summary>
        /// Parent is kept alongside the children, but the enumerator walks with its own stack and
        /// never reads it.
        /// </summary>
        private TreeNode parent;
        private TreeNode right;

        public TreeNode()
        {
            Color = false;
        }

        /// <summary>
        /// 	Indicates whether this Node is Red (<see langword="true" />) or Black (<see langword="false" />).
        /// </summary>
        public bool Color {
            get
            {
                return color;
            }
            set
            {
                color = value;
            }
        }

        public object Data {
            get
            {
                return data;
            }
            set
            {
                data = value;
            }
        }

        public IComparable Key {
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
        /// Child links compare against the shared RedBlackTree.SentinelNode for an empty child, not
        /// against null.
        /// </summary>
        public TreeNode Left {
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
        /// 	Gets or sets the node's parent node.
        /// </summary>
        /// <value>
        /// 	The node's parent node.
        /// </value>
        public TreeNode Parent {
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
        /// 	Gets or sets the node's right node.
        /// </summary>
        /// <value>
        /// 	The node's right node.
        /// </value>
        public TreeNode Right {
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
