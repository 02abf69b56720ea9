using System;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Node of a sorted binary tree.
	/// </summary>
	internal sealed class TreeNode
    {
        public const bool Red = true, Black = false;

		/// <summary>Color of the node.</summary>
		private bool color;
		/// <summary>Item value.</summary>
		private object value;
		/// <summary>Key value.</summary>
		private IComparable key;
		/// <summary>Left child.</summary>
		private TreeNode left;
		/// <summary>Parent node.</summary>
		private TreeNode parent;
		/// <summary>Right child.</summary>
		private TreeNode right;

		public TreeNode()
        {
			Color = false;
		}

		public bool Color { get { return color; } set { color = value; } }
		public object Value { get { return value; } set { this.value = value; } }
		public IComparable Key { get { return key; } set { key = value; } }

		public TreeNode Left { get { return left; } set { left = value; } }
		public TreeNode Parent { get { return parent; } set { parent = value; } }
		public TreeNode Right { get { return right; } set { right = value; } }
	}
}
