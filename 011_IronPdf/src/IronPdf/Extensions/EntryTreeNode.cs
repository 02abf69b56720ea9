/*
 * Builds a tree of path segments in which entries are filed under the node for their directory
 * part, then tracks which entries have been claimed. Callers add entries with AddEntry and
 * SetDirectoryEntry, call UpdateCompleteness on the root, then walk down with GetChild and take
 * entries out with the Claim methods. The listing methods report what is still unclaimed. A whole
 * subtree can be claimed at once with MarkChildClaimed. Each node keeps two counters in step with
 * Claim: unclaimedCount and includedCount, the latter counting included entries not yet claimed.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal class EntryTreeNode
    {
        /// <summary>
        /// Children are keyed by a single path segment, while entries are keyed by the entry's full
        /// name rather than its last segment.
        /// </summary>
        private readonly Hashtable children;
        private readonly string name;
        private readonly Hashtable entries;
        private int includedCount;
        private int unclaimedCount;
        private TreeEntry directoryEntry;
        private bool isComplete;

        internal EntryTreeNode(string name)
        {
            this.name = name;
            entries = new Hashtable();
            children = new Hashtable();
        }

        internal bool IsComplete
        {
            get => isComplete;
            set => isComplete = value;
        }

        /// <summary>
        /// Only children and entries are counted here, so a node holding just a directory entry
        /// still counts as empty.
        /// </summary>
        internal bool IsEmpty
        {
            get
            {
                if (children.Count == 0)
                    return entries.Count == 0;
                return false;
            }
        }

        /// <summary>
        /// Missing nodes are created along the way, so the call never returns null. A file path
        /// first has its last segment dropped by SplitPath. If the remaining directory part splits
        /// into two segments a and b, the walk goes root to a to b. An empty directory part yields
        /// no segments and returns this node.
        /// </summary>
        private EntryTreeNode GetOrCreateNode(string path, bool isDirectory)
        {
            string directoryPath;
            if (isDirectory)
            {
                directoryPath = path;
            }
            else
            {
                PathUtility.SplitPath(path, out directoryPath, out _);
            }

            string[] array;
            if (directoryPath.Length != 0)
            {
                array = directoryPath.Split(PathUtility.Separators);
            }
            else
            {
                array = new string[0];
            }

            var node = this;
            var index = 0;
            while (index < array.Length)
            {
                var text = array[index];
                var child = (EntryTreeNode)node.children[text];
                if (child == null)
                {
                    child = new EntryTreeNode(text);
                    node.children[text] = child;
                }

                node = child;
                index++;
            }

            return node;
        }

        /// <summary>
        /// Children are updated before this node is judged, so one call on the root settles the
        /// whole tree bottom-up. A node is complete when every child is complete and every entry is
        /// both included and unclaimed. For example, three entries with only two included give 2 !=
        /// 3, so the node is not complete. A node with no children and no entries counts as
        /// complete, since 0 == 0.
        /// </summary>
        internal void UpdateCompleteness()
        {
            var flag = true;
            var enumerator = children.Values.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    var child = (EntryTreeNode)enumerator.Current;
                    child.UpdateCompleteness();
                    if (child.IsComplete == false)
                    {
                        flag = false;
                    }
                }
            }
            finally
            {
                // The Hashtable enumerator is disposed only if it implements IDisposable,
                // mirroring what foreach does.
                if (enumerator is IDisposable disposable)
                {
                    disposable.Dispose();
                }
            }

            IsComplete = flag && includedCount == entries.Count;
        }

        internal void AddEntry(TreeEntry entry)
        {
            var node = GetOrCreateNode(entry.Name, false);
            // Hashtable.Add throws if the same full name is added twice under one node.
            node.entries.Add(entry.Name, entry);
            node.unclaimedCount++;
            if (entry.IsIncluded)
            {
                node.includedCount++;
            }
        }

        internal void SetDirectoryEntry(TreeEntry entry)
        {
            var node = GetOrCreateNode(entry.Name, true);
            node.directoryEntry = entry;
        }

        /// <summary>
        /// Returns null both for an unknown name and for an entry that is already claimed, so a
        /// second claim of the same name fails. The lookup uses the full entry name, as stored by
        /// AddEntry.
        /// </summary>
        private TreeEntry Claim(string entryName)
        {
            var entry = (TreeEntry)entries[entryName];
            if (entry == null || entry.IsClaimed)
            {
                return null;
            }

            entry.IsClaimed = true;
            unclaimedCount--;
            if (entry.IsIncluded)
            {
                includedCount--;
            }

            return entry;
        }

        /// <summary>
        /// The directory entry is kept apart from the counters. Claiming it only sets its flag, and
        /// HasUnclaimedEntries checks that flag separately.
        /// </summary>
        internal IEntry ClaimDirectoryEntry()
        {
            if (directoryEntry == null || directoryEntry.IsClaimed)
            {
                return null;
            }

            directoryEntry.IsClaimed = true;
            return (IEntry)directoryEntry;
        }

        internal IFileEntry ClaimFile(string entryName)
        {
            return (IFileEntry)Claim(entryName);
        }

        internal IEntry ClaimEntry(string entryName)
        {
            return (IEntry)Claim(entryName);
        }

        internal EntryTreeNode GetChild(string childName)
        {
            return (EntryTreeNode)children[childName];
        }

        /// <summary>
        /// Checks this node's counter, then its directory entry, then recurses into children. It
        /// stops at the first unclaimed entry found anywhere in the subtree.
        /// </summary>
        internal bool HasUnclaimedEntries()
        {
            if (unclaimedCount > 0)
            {
                return true;
            }

            if (directoryEntry != null && !directoryEntry.IsClaimed)
            {
                return true;
            }

            var enumerator = children.Values.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                    if (((EntryTreeNode)enumerator.Current).HasUnclaimedEntries())
                    {
                        return true;
                    }
            }
            finally
            {
                if (enumerator is IDisposable disposable)
                {
                    disposable.Dispose();
                }
            }

            return false;
        }

        /// <summary>
        /// Both counters are cleared and every entry is marked claimed, so GetUnclaimedNames then
        /// returns null.
        /// </summary>
        internal void MarkAllClaimed()
        {
            unclaimedCount = 0;
            includedCount = 0;
            foreach (TreeEntry entry in entries.Values)
            {
                entry.IsClaimed = true;
            }
            var enumerator = children.Values.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    var child = (EntryTreeNode)enumerator.Current;
                    child.MarkAllClaimed();
                }
            }
            finally
            {
                if (enumerator is IDisposable disposable)
                {
                    disposable.Dispose();
                }
            }

            if (directoryEntry != null)
            {
                directoryEntry.IsClaimed = true;
            }
        }

        /// <summary>
        /// An unknown child name is ignored rather than raising an error.
        /// </summary>
        internal void MarkChildClaimed(string childName)
        {
            var child = children[childName] as EntryTreeNode;
            if (child != null)
            {
                child.MarkAllClaimed();
            }
        }

        internal bool HasCompleteChild()
        {
            var enumerator = children.Values.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                    if (((EntryTreeNode)enumerator.Current).IsComplete)
                    {
                        return true;
                    }
            }
            finally
            {
                if (enumerator is IDisposable disposable)
                {
                    disposable.Dispose();
                }
            }

            return false;
        }

        /// <summary>
        /// The loop body runs at most once. The array size comes from unclaimedCount, so it depends
        /// on that counter matching the unclaimed entries left. When the counter is zero the method
        /// returns null, not an empty array. Names are sorted with the default string comparer.
        /// </summary>
        internal string[] GetUnclaimedNames()
        {
            while (true)
            {
                if (unclaimedCount != 0)
                {
                    var array = new string[unclaimedCount];
                    var index = 0;
                    var enumerator = entries.Values.GetEnumerator();
                    try
                    {
                        while (enumerator.MoveNext())
                        {
                            var entry = (TreeEntry)enumerator.Current;
                            if (entry.IsClaimed != true)
                            {
                                array[index] = entry.Name;
                                index++;
                            }
                        }
                    }
                    finally
                    {
                        if (enumerator is IDisposable disposable)
                        {
                            disposable.Dispose();
                        }
                    }

                    Array.Sort(array);
                    return array;
                }

                break;
            }

            return null;
        }

        /// <summary>
        /// Same shape as GetUnclaimedNames, but sized by includedCount and filtered to included
        /// entries that have not been claimed. It also returns null when nothing is left.
        /// </summary>
        internal string[] GetUnclaimedIncludedNames()
        {
            while (true)
            {
                if (includedCount != 0)
                {
                    var array = new string[includedCount];
                    var index = 0;
                    var enumerator = entries.Values.GetEnumerator();
                    try
                    {
                        while (enumerator.MoveNext())
                        {
                            var entry = (TreeEntry)enumerator.Current;
                            if (entry.IsIncluded)
                            {
                                if (entry.IsClaimed == true)
                                {
                                    continue;
                                }

                                array[index] = entry.Name;
                                index++;
                            }
                        }
                    }
                    finally
                    {
                        if (enumerator is IDisposable disposable)
                        {
                            disposable.Dispose();
                        }
                    }

                    Array.Sort(array);
                    return array;
                }

                break;
            }

            return null;
        }

        /// <summary>
        /// A child is listed only if it is complete and still has unclaimed entries somewhere below
        /// it, so fully claimed subtrees drop out. This relies on UpdateCompleteness having run
        /// first. Returns null when no child qualifies, otherwise the child segment names sorted.
        /// </summary>
        internal string[] GetCompleteChildNames()
        {
            var arrayList = new ArrayList();
            var enumerator = children.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    var dictionaryEntry = (DictionaryEntry)enumerator.Current;
                    var childName = (string)dictionaryEntry.Key;
                    var child = (EntryTreeNode)dictionaryEntry.Value;
                    if (child.IsComplete && child.HasUnclaimedEntries())
                    {
                        arrayList.Add(childName);
                    }
                }
            }
            finally
            {
                var disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }

            if (arrayList.Count == 0)
            {
                return null;
            }

            var array = new string[arrayList.Count];
            arrayList.CopyTo(array);
            Array.Sort(array);
            return array;
        }
    }
}
