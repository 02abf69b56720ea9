using System;
using System.Collections;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{ 
    /// <summary>Node in a tree of path segments.</summary> 
    internal sealed class PathNode
	{ 
		/// Hash table of child nodes, keyed by path segment.
		private readonly Hashtable children;
		private readonly string name;	// Node name.

		/// Hash table of entries registered at this node, keyed by their path.
		private readonly Hashtable entries;
		private int flaggedCount;		// Number of registered entries with erclny set that were not taken yet.
		private int pendingCount;		// Number of registered entries that were not taken yet.
		private dquwtk leafEntry;		// The entry pointed to by this node, if any.
		private bool isComplete;

		/// <summary>Constructor.</summary>
		internal PathNode(string nodeName)
		{
			name = nodeName;

			entries = new Hashtable();
			children = new Hashtable();
		}

		internal bool IsComplete
		{
			get
			{
				return this.isComplete;
			}

			set
			{
				isComplete = value;
			}
		}

		/// <summary>Returns true if this node has neither child nodes nor registered entries.</summary>
		internal bool IsEmpty
		{
			get
			{
				return this.children.Count == 0 && this.entries.Count == 0;
			}
		}

		/// <summary>Gets the node for a path, creating missing nodes on the way. If wholePath is false,
		/// the path is first split by dquwmp.mkenft and only its first part is used.</summary>
		private PathNode GetOrCreateNode(string path, bool wholePath)
		{
			string folderPath;

			if(wholePath)
			{
				folderPath = path;
			} else
			{
				string fileName;
				dquwmp.mkenft(path, out folderPath, out fileName);
			}

			PathNode node = this;

			// An empty folder part maps to this node itself, so entries without a folder register
			// at the root.
			if(folderPath.Length == 0)
				return node;

			// Each segment becomes one tree level; "a/b" yields nodes a then b if xymmks splits on
			// that separator.
			var parts = folderPath.Split(dquwmp.xymmks);

			for(var i = 0; i < parts.Length; i++)
			{
				var part = parts[i];
				var child = (PathNode)node.children[part];

				if(child == null)
				{
					child = new PathNode(part);
					node.children[part] = child;
				}

				node = child;
			}

			return node;
		}

		/// <summary>Sets IsComplete on this node and all its descendants.</summary>
		internal void UpdateCompleteFlags()
		{
			// Bottom-up recursive algorithm

			bool allComplete = true;

			foreach(PathNode child in this.children.Values)
			{
				child.UpdateCompleteFlags();

				if(child.IsComplete == false)
					allComplete = false;
			}

			// A node is complete only when every child is complete and every registered entry has
			// erclny set and was not taken yet, since taking a flagged entry lowers flaggedCount
			// below entries.Count.
			IsComplete = allComplete && this.flaggedCount == this.entries.Count;
		}

		/// <summary>Registers an entry at the node of its path.</summary>
		internal void RegisterEntry(dquwtk entry)
		{
			// Without wholePath the path is split first and only the folder part picks the node,
			// so an entry sits at the node of its containing folder.
			PathNode node = GetOrCreateNode(entry.erclnx, false);

			node.pendingCount++;

			// Hashtable.Add throws ArgumentException when the same path is registered twice at one
			// node, after pendingCount was already raised.
			node.entries.Add(entry.erclnx, entry);

			if(entry.erclny)
				node.flaggedCount++;
		}

		/// <summary>Sets the given entry as the leaf entry of the node for its whole path.</summary>
		internal void SetLeafEntry(dquwtk entry)
		{
			PathNode node = GetOrCreateNode(entry.erclnx, true);

			node.leafEntry = entry;
		}

		// Returns the registered entry with the given key and marks it as taken. Returns null if there
		// is no such entry or it was taken before.
		private dquwtk TakeEntry(string key)
		{
			dquwtk entry = (dquwtk)this.entries[key];

			if(entry != null)
			{
				// can only do this once for each entry.
				if(entry.ercloa)
				{
					entry = null;
				} else
				{
					entry.ercloa = true;

					if(entry.erclny)
						this.flaggedCount--;

					this.pendingCount--;
				}
			}

			return entry;
		}

		/// <summary>If this node has a leaf entry that was not taken yet, marks it as taken and returns
		/// it. If not, returns null.</summary>
		internal dquwox TakeLeafFile()
		{
			dquwtk current = this.leafEntry;

			while(current != null)
			{
				// The loop body runs at most once: current is set to null after one check, so this
				// only tests leafEntry.
				if(!this.leafEntry.ercloa)
				{
					// Marking the leaf taken here means a second call returns null; pendingCount
					// is not changed because leaf entries are not counted there.
					this.leafEntry.ercloa = true;
					return (dquwox)this.leafEntry;
				}

				current = null;
			}

			return null;
		}

		// If this node registered a folder with the given key, returns the object, and doesn't
		// register it any more. Otherwise returns null.
		internal dquwpb TakeFolderEntry(string key)
		{
			return (dquwpb)TakeEntry(key);
		}

		// If this node registered a file with the given key, returns the object, and doesn't
		// register it any more. Otherwise returns null.
		internal dquwox TakeFileEntry(string key)
		{
			return (dquwox)TakeEntry(key);
		}

		/// <summary>Returns the child node with the given name, or null if there is none.</summary>
		internal PathNode FindChild(string childName)
		{
			var content = (PathNode)this.children[childName];

			return content;
		}

		/// <summary>Returns true if this node or any of its descendants still holds an entry that was
		/// not taken yet.</summary>
		internal bool HasPendingEntries()
		{
			if(this.pendingCount > 0)
				return true;

			if(this.leafEntry != null && this.leafEntry.ercloa == false)
				return true;

			foreach(PathNode child in this.children.Values)
				if(child.HasPendingEntries())
					return true;

			return false;
		}

		/// <summary>Marks everything in this node and its descendants as taken.</summary>
		internal void ClearPending()
		{
			// Entries are marked taken as well, so GetPendingEntryNames returns null afterwards
			// and a later take of the same entry returns null.
			this.pendingCount = 0;
			this.flaggedCount = 0;

			foreach(dquwtk entry in this.entries.Values)
				entry.ercloa = true;

			foreach(PathNode child in this.children.Values)
				child.ClearPending();

			if(this.leafEntry != null)
				this.leafEntry.ercloa = true;
		}

		internal void ClearPendingChild(string childName)
		{
			// An unknown name is ignored instead of throwing.
			var child = children[childName] as PathNode;

			if(child != null)
				child.ClearPending();
		}

		/// <summary>Returns true if any child node is complete.</summary>
		internal bool HasCompleteChild()
		{
			foreach(PathNode child in this.children.Values)
				if(child.IsComplete)
					return true;

			return false;
		}

		/// <summary>Returns the sorted keys of all entries not taken yet.</summary>
		internal string[] GetPendingEntryNames()
		{
			// Returns null, not an empty array, when nothing is pending.
			if(this.pendingCount == 0)
				return null;

			// Array size relies on pendingCount matching the entries with ercloa false; setting
			// ercloa elsewhere without lowering the count leaves null slots that Array.Sort places
			// first.
			var ri = new string[this.pendingCount];

			int count = 0;

			foreach(dquwtk entry in this.entries.Values)
			{
				if(entry.ercloa == false)
				{
					ri[count] = entry.erclnx;
					count++;
				}
			}

			Array.Sort(ri);
			return ri;
		}

		/// <summary>Returns the sorted keys of the entries with erclny set that were not taken yet.</summary>
		internal string[] GetPendingFlaggedEntryNames()
		{
			if(flaggedCount == 0)
				return null;

			var ri = new string[flaggedCount];
			int count = 0;

			foreach(dquwtk entry in this.entries.Values)
			{
				if(entry.erclny && entry.ercloa == false)
				{
					ri[count] = entry.erclnx;
					count++;
				}
			}

			Array.Sort(ri);
			return ri;
		}

		/// <summary>Returns the sorted names of the complete child nodes that still hold entries not
		/// taken yet.</summary>
		internal string[] GetChildNames()
		{
			string childName = default;

			PathNode childNode = default;

			var result = new ArrayList();
			// A child that holds no pending entries anywhere below is left out even when complete.
			foreach(DictionaryEntry de in this.children)
			{
				childName = (string)de.Key;
				childNode = (PathNode)de.Value;

				if(!childNode.IsComplete)
					continue;
				if(!childNode.HasPendingEntries())
					continue;

				result.Add(childName);
			}

			if(result.Count == 0)
				return null;

			string[] ri = new string[result.Count];

			result.CopyTo(ri);
			Array.Sort(ri);
			return ri;
		}
	} /* class */

} /* namespace */
