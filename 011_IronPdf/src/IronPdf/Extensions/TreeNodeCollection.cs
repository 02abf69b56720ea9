/*
 * Holds the child list of a tree node and offers ways to walk and search that tree. GetAllNodes
 * and Traverse yield every node depth-first, each parent before its children, and go into Children
 * only where HasChildren is set. The Find methods filter these walks by a substring test on the
 * lowercased Name. FindByName stops at the first hit in that same order.
 */
namespace IronPdf.Extensions ;

using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

internal partial class TreeNodeCollection : IList<TreeNode>
{
	private readonly TreeNode owner;

	[IndexerName("NodeIndex")]
	public int this[TreeNode node]
	{
		get
		{
			// FindIndex gives -1 when the node is absent, and that case throws instead of
			// returning an index.
			var num = FindIndex(node);
			if (num == -1)
			{
				throw new ArgumentOutOfRangeException(EncodedStrings.Decode( 207938), EncodedStrings.Decode( 207961) + node.Describe(EncodedConstants.Decode( 0) != 0).Text + EncodedStrings.Decode( 207958));
			}
			return num;
		}
	}

	public bool IsReadOnly => EncodedConstants.Decode( 0) != 0;

	public static TreeNode FindByName( TreeNodeCollection collection,  string name)
	{
		IEnumerator<TreeNode> enumerator = ((IEnumerable<TreeNode>)collection).GetEnumerator();
		try
		{
			while (enumerator.MoveNext())
			{
				TreeNode current = enumerator.Current;
				// Only Name is lowercased before the substring test, while name is used as given.
				if (current.Name.ToLower().Contains(name))
				{
					return current;
				}
				if (!current.HasChildren)
				{
					continue;
				}
				// A hit deep in an earlier subtree wins over later siblings, and null means the
				// scan goes on.
				TreeNode found = TreeNodeCollection.FindByName(current.Children, name);
				if (found != null)
				{
					return found;
				}
			}
		}
		finally
		{
			enumerator?.Dispose();
		}
		return null;
	}

	public TreeNode FindByName( string name)
	{
		return TreeNodeCollection.FindByName(this, name);
	}

	public bool TryRemoveAt( int index)
	{
		RemoveAt(index);
		return EncodedConstants.Decode( 1) != 0;
	}

	public IEnumerable<TreeNode> GetAllNodes()
	{
		TreeNode node = default;
		foreach (TreeNode item in this)
		{
			node = item;
			yield return node;
			if (!node.HasChildren)
			{
				continue;
			}
			// The nested enumerator is disposed in finally, so the inner walk is still released
			// when a caller stops the outer loop early.
			IEnumerator<TreeNode> enumerator2 = node.Children.GetAllNodes().GetEnumerator();
			try
			{
				while (enumerator2.MoveNext())
				{
					yield return enumerator2.Current;
				}
			}
			finally
			{
				enumerator2?.Dispose();
			}
		}
	}

	public IEnumerable<TreeNode> FindAllByName( string name)
	{
		TreeNode node = default;
		foreach (TreeNode item in GetAllNodes())
		{
			node = item;
			if (node.Name.ToLower().Contains(name))
			{
				yield return node;
			}
		}
	}

	public IEnumerable<TreeNode> GetTopLevelNodes()
	{
		TreeNode node = default;
		foreach (TreeNode item in this)
		{
			node = item;
			yield return node;
		}
	}

	public IEnumerable<TreeNode> FindTopLevelByName( string name)
	{
		TreeNode node = default;
		foreach (TreeNode item in GetTopLevelNodes())
		{
			node = item;
			if (node.Name.ToLower().Contains(name))
			{
				yield return node;
			}
		}
	}

	public IEnumerable<TreeNode> Traverse()
	{
		TreeNode node = default;
		foreach (TreeNode item in this)
		{
			node = item;
			yield return node;
			if (!node.HasChildren)
			{
				continue;
			}
			// Yields the same preorder as GetAllNodes, through a nested foreach.
			foreach (TreeNode child in node.Children.Traverse())
			{
				yield return child;
			}
		}
	}
}
