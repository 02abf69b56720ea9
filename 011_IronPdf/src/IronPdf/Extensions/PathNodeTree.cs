/*
 * Keeps a tree of ggaigj nodes addressed by paths and guards it with a ReaderWriterLock.
 * tswlmv(ggaiof, bool) must run first, because it creates both the lock and the root. Each lookup
 * or removal splits its path with ggaigv.axel and walks down from Root through FindDeepest. tswlmz
 * looks up under a read lock, then retakes the tree under a write lock to add any missing nodes.
 * Removal unlinks a node under the write lock, then raises uikirq and calls empadz after the lock
 * is released. Handlers for both events are added and removed with lock-free compare-and-swap
 * loops.
 */
using System;
using System.Threading;

namespace IronPdf.Extensions
{
    internal sealed class PathNodeTree : ggaioi
    {
        private ReaderWriterLock treeLock;
        /// <summary>
        /// Picks the node type for the root and for every child tswlmz creates: ggaikd when true,
        /// ggaild when false.
        /// </summary>
        private bool extended;
        private ggaiof owner;
        private ggainf source;
        private ggaigj root;

        private readonly ggaigw context;

        private ggaion changedHandlers;
        private ggaion removedHandlers;

        internal PathNodeTree()
        {
        }

        internal PathNodeTree(ggaigw context, ggainf source)
        {
            this.context = context;

            Source = source;
        }

        internal ggaiof Owner
        {
            get
            {
                return owner;
            }
            private set
            {
                owner = value;
            }
        }

        internal ggainf Source
        {
            get
            {
                return source;
            }
            private set
            {
                source = value;
            }
        }

        internal ggaigj Root
        {
            get
            {
                return root;
            }
            private set
            {
                root = value;
            }
        }

        internal ggaigw Context
        {
            get
            {
                return context;
            }
        }

        /// <summary>
        /// CompareExchange stores the new delegate only if the field still holds the one it was
        /// built from; otherwise the loop retries with the newer value, so concurrent subscriptions
        /// are not lost.
        /// </summary>
        public event ggaion uikirp
        {
            add
            {
                ggaion previous;
                ggaion current = this.changedHandlers;
                do
                {
                    previous = current;
                    ggaion combined = (ggaion)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<ggaion>(ref this.changedHandlers, combined, previous);
                }
                while (current != previous);
            }
            remove
            {
                ggaion previous;
                ggaion current = this.changedHandlers;
                do
                {
                    previous = current;
                    ggaion reduced = (ggaion)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<ggaion>(ref this.changedHandlers, reduced, previous);
                }
                while (current != previous);
            }
        }

        /// <summary>
        /// Uses the same compare-and-swap subscription as uikirp, for the handlers that
        /// RaiseRemoved invokes.
        /// </summary>
        public event ggaion uikirq
        {
            add
            {
                ggaion previous;
                ggaion current = this.removedHandlers;
                do
                {
                    previous = current;
                    ggaion combined = (ggaion)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<ggaion>(ref this.removedHandlers, combined, previous);
                }
                while (current != previous);
            }
            remove
            {
                ggaion previous;
                ggaion current = this.removedHandlers;
                do
                {
                    previous = current;
                    ggaion reduced = (ggaion)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<ggaion>(ref this.removedHandlers, reduced, previous);
                }
                while (current != previous);
            }
        }

        /// <summary>
        /// Calling this again replaces the lock and the root, which drops the whole existing tree.
        /// </summary>
        void ggaioi.tswlmv(ggaiof aqhh, bool a)
        {
            Owner = aqhh;

            treeLock = new ReaderWriterLock();
            extended = a;

            if (extended)
            {
                // The root has no parent and an empty path, and tswlmy relies on that empty path
                // to stop its upward walk.
                Root = (ggaigj)ggaikd.Create(this, null, string.Empty, null);
                return;
            }

            Root = (ggaigj)ggaild.Create(this, null, string.Empty);
        }

        bool ggaioi.xnraiy
        {
            get
            {
                return extended;
            }
        }

        public object tswlmw(string aqhj, string a)
        {
            ggaigj node = (ggaigj)tswlmy(a);
            return node.pttvhe(aqhj);
        }

        /// <summary>
        /// This may return an ancestor's path. For example, for a/b/c where c reports uflybu, the
        /// result can be a/b.
        /// </summary>
        public string tswlmx(string aqhl)
        {
            ggaioh node = tswlmy(aqhl);
            if (node == null)
                return null;

            return node.uflybq;
        }

        public ggaioh tswlmy(string aqhn)
        {
            ggaigj node = (ggaigj)tswlmz(aqhn);

            // Walks upward while the node reports uflybu, stopping below the root, whose uflybq
            // path is empty.
            while (node.uflybu)
            {
                ggaigj parent = node.uflybo;
                if (string.IsNullOrEmpty(parent.uflybq))
                    break;

                node = parent;
            }

            return node;
        }

        /// <summary>
        /// The read lock is released before the write lock is taken, so another thread may add
        /// nodes in between. For that reason the walk is repeated under the write lock before
        /// anything is created.
        /// </summary>
        public ggaioh tswlmz(string aqhp)
        {
            int depth;
            ggaigj node;

            if (!ggaigv.ffhlhk(aqhp))
                throw ggaijb.lfgoeg(ggakdc.aibjvo(417984));

            var parts = ggaigv.axel(aqhp);

            try
            {
                AcquireRead();

                FindDeepest(parts, out depth, out node);
                // Stays in the read section when every segment already exists, or when empady
                // refuses the next one. For parts a,b,c with a and b present and b.empady("c")
                // false, it returns b and creates nothing.
                if (depth == parts.Length || !node.empady(parts[depth]))
                    return node;
            }
            finally
            {
                ReleaseRead();
            }

            try
            {
                AcquireWrite();

                FindDeepest(parts, out depth, out node);
                if (depth == parts.Length)
                    return node;

                // Rebuilds the path of the deepest existing node from its first depth segments;
                // each new child's path then extends it by one name.
                var path = string.Join(ggakdc.aibjvo(418005), parts, 0, depth);

                // Adds one child per segment while the current node allows it. With only a present
                // and parts a,b,c, it adds b under a, then c under b, and returns c. If a node
                // refuses, it stops early and returns the last node it reached.
                while (depth < parts.Length && node.empady(parts[depth]))
                {
                    string name = parts[depth];

                    path = ggaigv.ffhlhk(path, name);

                    // A child receives the tree, its parent and its full path; for ggaikd the
                    // fourth argument is null, as it is for the root.
                    ggaigj child = extended ? ggaikd.Create(this, node, path, null) : (ggaigj)ggaild.Create(this, node, path);

                    node.empadw(name, child);
                    depth++;

                    node = child;
                }

                return node;
            }
            finally
            {
                ReleaseWrite();
            }
        }

        public void tswlna(string aqhr)
        {
            Remove(aqhr, null);
        }

        /// <summary>
        /// Throws rather than nesting when this thread already holds either lock. The -1 timeout
        /// waits without limit.
        /// </summary>
        private void AcquireRead()
        {
            if (treeLock.IsReaderLockHeld)
                throw ggaijb.axgl(ggakdc.aibjvo(418007));
            if (treeLock.IsWriterLockHeld)
                throw ggaijb.axgl(ggakdc.aibjvo(418143));

            treeLock.AcquireReaderLock(-1);
        }

        /// <summary>
        /// Releases only if a reader lock is held, so the finally blocks do nothing when
        /// AcquireRead threw before acquiring.
        /// </summary>
        private void ReleaseRead()
        {
            if (treeLock.IsReaderLockHeld)
                treeLock.ReleaseReaderLock();
        }

        /// <summary>
        /// Refuses an upgrade from a read lock and re-entry into the write lock, which is why
        /// tswlmz releases its read lock before calling this.
        /// </summary>
        private void AcquireWrite()
        {
            if (treeLock.IsReaderLockHeld)
                throw ggaijb.axgl(ggakdc.aibjvo(418247));
            if (treeLock.IsWriterLockHeld)
                throw ggaijb.axgl(ggakdc.aibjvo(418382));

            treeLock.AcquireWriterLock(-1);
        }

        private void ReleaseWrite()
        {
            if (treeLock.IsWriterLockHeld)
                treeLock.ReleaseWriterLock();
        }

        /// <summary>
        /// Matches one segment per level through empadv and stops at the first missing child. depth
        /// counts the matched segments, and node is the last match, or Root if nothing matched. For
        /// example, for a,b,c with only a present, depth is 1 and node is a.
        /// </summary>
        private void FindDeepest(string[] parts, out int depth, out ggaigj node)
        {
            node = Root;

            depth = 0;
            while (depth < parts.Length)
            {
                ggaigj child = node.empadv(parts[depth]);
                if (child == null)
                    return;

                node = child;
                depth = depth + 1;
            }
        }

        /// <summary>
        /// When expected is given, removes only that exact node, so a node whose path now holds a
        /// different node is left alone. The event and empadz run after the write lock is released,
        /// so handlers can call back into the tree without hitting the re-entry checks.
        /// </summary>
        private void Remove(string path, ggaigj expected)
        {
            ggaigj found;
            int depth;

            if (!ggaigv.ffhlhk(path))
                throw ggaijb.lfgoeg(ggakdc.aibjvo(418545));

            var parts = ggaigv.axel(path);

            try
            {
                AcquireWrite();

                FindDeepest(parts, out depth, out found);
                // Returning here skips both the event and empadz.
                if (depth != parts.Length || (expected != null && expected != found))
                    return;

                // Unlinks found from its parent under its last path segment.
                found.uflybo.empadx(parts[parts.Length - 1]);
            }
            finally
            {
                ReleaseWrite();
            }

            RaiseRemoved(new ggaiom(path));
            found.empadz();
        }

        public void tswlmv(ggaigj aadz)
        {
            Remove(aadz.uflybq, aadz);
        }

        /// <summary>
        /// Calls empadu only while aaea is still the node stored at its own path, checked under a
        /// read lock.
        /// </summary>
        public void tswlmv(ggaigj aaea, string a, bool b)
        {
            var parts = ggaigv.axel(aaea.uflybq);

            try
            {
                AcquireRead();

                FindDeepest(parts, out var depth, out ggaigj found);
                if (aaea != found || depth != parts.Length)
                    return;

                found.empadu(a, b);
            }
            finally
            {
                ReleaseRead();
            }
        }

        private void RaiseRemoved(ggaiom args)
        {
            // The field is read once, so a concurrent unsubscribe cannot leave the delegate null
            // between the check and the call.
            ggaion handler = this.removedHandlers;
            if (handler == null)
            {
                return;
            }
            handler(this, args);
        }

        internal void NotifyChanged(string path)
        {
            RaiseChanged(new ggaiom(path));
        }

        private void RaiseChanged(ggaiom args)
        {
            ggaion handler = this.changedHandlers;
            if (handler == null)
            {
                return;
            }
            handler(this, args);
        }
    }
}
