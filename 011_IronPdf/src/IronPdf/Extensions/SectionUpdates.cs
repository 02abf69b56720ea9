/*
 * Keeps configuration updates in a tree. Each node holds section updates keyed by config key, an
 * optional section-group update, and child nodes keyed by one group-name part. AddSection and
 * AddSectionGroup send an update down its group path and create nodes as needed.
 * GetDefinitionUpdate, GetDeclarationUpdate and GetSectionGroupUpdate hand each update out once by
 * setting its shtqcw flag and lowering the node's counters. HasUnretrievedSections and the
 * Get...Names methods report what is still left, as sorted arrays or null. CompleteUpdates works
 * out IsNew for the whole tree from those counters, so its result depends on how many retrievals
 * ran before it.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal class SectionUpdates
    {
        /// <summary>
        /// Child nodes keyed by a single group-name part, each another SectionUpdates; this is what
        /// forms the tree.
        /// </summary>
        private readonly Hashtable _groups;
        private readonly string _name;
        /// <summary>
        /// Section updates held by this node, keyed by config key; Hashtable.Add throws
        /// ArgumentException on a duplicate key, so the same key cannot be added twice to one node.
        /// </summary>
        private readonly Hashtable _sections;
        /// <summary>
        /// Counts entries in _sections for which shtqcv tests true and that have not yet been
        /// retrieved; CompleteUpdates compares it with the section count.
        /// </summary>
        private int _movedCount;
        /// <summary>
        /// Number of entries in _sections whose shtqcw is still false; GetUnretrievedSectionNames
        /// sizes its array from it, so AddSection and GetSectionUpdate must keep it in step with
        /// the flags.
        /// </summary>
        private int _unretrievedCount;
        /// <summary>
        /// Update for the group this node stands for, set by AddSectionGroup; a later call replaces
        /// it.
        /// </summary>
        private lvmwef _sectionGroupUpdate;
        private bool _isNew;

        internal SectionUpdates(string name)
        {
            _name = name;
            _groups = new Hashtable();
            _sections = new Hashtable();
        }

        internal bool IsNew
        {
            get => _isNew;
            set => _isNew = value;
        }

        internal bool IsEmpty => _groups.Count == 0 && _sections.Count == 0;

        /// <summary>
        /// Walks from this node down the group path, creating any missing child, and returns the
        /// node it reaches; an empty group returns this node. For a section key only the group part
        /// from lvmvxx.dnknym is used, while a group key is the whole path. Example: a path that
        /// splits into parts P and Q gives this → P → Q, and P and Q are created on first use.
        /// </summary>
        private SectionUpdates FindSectionUpdates(string configKey, bool isGroup)
        {
            string group;
            if (isGroup)
            {
                group = configKey;
            }
            else
            {
                lvmvxx.dnknym(configKey, out group, out _);
            }

            SectionUpdates sectionUpdates = this;
            if (group.Length != 0)
            {
                string[] groupParts = group.Split(lvmvxx.pqhvms);
                for (int i = 0; i < groupParts.Length; i++)
                {
                    string groupPart = groupParts[i];
                    SectionUpdates child = (SectionUpdates)sectionUpdates._groups[groupPart];
                    if (child == null)
                    {
                        child = new SectionUpdates(groupPart);
                        sectionUpdates._groups[groupPart] = child;
                    }

                    sectionUpdates = child;
                }
            }

            return sectionUpdates;
        }

        /// <summary>
        /// Sets IsNew bottom-up: a node is new when every child is new and _movedCount equals its
        /// section count, so a node with no children and no sections is new (0 == 0). Retrieval
        /// lowers _movedCount but not the section count, so running this before or after the Get
        /// calls changes the result.
        /// </summary>
        internal void CompleteUpdates()
        {
            bool allChildrenNew = true;
            IEnumerator enumerator = _groups.Values.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    SectionUpdates child = (SectionUpdates)enumerator.Current;
                    child.CompleteUpdates();
                    if (!child.IsNew)
                    {
                        allChildrenNew = false;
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

            IsNew = allChildrenNew && _movedCount == _sections.Count;
        }

        /// <summary>
        /// Stores the update in the node for its key's group, creating the path if needed, and
        /// counts it as unretrieved.
        /// </summary>
        internal void AddSection(lvmwef update)
        {
            SectionUpdates sectionUpdates = FindSectionUpdates(update.shtqcv, false);
            sectionUpdates._sections.Add(update.shtqcv, update);
            sectionUpdates._unretrievedCount++;
            if (update.shtqcv)
            {
                sectionUpdates._movedCount++;
            }
        }

        /// <summary>
        /// Attaches the update to the node reached by treating the whole key as a group path.
        /// </summary>
        internal void AddSectionGroup(lvmwef update)
        {
            SectionUpdates sectionUpdates = FindSectionUpdates(update.shtqcv, true);
            sectionUpdates._sectionGroupUpdate = update;
        }

        /// <summary>
        /// Looks only in this node, never in children; callers reach deeper nodes through
        /// GetSectionUpdatesForGroup. Returns null for an unknown key and for an update already
        /// retrieved, so each update is handed out once; the first retrieval sets shtqcw and lowers
        /// the counters.
        /// </summary>
        private lvmwef GetSectionUpdate(string configKey)
        {
            lvmwef update = (lvmwef)_sections[configKey];
            if (update != null)
            {
                if (update.shtqcw)
                {
                    update = null;
                }
                else
                {
                    update.shtqcw = true;
                    _unretrievedCount--;
                    if (update.shtqcv)
                    {
                        _movedCount--;
                    }
                }
            }

            return update;
        }

        /// <summary>
        /// Returns the group update only once; a second call, or a call after MarkAsRetrieved, gets
        /// null.
        /// </summary>
        internal lvmvzy GetSectionGroupUpdate()
        {
            if (_sectionGroupUpdate != null && !_sectionGroupUpdate.shtqcw)
            {
                _sectionGroupUpdate.shtqcw = true;
                return (lvmvzy)_sectionGroupUpdate;
            }

            return null;
        }

        /// <summary>
        /// A null result stays null through the cast; an update of another type makes the cast
        /// throw InvalidCastException.
        /// </summary>
        internal lvmwac GetDefinitionUpdate(string configKey)
        {
            return (lvmwac)GetSectionUpdate(configKey);
        }

        internal lvmvzy GetDeclarationUpdate(string configKey)
        {
            return (lvmvzy)GetSectionUpdate(configKey);
        }

        /// <summary>
        /// Looks up one direct child by a single name part and returns null for an unknown name;
        /// unlike FindSectionUpdates it never creates nodes.
        /// </summary>
        internal SectionUpdates GetSectionUpdatesForGroup(string group)
        {
            return (SectionUpdates)_groups[group];
        }

        /// <summary>
        /// True if this node or any node beneath it still has an unretrieved section or group
        /// update; the search stops at the first hit.
        /// </summary>
        internal bool HasUnretrievedSections()
        {
            if (_unretrievedCount > 0 || (_sectionGroupUpdate != null && !_sectionGroupUpdate.shtqcw))
            {
                return true;
            }

            IEnumerator enumerator = _groups.Values.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    SectionUpdates child = (SectionUpdates)enumerator.Current;
                    if (child.HasUnretrievedSections())
                    {
                        return true;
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

            return false;
        }

        /// <summary>
        /// Zeroes the unretrieved counter and marks the group update across the whole subtree, so
        /// HasUnretrievedSections turns false for it; section entries keep their shtqcw flag and
        /// _movedCount is unchanged.
        /// </summary>
        internal void MarkAsRetrieved()
        {
            _unretrievedCount = 0;
            IEnumerator enumerator = _groups.Values.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    SectionUpdates child = (SectionUpdates)enumerator.Current;
                    child.MarkAsRetrieved();
                }
            }
            finally
            {
                if (enumerator is IDisposable disposable)
                {
                    disposable.Dispose();
                }
            }

            if (_sectionGroupUpdate != null)
            {
                _sectionGroupUpdate.shtqcw = true;
            }
        }

        /// <summary>
        /// A group name that is not a direct child is ignored.
        /// </summary>
        internal void MarkGroupAsRetrieved(string groupName)
        {
            SectionUpdates child = _groups[groupName] as SectionUpdates;

            if (child != null)
            {
                child.MarkAsRetrieved();
            }
        }

        /// <summary>
        /// Checks direct children only and reads IsNew as last set, which stays false until
        /// CompleteUpdates or the setter changes it.
        /// </summary>
        internal bool HasNewSectionGroups()
        {
            IEnumerator enumerator = _groups.Values.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    SectionUpdates child = (SectionUpdates)enumerator.Current;
                    if (child.IsNew)
                    {
                        return true;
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

            return false;
        }

        /// <summary>
        /// Returns null rather than an empty array when nothing is left. The array length comes
        /// from _unretrievedCount, so this relies on that counter matching the number of entries
        /// whose shtqcw is false; the names come back sorted.
        /// </summary>
        internal string[] GetUnretrievedSectionNames()
        {
            if (_unretrievedCount == 0)
            {
                return null;
            }

            string[] array = new string[_unretrievedCount];
            int index = 0;
            IEnumerator enumerator = _sections.Values.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    lvmwef update = (lvmwef)enumerator.Current;
                    if (!update.shtqcw)
                    {
                        array[index] = update.shtqcv;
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

            Array.Sort<string>(array);
            return array;
        }

        /// <summary>
        /// Same pattern for unretrieved entries whose shtqcv tests true, with the array sized by
        /// _movedCount and null when it is zero.
        /// </summary>
        internal string[] GetMovedSectionNames()
        {
            if (_movedCount == 0)
            {
                return null;
            }

            string[] array = new string[_movedCount];
            int index = 0;
            IEnumerator enumerator = _sections.Values.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    lvmwef update = (lvmwef)enumerator.Current;
                    if (update.shtqcv && !update.shtqcw)
                    {
                        array[index] = update.shtqcv;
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

            Array.Sort<string>(array);
            return array;
        }

        /// <summary>
        /// Lists the names of direct children whose subtree still has unretrieved content, sorted,
        /// or returns null when there are none.
        /// </summary>
        internal string[] GetUnretrievedGroupNames()
        {
            ArrayList arrayList = new ArrayList();
            IDictionaryEnumerator enumerator = _groups.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    DictionaryEntry dictionaryEntry = (DictionaryEntry)enumerator.Current;
                    string item = (string)dictionaryEntry.Key;
                    SectionUpdates child = (SectionUpdates)dictionaryEntry.Value;
                    if (child.HasUnretrievedSections())
                    {
                        arrayList.Add(item);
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

            if (arrayList.Count == 0)
            {
                return null;
            }

            string[] array = new string[arrayList.Count];
            arrayList.CopyTo(array);
            Array.Sort<string>(array);
            return array;
        }
    }
}
