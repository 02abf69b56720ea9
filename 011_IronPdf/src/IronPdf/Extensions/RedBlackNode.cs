/*
 * Mutable node of a red-black tree holding a comparable key, an object payload, a color flag and
 * links to its left and right children and its parent; RedBlackEnumerator follows the child links
 * until it reaches vswomh.edglxe.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class RedBlackNode
    {
        public const bool Black = true;
        public const bool Red = false;

        private bool color;

        private object data;

        private IComparable key;

        private RedBlackNode left;

        private RedBlackNode parent;

        private RedBlackNode right;

        public RedBlackNode()
        {
            // false equals Red, so every new node starts red.
            Color = false;
        }

        public bool Color
        {
            get => color;
            set => color = value;
        }

        public object Data
        {
            get => data;
            set => data = value;
        }

        public IComparable Key
        {
            get => key;
            set => key = value;
        }

        public RedBlackNode Left
        {
            get => left;
            set => left = value;
        }

        public RedBlackNode Parent
        {
            get => parent;
            set => parent = value;
        }

        public RedBlackNode Right
        {
            get => right;
            set => right = value;
        }
    }
}
