/*
 * Builds a tree of nodes keyed by path segments, where each node holds named resource entries plus
 * an optional leaf entry. AddResource splits an entry's name with ResourceNames.Split and places
 * the entry at the node for the path part. SetLeafResource uses the whole name as the path. Nodes
 * along either path are created on demand. Claim methods mark entries claimed and keep two
 * counters in step: unclaimed entries and unclaimed flagged entries. UpdateResolved folds these
 * counters into IsResolved from the leaves upward, so it must run before HasResolvedChild or
 * GetPendingChildNames to give current answers.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal class ResourceTreeNode
	{
		internal ResourceTreeNode(string text)
		{
			this.name = text;
			this.resources = new Hashtable();
			this.children = new Hashtable();
		}

		internal bool IsResolved
		{
			get
			{
				return this.resolved;
			}
			set
			{
				this.resolved = value;
			}
		}

		internal bool IsEmpty
		{
			get
			{
				return this.children.Count == 0 && this.resources.Count == 0;
			}
		}

		/// <summary>
		/// With isNodePath false only the path part of the split name is walked; an empty path
		/// returns this node. Split keeps empty segments, so doubled separators create a child
		/// keyed by an empty string.
		/// </summary>
		private ResourceTreeNode GetOrCreateNode(string text, bool isNodePath)
		{
			string path;
			if (isNodePath)
			{
				path = text;
			}
			else
			{
				string memberName;
				ResourceNames.Split(text, out path, out memberName);
			}
			ResourceTreeNode result = this;
			if (path.Length == 0)
			{
				return result;
			}
			string[] array = path.Split(ResourceNames.Separators);
			int num = 0;
			while (num < array.Length)
			{
				string text2 = array[num];
				ResourceTreeNode node = (ResourceTreeNode)result.children[text2];
				if (node == null)
				{
					node = new ResourceTreeNode(text2);
					result.children[text2] = node;
				}
				result = node;
				num++;
			}
			return result;
		}

		internal void UpdateResolved()
		{
			// Every child is updated even after one is found unresolved, so the whole subtree is
			// refreshed.
			bool flag = true;
			foreach (ResourceTreeNode node in this.children.Values)
			{
				node.UpdateResolved();
				if (!node.IsResolved)
				{
					flag = false;
				}
			}
			// Resolved needs the flagged-unclaimed count to equal the total entry count, claimed
			// ones included. For example, 2 entries that are both flagged and unclaimed give 2 ==
			// 2; claiming one gives 1 != 2. A node with no entries gives 0 == 0.
			this.IsResolved = flag && this.flaggedUnclaimedCount == this.resources.Count;
		}

		internal void AddResource(ResourceEntry resource)
		{
			ResourceTreeNode node = this.GetOrCreateNode(resource.Name, false);
			// The key is the full resource name, not the member part; Hashtable.Add throws on a
			// duplicate name in the same node.
			node.resources.Add(resource.Name, resource);
			node.unclaimedCount++;
			if (resource.IsFlagged)
			{
				node.flaggedUnclaimedCount++;
			}
		}

		internal void SetLeafResource(ResourceEntry resource)
		{
			// The whole name is treated as a node path, and a second call for the same name
			// replaces the earlier leaf.
			ResourceTreeNode node = this.GetOrCreateNode(resource.Name, true);
			node.leafResource = resource;
		}

		private ResourceEntry Claim(string name)
		{
			ResourceEntry entry = (ResourceEntry)this.resources[name];
			// Unknown or already claimed names return null, so a repeated claim cannot decrement
			// the counters twice.
			if (entry == null || entry.IsClaimed)
			{
				return null;
			}
			entry.IsClaimed = true;
			this.unclaimedCount--;
			if (entry.IsFlagged)
			{
				this.flaggedUnclaimedCount--;
			}
			return entry;
		}

		internal IResourceEntry ClaimLeaf()
		{
			// The leaf is not part of either counter, so claiming it changes only its own flag.
			if (this.leafResource == null || this.leafResource.IsClaimed)
			{
				return null;
			}
			this.leafResource.IsClaimed = true;
			return this.leafResource;
		}

		internal IResourceInfo ClaimResource(string name)
		{
			return this.Claim(name);
		}

		internal IResourceEntry ClaimEntry(string name)
		{
			return this.Claim(name);
		}

		internal ResourceTreeNode GetChild(string name)
		{
			return (ResourceTreeNode)this.children[name];
		}

		internal bool HasUnclaimed()
		{
			// The search covers the leaf and recurses through all descendants, stopping at the
			// first unclaimed entry found.
			if (this.unclaimedCount > 0 || (this.leafResource != null && !this.leafResource.IsClaimed))
			{
				return true;
			}
			foreach (ResourceTreeNode node in this.children.Values)
			{
				if (node.HasUnclaimed())
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Both counters are cleared and every entry is marked claimed, so the GetUnclaimed methods
		/// below return null.
		/// </summary>
		internal void MarkAllClaimed()
		{
			this.unclaimedCount = 0;
			this.flaggedUnclaimedCount = 0;
			foreach (ResourceEntry entry in this.resources.Values)
			{
				entry.IsClaimed = true;
			}
			foreach (ResourceTreeNode node in this.children.Values)
			{
				node.MarkAllClaimed();
			}
			if (this.leafResource != null)
			{
				this.leafResource.IsClaimed = true;
			}
		}

		internal void MarkChildClaimed(string v)
		{
			// An unknown child name is ignored.
			ResourceTreeNode node = this.children[v] as ResourceTreeNode;
			if (node != null)
			{
				node.MarkAllClaimed();
			}
		}

		internal bool HasResolvedChild()
		{
			foreach (ResourceTreeNode node in this.children.Values)
			{
				if (node.IsResolved)
				{
					return true;
				}
			}
			return false;
		}

		internal string[] GetUnclaimedNames()
		{
			if (this.unclaimedCount == 0)
			{
				return null;
			}
			// The array is sized from the counter, so it fills exactly only while the counter
			// matches the number of unclaimed entries. A count of zero returns null, not an empty
			// array.
			string[] array = new string[this.unclaimedCount];
			int num = 0;
			foreach (ResourceEntry entry in this.resources.Values)
			{
				if (!entry.IsClaimed)
				{
					array[num] = entry.Name;
					num++;
				}
			}
			// Sorting uses the default string comparer, so the order does not follow the
			// hashtable's order.
			Array.Sort<string>(array);
			return array;
		}

		internal string[] GetUnclaimedFlaggedNames()
		{
			if (this.flaggedUnclaimedCount == 0)
			{
				return null;
			}
			string[] array = new string[this.flaggedUnclaimedCount];
			int num = 0;
			foreach (ResourceEntry entry in this.resources.Values)
			{
				if (entry.IsFlagged && !entry.IsClaimed)
				{
					array[num] = entry.Name;
					num++;
				}
			}
			Array.Sort<string>(array);
			return array;
		}

		internal string[] GetPendingChildNames()
		{
			ArrayList arrayList = new ArrayList();
			foreach (DictionaryEntry entry in this.children)
			{
				string key = (string)entry.Key;
				ResourceTreeNode node = (ResourceTreeNode)entry.Value;
				// A child counts as pending only if it is resolved and something below it is still
				// unclaimed. IsResolved is whatever the last UpdateResolved call left.
				if (node.IsResolved && node.HasUnclaimed())
				{
					arrayList.Add(key);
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

		private readonly Hashtable children;

		private readonly string name;

		private readonly Hashtable resources;

		private int flaggedUnclaimedCount;

		private int unclaimedCount;

		/// <summary>
		/// A single entry reached by its full name as a node path, counted by neither counter.
		/// </summary>
		private ResourceEntry leafResource;

		private bool resolved;
	}
}
