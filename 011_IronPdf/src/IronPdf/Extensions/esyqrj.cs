using System.Collections;

namespace IronPdf.Extensions
{
	/// <summary>
	/// A single node in the Dom, containing a list of childs and some ElementInfo.
	/// </summary>
	internal sealed partial class esyqrj
	{
		/// <summary>
		/// Property holder for children. </summary>
		protected IList childNodes;

		/// <summary>
		/// Property holder for the unique internal key. </summary>
		protected int uniqueKey;

		/// <summary>
		/// Property holder for element ids. </summary>
		protected esyqqc elementIds;

		/// <summary>
		/// Property holder for parent. </summary>
		protected esyqrj parentNode;

		/// <summary>
		/// Property holder for element references. </summary>
		protected esyqqc elementReferences;

		/// <summary>
		/// Property holder for the type (plain XML element name). </summary>
		protected string elementType;

		/// <summary>
		/// Property holder for flag that determines if this node is the root of (one) subtree. </summary>
		protected bool subtreeRoot;

		public int bphkck
		{
			get
			{
				return uniqueKey;
			}
		}

		public System.Collections.IEnumerable bphkcl
		{
			get
			{
				// The children are exposed through an esyqqa wrapper rather than as the list
				// itself.
				return new esyqqa(childNodes);
			}
		}

		/// <summary>
		/// Determines if this node is the root of a (new) construction set.
		/// </summary>
		public bool bphkcm
		{
			get
			{
				return subtreeRoot;
			}
			set
			{
				subtreeRoot = value;
			}
		}

		public esyqqc bphkcn
		{
			get
			{
				return new esyqqb((IEnumerable)elementReferences);
			}
		}

		public string bphkco
		{
			get
			{
				return elementType;
			}
		}

		/// <summary>
		/// Test is this node is internal.
		/// </summary>
		public bool bphkcp
		{
			get
			{
				// The node counts as internal when its child count, compared as unsigned, exceeds
				// esyylg.vnctql(0).
				return (uint)childNodes.Count > (uint)esyylg.vnctql(0);
			}
		}

		public esyqqc bphkcq
		{
			get
			{
				return new esyqqb((IEnumerable)elementIds);
			}
			set
			{
				elementIds = new esyqqb((IEnumerable)value);
			}
		}

		/// <summary>
		/// Returns the parent of this node in the node tree.
		/// </summary>
		public esyqrj bphkcr
		{
			get
			{
				return parentNode;
			}
			set
			{
				parentNode = value;
			}
		}

		/// <summary>
		/// Creates a new (Dom) node.
		/// </summary>
		public esyqrj(IList children, int key, esyqqc ids, esyqrj parent, esyqqc references, string type, bool isRoot)
		{
			// The children list is copied, but the ids and references lists below are stored as
			// given, so a caller that later changes them changes this node too.
			if ((children == null ? 0 : 1) == 0)
			{
				childNodes = esyqoc.ttwfkm();
			}
			else
			{
				childNodes = esyqoc.ttwfko(children);
			}
			uniqueKey = key;
			elementIds = ids;
			elementReferences = references;
			elementType = type;
			subtreeRoot = isRoot;
			parentNode = parent;
		}

		/// <summary>
		/// Appends the specified node to the end of the node list of this node.
		/// </summary>
		/// <param name="child"> The node to add. </param>
		public void jdhadm(esyqrj child)
		{
			// The parent link is set before the node is added, so the child always points back to
			// the node that holds it.
			child.bphkcr = this;
			childNodes.Add(child);
		}

		/// <summary>
		/// Removes the node specified from the node list of this node.
		/// </summary>
		/// <param name="child"> The node to remove. </param>
		public void jdhadn(esyqrj child)
		{
			// The removed child keeps its parent reference; only this node's list changes.
			childNodes.Remove(child);
		}

		public override string ToString()
		{
			return ToString("");
		}

		/// <summary>
		/// Provides a copy of this node.
		/// </summary>
		/// <returns> The copy of this node with all its childs. </returns>
		public object jdhado()
		{
			return jdhadp();
		}

		/// <summary>
		/// Provides a typed copy of this node.
		/// </summary>
		/// <returns> The copy of this node with all its childs. </returns>
		public esyqrj jdhadp()
		{
			// The copy starts with no parent and new id and reference lists, so it is detached
			// from this node's tree.
			esyqrj copy = new esyqrj(esyqoc.ttwfkm(), uniqueKey, new esyqqb((IEnumerable)elementIds), null, new esyqqb((IEnumerable)elementReferences), elementType, subtreeRoot);
			foreach (esyqrj child in childNodes)
			{
				// Copying calls itself for each child, so the recursion depth equals the depth of
				// the subtree.
				esyqrj childCopy = child.jdhadp();
				childCopy.bphkcr = copy;
				copy.jdhadm(childCopy);
			}
			return copy;
		}
	}
}
