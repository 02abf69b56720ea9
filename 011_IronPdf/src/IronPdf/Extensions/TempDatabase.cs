/*
 * Builds a tree of folder nodes from trigger paths and tracks which triggers have been matched.
 * AddTrigger and SetFolderTrigger walk down the folder part of a path and create any missing nodes
 * on the way. Each node keeps its own triggers keyed by full path, plus counts of unmatched and
 * unmatched-optional entries. Match methods act only on the node they are called on, so a caller
 * steps down with GetChild first; each entry matches once, and any later match returns null.
 * HasUnmatched, GetUnmatchedPaths and GetUnmatchedChildNames report what is left, and
 * UpdateAllOptional caches the per-node AllOptional flags that AnyChildAllOptional reads.
 */
#pragma warning disable 1591

using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class TempDatabase
    {
        /// <summary>
        /// Child nodes, each keyed by a single folder name rather than by a full path.
        /// </summary>
        readonly Hashtable folders = new Hashtable();
        bool allOptional = false;

        readonly string folderName;

        /// <summary>
        /// Entries of this node, keyed by each trigger's full path; a second AddTrigger with the
        /// same path makes Hashtable.Add throw.
        /// </summary>
        readonly Hashtable triggers = new Hashtable();
        /// <summary>
        /// pendingCount counts the unmatched entries in this node only, and pendingOptionalCount
        /// counts the optional ones among them; both rise in AddTrigger and fall on an entry's
        /// first match.
        /// </summary>
        int pendingOptionalCount = 0;
        int pendingCount = 0;
        /// <summary>
        /// Trigger for the folder itself, matched apart from the entries by MatchFolderTrigger.
        /// </summary>
        TriggerEntry folderTrigger;

        internal TempDatabase(string name)
        {
            folderName = name;
        }

        internal bool AllOptional
        {
            get { return allOptional; }
            set { allOptional = value; }
        }

        internal bool IsEmpty
        {
            get
            {
                // The folder trigger is not checked, so a node that holds only a folder trigger
                // counts as empty.
                return (folders.Count == 0) && (triggers.Count == 0);
            }
        }

        private TempDatabase GetFolder(string path, bool isFolderPath)
        {
            string folderPath;
            if (isFolderPath)
            {
                folderPath = path;
            }
            else
            {
                string fileName;
                // For a file path, only the folder portion from SplitPath is used to find the
                // node.
                TriggerDatabase.SplitPath(path, out folderPath, out fileName);
            }

            TempDatabase folder = this;
            // An empty folder path resolves to this node itself. Otherwise each segment steps one
            // level down, creating missing nodes, so "a/b" yields this→a→b.
            if (folderPath.Length != 0)
            {
                string[] parts = folderPath.Split(TriggerDatabase.PathSeparators);
                int i = 0;

                do
                {
                    string part = parts[i];
                    TempDatabase child = (TempDatabase)folder.folders[part];

                    if (child == null)
                    {
                        child = new TempDatabase(part);
                        folder.folders[part] = child;
                    }

                    folder = child;
                    i++;
                } while (i < parts.Length);
            }
            return folder;
        }

        internal void UpdateAllOptional()
        {
            bool allChildrenOptional = true;

            foreach (TempDatabase child in folders.Values)
            {
                child.UpdateAllOptional();

                if (!child.AllOptional) { allChildrenOptional = false; }
            }

            // Runs post-order, so children are updated first. A node is all-optional only if every
            // child is and every entry is optional and still unmatched; e.g. 3 unmatched entries
            // with 2 optional gives 2 != 3, so false. A node with no entries and no children is
            // true, and the folder trigger is ignored.
            AllOptional = allChildrenOptional && (pendingOptionalCount == triggers.Count);
        }

        internal void AddTrigger(TriggerEntry trigger)
        {
            TempDatabase folder = GetFolder(trigger.Path, false);

            folder.triggers.Add(trigger.Path, trigger);

            folder.pendingCount++;

            if (trigger.IsOptional)
            {
                folder.pendingOptionalCount++;
            }
        }

        internal void SetFolderTrigger(TriggerEntry trigger)
        {
            TempDatabase folder = GetFolder(trigger.Path, true);
            folder.folderTrigger = trigger;
        }

        /// <summary>
        /// Looks only in this node. On a first match it marks the entry and lowers the counts, then
        /// returns it; a repeat or unknown path returns null, so the counts drop at most once per
        /// entry.
        /// </summary>
        private TriggerEntry MatchTrigger(string path)
        {
            TriggerEntry trigger = (TriggerEntry)triggers[path];

            if (trigger != null)
            {
                if (!trigger.IsMatched)
                {
                    trigger.IsMatched = true;
                    pendingCount--;

                    if (trigger.IsOptional)
                    {
                        pendingOptionalCount--;
                    }
                }
                else
                {
                    trigger = null;
                }
            }

            return trigger;
        }

        internal TempClickItemClassMetadata MatchFolderTrigger()
        {
            // Returns the folder trigger only once, cast to TempClickItemClassMetadata; returns
            // null afterwards or when none was set.
            if (folderTrigger == null || folderTrigger.IsMatched)
            {
                return null;
            }

            folderTrigger.IsMatched = true;

            return (TempClickItemClassMetadata)folderTrigger;
        }

        internal TempCopyOptions MatchCopyOptions(string path)
        {
            // A null result casts to null, but an entry of another type throws
            // InvalidCastException.
            return (TempCopyOptions)MatchTrigger(path);
        }

        internal TempClickItemClassMetadata MatchClickItem(string path)
        {
            return (TempClickItemClassMetadata)MatchTrigger(path);
        }

        internal TempDatabase GetChild(string name)
        {
            return (TempDatabase)folders[name];
        }

        internal bool HasUnmatched()
        {
            // Checks this node's own count and folder trigger before recursing, and returns on the
            // first subtree with anything left.
            if ((pendingCount > 0) || (folderTrigger != null && !folderTrigger.IsMatched))
            {
                return true;
            }

            foreach (TempDatabase child in folders.Values)
            {
                if (child.HasUnmatched())
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Clears pendingCount and pendingOptionalCount across the subtree and marks each entry
        /// and folder trigger as matched.
        /// </summary>
        internal void MarkAllMatched()
        {
            pendingCount = 0;
            pendingOptionalCount = 0;

            foreach (TriggerEntry trigger in triggers.Values)
            {
                trigger.IsMatched = true;
            }

            foreach (TempDatabase child in folders.Values)
            {
                child.MarkAllMatched();
            }

            if (folderTrigger != null)
            {
                folderTrigger.IsMatched = true;
            }
        }

        internal void MarkChildMatched(string name)
        {
            // An unknown name does nothing, because the as-cast yields null.
            TempDatabase child = folders[name] as TempDatabase;

            if (child != null)
            {
                child.MarkAllMatched();
            }
        }

        internal bool AnyChildAllOptional()
        {
            // Reads cached flags, so the result reflects the last UpdateAllOptional call.
            foreach (TempDatabase child in folders.Values)
            {
                if (child.AllOptional)
                { return true; }
            }

            return false;
        }

        internal string[] GetUnmatchedPaths()
        {
            // Returns null rather than an empty array when nothing is pending. The array is sized
            // from pendingCount, filled only from this node's unmatched entries, then sorted.
            if (pendingCount == 0)
            { return null; }

            string[] paths = new string[pendingCount];
            int i = 0;

            foreach (TriggerEntry trigger in triggers.Values)
            {
                if (!trigger.IsMatched)
                {
                    paths[i] = trigger.Path;
                    i++;
                }
            }

            Array.Sort(paths);

            return paths;
        }

        internal string[] GetUnmatchedOptionalPaths()
        {
            // Same as GetUnmatchedPaths but limited to optional entries, sized from
            // pendingOptionalCount.
            if (pendingOptionalCount == 0)
            { return null; }

            string[] paths = new string[pendingOptionalCount];
            int i = 0;

            foreach (TriggerEntry trigger in triggers.Values)
            {
                if (trigger.IsOptional && !trigger.IsMatched)
                {
                    paths[i] = trigger.Path;
                    i++;
                }
            }

            Array.Sort(paths);

            return paths;
        }

        /// <summary>
        /// Lists the sorted names of direct children whose subtree still has anything unmatched;
        /// returns null when there are none.
        /// </summary>
        internal string[] GetUnmatchedChildNames()
        {
            string name = null;
            TempDatabase database = null;
            ArrayList names = new ArrayList();

            foreach (DictionaryEntry entry in folders)
            {
                name = (string)entry.Key;
                database = (TempDatabase)entry.Value;

                if (!database.HasUnmatched())
                {
                    continue;
                }

                names.Add(name);
            }

            if (names.Count == 0)
            {
                return null;
            }
            else
            {
                string[] result = new string[names.Count];

                names.CopyTo(result);

                Array.Sort(result);

                return result;
            }
        }
    }
}

#pragma warning restore 1591
