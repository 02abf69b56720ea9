/*
 * Builds a tree of nodes keyed by path segment and tracks which items under each node are still to
 * be taken. AddItem and SetFolderItem place items at the node for their path, creating nodes on
 * the way. The Take methods and ClearRemaining mark items taken through their ywhiix field and
 * lower the per-node counts, and HasRemaining and the name queries then report what is left,
 * sorted. IsUntouched is only as current as the last UpdateUntouched call, so that call must come
 * before HasUntouchedChild and GetUntouchedChildrenWithRemaining.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class PathNode
	{
		/// <summary>
		/// Child nodes keyed by path segment, with one entry per distinct segment.
		/// </summary>
		private readonly Hashtable children;

		private readonly string name;

		/// <summary>
		/// Items stored at this node, keyed by item.ywhiiw; Hashtable.Add throws on a repeated key.
		/// </summary>
		private readonly Hashtable items;

		private int remainingFlaggedCount;

		/// <summary>
		/// Number of items here not yet taken; GetRemainingItemNames sizes its array from it.
		/// </summary>
		private int remainingCount;

		/// <summary>
		/// Folder entry for this node's own path; a later SetFolderItem call for the same path
		/// replaces it.
		/// </summary>
		private oqljgp folderItem;

		private bool isUntouched;

		internal bool IsUntouched
		{
			get
			{
				return isUntouched;
			}
			set
			{
				isUntouched = value;
			}
		}

		/// <summary>
		/// A node with children always takes the first branch whatever its item count, while a
		/// childless node is judged by its item count alone.
		/// </summary>
		internal bool IsEmpty
		{
			get
			{
				if (children.Count != 0)
				{
					return oqlkwl.mkhgyn(0) != 0;
				}
				return items.Count == oqlkwl.mkhgyn(0);
			}
		}

		internal PathNode(string nodeName)
		{
			this.name = nodeName;
			children = new Hashtable();
			items = new Hashtable();
		}

		/// <summary>
		/// For a non-folder path, oqlizu.witwtg splits off the last part and only the rest is
		/// walked, so an item lands in its parent's node. Each segment from splitting on
		/// oqlizu.xosvan is looked up and created when absent, so a two-segment path walks two
		/// levels down. An empty walked path returns this node.
		/// </summary>
		private PathNode GetOrCreateNode(string path, bool isFolder)
		{
			string text;
			if (isFolder)
			{
				text = path;
			}
			else
			{
				string leafName;
				oqlizu.witwtg(path, out text, out leafName);
			}
			PathNode node = this;
			if (text.Length == 0)
			{
				return node;
			}
			string[] array = text.Split(oqlizu.xosvan);
			int num = oqlkwl.mkhgyn(0);
			while (num < array.Length)
			{
				string text2 = array[num];
				// The Hashtable indexer returns null for a missing key, which leads to the child
				// being created.
				PathNode child = (PathNode)node.children[text2];
				if (child == null)
				{
					child = new PathNode(text2);
					node.children[text2] = child;
				}
				node = child;
				num += oqlkwl.mkhgyn(1);
			}
			return node;
		}

		/// <summary>
		/// Post-order with no early exit, so every descendant is refreshed before this node. A node
		/// stays untouched only if all its children are and remainingFlaggedCount equals
		/// items.Count: 2 against 2 passes, and taking one flagged item gives 1 against 2.
		/// </summary>
		internal void UpdateUntouched()
		{
			bool flag = (byte)oqlkwl.mkhgyn(1) != 0;
			IEnumerator enumerator = children.Values.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					PathNode child = (PathNode)enumerator.Current;
					child.UpdateUntouched();
					if (!child.IsUntouched)
					{
						flag = ((byte)oqlkwl.mkhgyn(0) != 0);
					}
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			IsUntouched = flag ? remainingFlaggedCount == items.Count : oqlkwl.mkhgyn(0) != 0;
		}

		/// <summary>
		/// A duplicate key at the same node throws from Hashtable.Add before any count changes.
		/// </summary>
		internal void AddItem(oqljgp item)
		{
			PathNode node = GetOrCreateNode(item.ywhiiw, oqlkwl.mkhgyn(0) != 0);
			node.items.Add(item.ywhiiw, item);
			node.remainingCount += oqlkwl.mkhgyn(1);
			if (item.ywhiiw)
			{
				node.remainingFlaggedCount += oqlkwl.mkhgyn(1);
			}
		}

		internal void SetFolderItem(oqljgp item)
		{
			PathNode node = GetOrCreateNode(item.ywhiiw, oqlkwl.mkhgyn(1) != 0);
			node.folderItem = item;
		}

		/// <summary>
		/// Returns null for an unknown name or an already-taken item, so repeated takes lower the
		/// counts only once.
		/// </summary>
		private oqljgp RemoveItem(string itemName)
		{
			oqljgp item = (oqljgp)items[itemName];
			if (item == null)
			{
				return null;
			}
			if (item.ywhiix)
			{
				return null;
			}
			item.ywhiix = oqlkwl.mkhgyn(1) != 0;
			remainingCount -= oqlkwl.mkhgyn(1);
			if (item.ywhiiw)
			{
				remainingFlaggedCount -= oqlkwl.mkhgyn(1);
			}
			return item;
		}

		/// <summary>
		/// Hands out the folder item once; after ywhiix is set, later calls return null.
		/// </summary>
		internal oqljcc TakeFolderItem()
		{
			if (folderItem == null || folderItem.ywhiix)
			{
				return null;
			}
			folderItem.ywhiix = (byte)oqlkwl.mkhgyn(1) != 0;
			return (oqljcc)(object)folderItem;
		}

		/// <summary>
		/// Both Take wrappers share RemoveItem and differ only in the type they cast the result to.
		/// </summary>
		internal oqljcg TakeTypedItem(string itemName)
		{
			return (oqljcg)(object)RemoveItem(itemName);
		}

		internal oqljcc TakeItem(string itemName)
		{
			return (oqljcc)(object)RemoveItem(itemName);
		}

		/// <summary>
		/// Looks only at direct children and returns null when no child has that name.
		/// </summary>
		internal PathNode GetChild(string childName)
		{
			return (PathNode)children[childName];
		}

		/// <summary>
		/// The search stops at the first node or descendant that still has something untaken.
		/// </summary>
		internal bool HasRemaining()
		{
			if (remainingCount > oqlkwl.mkhgyn(0))
			{
				return oqlkwl.mkhgyn(1) != 0;
			}
			if (folderItem != null && !folderItem.ywhiix)
			{
				return oqlkwl.mkhgyn(1) != 0;
			}
			IEnumerator enumerator = children.Values.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					PathNode child = (PathNode)enumerator.Current;
					if (child.HasRemaining())
					{
						return oqlkwl.mkhgyn(1) != 0;
					}
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			return oqlkwl.mkhgyn(0) != 0;
		}

		/// <summary>
		/// Resets both counts to zero and marks the items and the folder items in this subtree as
		/// taken.
		/// </summary>
		internal void ClearRemaining()
		{
			remainingCount = oqlkwl.mkhgyn(0);
			remainingFlaggedCount = oqlkwl.mkhgyn(0);
			foreach (oqljgp item in items.Values)
			{
				item.ywhiix = oqlkwl.mkhgyn(1) != 0;
			}
			IEnumerator enumerator = children.Values.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					PathNode child = (PathNode)enumerator.Current;
					child.ClearRemaining();
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			if (folderItem != null)
			{
				folderItem.ywhiix = oqlkwl.mkhgyn(1) != 0;
			}
		}

		/// <summary>
		/// Clears the whole subtree under the named child, and an unknown name is ignored.
		/// </summary>
		internal void ClearChild(string childName)
		{
			PathNode child = children[childName] as PathNode;
			if (child != null)
			{
				child.ClearRemaining();
			}
		}

		/// <summary>
		/// Reads the stored flags without refreshing them.
		/// </summary>
		internal bool HasUntouchedChild()
		{
			IEnumerator enumerator = children.Values.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					PathNode child = (PathNode)enumerator.Current;
					if (child.IsUntouched)
					{
						return oqlkwl.mkhgyn(1) != 0;
					}
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			return oqlkwl.mkhgyn(0) != 0;
		}

		/// <summary>
		/// Returns null rather than an empty array when nothing remains. The array is sized from
		/// remainingCount, so that count must equal the number of items whose ywhiix is unset.
		/// </summary>
		internal string[] GetRemainingItemNames()
		{
			if (remainingCount == 0)
			{
				return null;
			}
			string[] array = new string[remainingCount];
			int j = oqlkwl.mkhgyn(0);
			IEnumerator enumerator = items.Values.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					oqljgp item = (oqljgp)enumerator.Current;
					if (!item.ywhiix)
					{
						array[j] = item.ywhiiw;
						j += oqlkwl.mkhgyn(1);
					}
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			// Hashtable order is arbitrary, so sorting gives callers a fixed order.
			Array.Sort<string>(array);
			return array;
		}

		/// <summary>
		/// Same rule as above for flagged items, sized from remainingFlaggedCount.
		/// </summary>
		internal string[] GetRemainingFlaggedItemNames()
		{
			if (remainingFlaggedCount == 0)
			{
				return null;
			}
			string[] array = new string[remainingFlaggedCount];
			int j = oqlkwl.mkhgyn(0);
			IEnumerator enumerator = items.Values.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					oqljgp item = (oqljgp)enumerator.Current;
					if (item.ywhiiw && !item.ywhiix)
					{
						array[j] = item.ywhiiw;
						j += oqlkwl.mkhgyn(1);
					}
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			Array.Sort<string>(array);
			return array;
		}

		/// <summary>
		/// Recurses through each child's subtree, returning sorted names or null when none qualify.
		/// </summary>
		internal string[] GetChildrenWithRemaining()
		{
			ArrayList arrayList = new ArrayList();
			IDictionaryEnumerator enumerator = children.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					DictionaryEntry dictionaryEntry = (DictionaryEntry)enumerator.Current;
					string text = (string)dictionaryEntry.Key;
					PathNode child = (PathNode)dictionaryEntry.Value;
					if (child.HasRemaining())
					{
						arrayList.Add(text);
					}
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			if (arrayList.Count == 0)
			{
				return null;
			}
			string[] array = new string[arrayList.Count];
			arrayList.CopyTo(array);
			Array.Sort<string>(array);
			return array;
		}

		/// <summary>
		/// The stored IsUntouched check runs before the recursive HasRemaining walk, so
		/// untouched-false children are skipped cheaply.
		/// </summary>
		internal string[] GetUntouchedChildrenWithRemaining()
		{
			ArrayList arrayList = new ArrayList();
			IDictionaryEnumerator enumerator = children.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					DictionaryEntry dictionaryEntry = (DictionaryEntry)enumerator.Current;
					string text = (string)dictionaryEntry.Key;
					PathNode child = (PathNode)dictionaryEntry.Value;
					if (!child.IsUntouched)
					{
						continue;
					}
					if (!child.HasRemaining())
					{
						continue;
					}
					arrayList.Add(text);
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			if (arrayList.Count != 0)
			{
				string[] array = new string[arrayList.Count];
				arrayList.CopyTo(array);
				Array.Sort<string>(array);
				return array;
			}
			return null;
		}
	}
}
