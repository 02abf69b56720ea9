/*
 * Keeps a tree of jydcom records reached by path segments from RootRecord, with one
 * ReaderWriterLock guarding every lookup, creation and removal. jqoozc looks a path up under the
 * read lock and, only when a missing child may be made (xeavae), takes the write lock, searches
 * again and builds the missing records one segment at a time. Removal detaches a record from its
 * parent under the write lock, then raises toyguc and calls xeavaf after the lock is released. The
 * lock helpers throw instead of nesting, so a call made while the same thread already holds the
 * lock fails.
 */
using System.Threading;

namespace IronPdf.Extensions
{
    internal sealed class jydcws : jydcwl
    {
        /// <summary>
        /// Shared by jqoozc, RemoveRecord and gtsqor; each takes it once and releases it in a
        /// finally block.
        /// </summary>
        private ReaderWriterLock _hierarchyLock = new ReaderWriterLock();
        private bool _isDesignTime;
        private jydcwi _context;
        private jydcvi _host;
        private jydcom _rootRecord;
        private readonly jydcoz _currentConfiguration;

        internal jydcws()
        {
        }

        internal jydcws(jydcoz aaef, jydcvi a)
        {
            this._currentConfiguration = aaef;
            Host = a;
        }

        internal jydcwi Context
        {
            get
            {
                return this._context;
            }
            private set
            {
                this._context = value;
            }
        }

        internal jydcvi Host
        {
            get
            {
                return this._host;
            }
            private set
            {
                this._host = value;
            }
        }

        internal jydcom RootRecord
        {
            get
            {
                return this._rootRecord;
            }
            private set
            {
                this._rootRecord = value;
            }
        }

        internal jydcoz CurrentConfiguration
        {
            get
            {
                return this._currentConfiguration;
            }
        }

        public event jydcwq toygub;

        public event jydcwq toyguc;

        bool jydcwl.uaqlic
        {
            get
            {
                return this._isDesignTime;
            }
        }

        public object jqooyz(string aqhq, string a)
        {
            // The value comes from whatever record jqoozb settles on, which may be an ancestor of
            // the record at path a.
            jydcom record = (jydcom)jqoozb(a);
            return record.xeavap(aqhq);
        }

        /// <summary>
        /// Gives null when jqoozb returns null, otherwise the path of the record actually resolved.
        /// </summary>
        public string jqooza(string aqhs) => jqoozb(aqhs)?.shoxwb;

        /// <summary>
        /// Starting from the record found for the path, climbs through parents while shoxwf holds.
        /// It stops below the root, whose shoxwb path is empty, so the result may be an ancestor of
        /// the requested record.
        /// </summary>
        public jydcwk jqoozb(string aqhu)
        {
            jydcom record = (jydcom)jqoozc(aqhu);
            while (record.shoxwf)
            {
                jydcom parent = record.shoxvz;
                // Example: for segments a then b where b and a both have shoxwf set, the loop
                // climbs to a and stops there because a's parent is the root with an empty path.
                if (string.IsNullOrEmpty(parent.shoxwb))
                {
                    break;
                }
                record = parent;
            }
            return record;
        }

        public jydcwk jqoozc(string aqhw)
        {
            // Invalid paths throw before any lock is taken.
            if (!jydcoy.qdkxmg(aqhw))
            {
                throw jydcre.tjvxyl(jydelf.pobmof(453974));
            }
            string[] parts = jydcoy.axdz(aqhw);
            int index;
            jydcom record;
            try
            {
                AcquireReadLock();
                FindRecord(parts, out index, out record);
                // Returns the deepest existing record when the whole path is found or the next
                // missing segment may not be created. Example: for [a,b,c] with only a present,
                // index is 1, and a is returned if a.xeavae("b") is false.
                if ((index == parts.Length) || !record.xeavae(parts[index]))
                {
                    return record;
                }
            }
            finally
            {
                // The read lock must be dropped first because AcquireWriteLock throws while this
                // thread holds a reader lock; the tree may change in the gap.
                ReleaseReadLock();
            }
            try
            {
                AcquireWriteLock();
                // Searched again since another thread may have built some or all of the records
                // while no lock was held.
                FindRecord(parts, out index, out record);
                if (index == parts.Length)
                {
                    return record;
                }
                // Joins the segments already matched into the prefix path, so each new child gets
                // its full path.
                string path = string.Join(jydelf.pobmof(453803), parts, jydelg.pobmof(0), index);
                // Stops early when a record refuses the next name, so the result can be shallower
                // than the requested path.
                while ((index < parts.Length) && record.xeavae(parts[index]))
                {
                    string name = parts[index];
                    path = jydcoy.qdkxmg(path, name);
                    jydcom child;
                    if (_isDesignTime)
                    {
                        child = jydcsg.Create(this, record, path, null);
                    }
                    else
                    {
                        child = (jydcom)jydctg.Create(this, record, path);
                    }
                    // The child is attached before descending, so the next pass builds beneath it.
                    record.xeavac(name, child);
                    index += jydelg.pobmof(1);
                    record = child;
                }
                return record;
            }
            finally
            {
                ReleaseWriteLock();
            }
        }

        /// <summary>
        /// No expected record is passed, so whatever sits at the path is removed.
        /// </summary>
        public void jqoozd(string aqhy) => RemoveRecord(aqhy, null);

        private void AcquireReadLock()
        {
            if (_hierarchyLock.IsReaderLockHeld)
            {
                throw jydcre.axgb(jydelf.pobmof(453801));
            }
            if (_hierarchyLock.IsWriterLockHeld)
            {
                throw jydcre.axgb(jydelf.pobmof(453841));
            }
            // A timeout of -1 waits without limit.
            _hierarchyLock.AcquireReaderLock(-1);
        }

        private void ReleaseReadLock()
        {
            if (_hierarchyLock.IsReaderLockHeld)
            {
                _hierarchyLock.ReleaseReaderLock();
            }
        }

        private void AcquireWriteLock()
        {
            if (_hierarchyLock.IsReaderLockHeld)
            {
                throw jydcre.axgb(jydelf.pobmof(453721));
            }
            if (_hierarchyLock.IsWriterLockHeld)
            {
                throw jydcre.axgb(jydelf.pobmof(454592));
            }
            _hierarchyLock.AcquireWriterLock(-1);
        }

        private void ReleaseWriteLock()
        {
            if (_hierarchyLock.IsWriterLockHeld)
            {
                _hierarchyLock.ReleaseWriterLock();
            }
        }

        private void FindRecord(string[] parts, out int index, out jydcom record)
        {
            // On return, index counts the matched segments and record is the deepest match.
            // Example: for [a,b,c] with a and b present, index is 2 and record is b; index equals
            // parts.Length only when all are found.
            record = RootRecord;
            for (index = jydelg.pobmof(0); index < parts.Length; index = index + jydelg.pobmof(1))
            {
                jydcom child = record.xeavab(parts[index]);
                if (child == null)
                {
                    return;
                }
                record = child;
            }
        }

        private void RemoveRecord(string path, jydcom expected)
        {
            if (!jydcoy.qdkxmg(path))
            {
                throw jydcre.tjvxyl(jydelf.pobmof(454471));
            }
            string[] parts = jydcoy.axdz(path);
            int index;
            jydcom record;
            try
            {
                AcquireWriteLock();
                FindRecord(parts, out index, out record);
                // Nothing happens if the path is not fully present or a different record than the
                // expected one now sits there.
                if ((index != parts.Length) || ((expected != null) && (expected != record)))
                {
                    return;
                }
                // Detaches the record from its parent (shoxvz) by the last segment name.
                record.shoxvz.xeavad(parts[parts.Length - jydelg.pobmof(1)]);
            }
            finally
            {
                ReleaseWriteLock();
            }
            // Runs after the write lock is released, so handlers can call back into the
            // lock-taking methods without the re-entry checks throwing.
            OnRecordRemoved(new jydcwp(path));
            record.xeavaf();
        }

        /// <summary>
        /// Removes the record only if it is still the one found at its own path.
        /// </summary>
        public void gtsqor(jydcom aaei) => RemoveRecord(aaei.shoxwb, aaei);

        public void gtsqor(jydcom aaej, string a, bool b)
        {
            string[] parts = jydcoy.axdz(aaej.shoxwb);
            try
            {
                int index;
                jydcom record;
                AcquireReadLock();
                FindRecord(parts, out index, out record);
                // xeavaa runs only while aaej is still in the tree at its path, under the shared
                // read lock.
                if ((index == parts.Length) && (aaej == record))
                {
                    record.xeavaa(a, b);
                }
            }
            finally
            {
                ReleaseReadLock();
            }
        }

        private void OnRecordRemoved(jydcwp args)
        {
            // The handler is read once into a local so the null check and the call see the same
            // delegate.
            jydcwq handler = toyguc;
            if (handler == null)
            {
                return;
            }
            handler(this, args);
        }

        /// <summary>
        /// Raises toygub; toyguc is raised only by removal.
        /// </summary>
        internal void RaiseRecordChanged(string path) => OnRecordChanged(new jydcwp(path));

        private void OnRecordChanged(jydcwp args)
        {
            jydcwq handler = toygub;
            if (handler == null)
            {
                return;
            }
            handler(this, args);
        }
    }
}
