/*
 * Keeps a tree of nodes addressed by path behind a ReaderWriterLock, and raises events when nodes
 * change or are removed. slveuz must run first, because it creates the lock and the root node.
 * Paths are checked and split into segments by lvmvyj. FindDeepest walks from Root as far as
 * existing children reach, and slvevd then creates the missing nodes under the write lock. The
 * removal and flag methods first check that a node is still the one found at its own path. lvmwfr
 * only forwards its two interface calls to lvmvyu.
 */
using System;

using System.IO;


using System.Threading;

namespace IronPdf.Extensions
{
    internal sealed class lvmwfq : lvmwfj
    {
        /// <summary>
        /// Is null until slveuz runs. Its held checks apply per thread, which the acquire helpers
        /// use to refuse nested locking.
        /// </summary>
        private ReaderWriterLock syncLock;

        private bool isSynchronized;

        private lvmwfg settings;

        private lvmweg owner;

        private lvmvxx root;

        private readonly lvmvyk provider;

        /// <summary>
        /// Multicast handler lists. The event accessors update them without taking the lock.
        /// </summary>
        private lvmwfo nodeChanged;

        private lvmwfo nodeRemoved;

        /// <summary>
        /// Leaves provider, owner, lock and root unset.
        /// </summary>
        internal lvmwfq()
        {
        }

        internal lvmwfq(lvmvyk provider, lvmweg owner)
        {
            this.provider = provider;
            Owner = owner;
        }

        internal lvmwfg Settings
        {
            get
            {
                return settings;
            }
            private set
            {
                settings = value;
            }
        }

        internal lvmweg Owner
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

        internal lvmvxx Root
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

        internal lvmvyk Provider
        {
            get
            {
                return provider;
            }
        }

        /// <summary>
        /// Compare-and-swap loop: if another thread replaced the delegate between the read and the
        /// exchange, the loop retries with the newer list, so no subscription is lost.
        /// </summary>
        public event lvmwfo dtbkcd
        {
            add
            {
                lvmwfo current = nodeChanged;
                lvmwfo expected;
                do
                {
                    expected = current;
                    lvmwfo updated = (lvmwfo)Delegate.Combine(expected, value);
                    current = Interlocked.CompareExchange(ref nodeChanged, updated, expected);
                } while ((object)current != (object)expected);

            }
            remove
            {
                lvmwfo current = nodeChanged;
                lvmwfo expected;
                do
                {
                    expected = current;
                    lvmwfo updated = (lvmwfo)Delegate.Remove(expected, value);
                    current = Interlocked.CompareExchange(ref nodeChanged, updated, expected);
                } while ((object)current != (object)expected);
            }
        }

        public event lvmwfo dtbkce
        {
            add
            {
                lvmwfo current = nodeRemoved;
                lvmwfo expected;
                do
                {
                    expected = current;
                    lvmwfo updated = (lvmwfo)Delegate.Combine(expected, value);
                    current = Interlocked.CompareExchange(ref nodeRemoved, updated, expected);
                } while ((object)current != (object)expected);

            }
            remove
            {
                lvmwfo current = nodeRemoved;
                lvmwfo expected;
                do
                {
                    expected = current;
                    lvmwfo updated = (lvmwfo)Delegate.Remove(expected, value);
                    current = Interlocked.CompareExchange(ref nodeRemoved, updated, expected);
                } while ((object)current != (object)expected);
            }
        }

        /// <summary>
        /// Must precede every path method, since they use syncLock and Root. Calling it again
        /// replaces both and drops the previous tree.
        /// </summary>
        void lvmwfj.slveuz(lvmwfg newSettings, bool synchronized)
        {
            Settings = newSettings;
            syncLock = new ReaderWriterLock();
            isSynchronized = synchronized;
            if (isSynchronized)
            {
                // The root always has an empty path and no parent; the entry type depends on
                // the synchronized flag.
                Root = lvmwbj.Create(this, null, string.Empty, null);
            }
            else
            {
                Root = (lvmvxx)lvmwcg.Create(this, null, string.Empty);
            }
        }

        bool lvmwfj.sdxoms
        {
            get
            {
                return isSynchronized;
            }
        }

        /// <summary>
        /// Resolves the node through slvevc, which may create missing nodes, and reads key from it.
        /// </summary>
        public object slveva(string key, string path)
        {
            lvmvxx node = (lvmvxx)slvevc(path);
            return node.xdrysm(key);
        }

        public string slvevb(string path)
        {
            lvmwfi node = slvevc(path);
            if (node is null) return null;
            return node.krfnni;
        }

        /// <summary>
        /// Starts from the node slvevd returns and climbs while idyntk holds. It stops at the first
        /// node whose parent reports idyntg, so the result can lie above the requested path.
        /// </summary>
        public lvmwfi slvevc(string path)
        {
            lvmvxx node = (lvmvxx)slvevd(path);
            while (node.idyntk)
            {
                lvmvxx parent = node.idynte;
                if (parent.idyntg) break;
                node = parent;
            }

            return node;
        }

        /// <summary>
        /// Runs two passes. A cheap read-locked lookup returns when the whole path exists, or when
        /// dnknzq refuses the next segment. Only otherwise does it take the write lock and create
        /// nodes.
        /// </summary>
        public lvmwfi slvevd(string path)
        {
            int depth;
            lvmvxx node;
            if (!lvmvyj.rexjti(path)) throw lvmwah.piephw("Invalid identifier");
            string[] segments = lvmvyj.axbl(path);
            try
            {
                AcquireReadLock();
                FindDeepest(segments, out depth, out node);
                if (depth == segments.Length)
                {
                    return node;
                }

                if (!node.dnknzq(segments[depth]))
                {
                    return node;
                }
            }
            finally
            {
                ReleaseReadLock();
            }


            // The read lock is released in the finally block above first, because AcquireWriteLock
            // throws while this thread still holds a reader lock.
            try
            {
                AcquireWriteLock();
                // Walks again, because another thread may have added nodes while no lock was held.
                FindDeepest(segments, out depth, out node);
                lvmvxx result = default(lvmvxx);
                if (depth != segments.Length)
                {
                    // Rebuilds the prefix path of the nodes already found, so each new child gets
                    // its full path.
                    string currentPath = string.Join("%%%", segments, 0, depth);
                    // Example: with segments [a,b,c] and only a present, depth starts at 1. The
                    // loop creates b and then c under a, as long as dnknzq allows each one, and
                    // returns c. If b is refused, it returns a.
                    while (depth < segments.Length && node.dnknzq(segments[depth]))
                    {
                        string segment = segments[depth];
                        currentPath = lvmvyj.rexjti(currentPath, segment);
                        lvmvxx child = isSynchronized ? lvmwbj.Create(this, node, currentPath, null) : (lvmvxx)lvmwcg.Create(this, node, currentPath);
                        node.dnknzo(segment, child);
                        depth++;
                        node = child;
                    }

                    result = node;
                    return result;
                }
                else
                {
                    return node;
                }

            }
            finally
            {
                ReleaseWriteLock();
            }

        }

        public void slveve(string path)
        {
            RemoveNode(path, null);
        }

        /// <summary>
        /// Not reentrant: it throws if this thread already holds either lock. The timeout of -1
        /// waits without limit.
        /// </summary>
        private void AcquireReadLock()
        {
            if (syncLock.IsReaderLockHeld) throw lvmwah.axdn("Upgradeable Lock Held");
            if (syncLock.IsWriterLockHeld) throw lvmwah.axdn("Exclusive Lock Held");
            syncLock.AcquireReaderLock(-1);
        }

        /// <summary>
        /// Releases only when the lock is held, so the finally block is harmless if acquiring
        /// threw.
        /// </summary>
        private void ReleaseReadLock()
        {
            if (syncLock.IsReaderLockHeld) syncLock.ReleaseReaderLock();
        }

        private void AcquireWriteLock()
        {
            if (syncLock.IsReaderLockHeld) throw lvmwah.axdn("Upgradeable Lock Held");
            if (syncLock.IsWriterLockHeld) throw lvmwah.axdn("Exclusive Lock Held");
            syncLock.AcquireWriterLock(-1);
        }

        private void ReleaseWriteLock()
        {
            if (syncLock.IsWriterLockHeld) syncLock.ReleaseWriterLock();
        }

        /// <summary>
        /// depth ends as the number of leading segments that matched, and node as the last matched
        /// node. For [a,x] where only a exists, that is depth 1 and node a.
        /// </summary>
        private void FindDeepest(string[] segments, out int depth, out lvmvxx node)
        {
            lvmvxx current = Root;
            for (depth = 0; depth < segments.Length; depth++)
            {
                lvmvxx child = current.dnknzn(segments[depth]);
                if (child is null) break;
                current = child;
            }

            node = current;
        }

        /// <summary>
        /// A null expected removes whatever node is at path. Otherwise removal happens only if that
        /// exact node is still there.
        /// </summary>
        private void RemoveNode(string path, lvmvxx expected)
        {
            int depth;
            lvmvxx node;
            if (!lvmvyj.rexjti(path)) throw lvmwah.piephw("Invalid identifier");
            string[] segments = lvmvyj.axbl(path);
            try
            {
                AcquireWriteLock();
                FindDeepest(segments, out depth, out node);
                if (depth != segments.Length)
                {
                    return;
                }

                // Reference comparison: a node that was replaced by a newer node at the same path
                // is left alone.
                if (expected is object && expected != node)
                {
                    return;
                }

                // Detaches the node from its parent by its last segment.
                node.idynte.dnknzp(segments[segments.Length - 1]);
            }
            finally
            {
                ReleaseWriteLock();
            }

            // Runs after the write lock is released, so handlers and dnknzr can call back into
            // locking methods without hitting the lock-held exceptions.
            RaiseNodeRemoved(new lvmwfn(path));
            node.dnknzr();
        }

        /// <summary>
        /// Removes the node at its own path only if that node is still the one stored there.
        /// </summary>
        public void kcgavr(lvmvxx node)
        {
            RemoveNode(node.krfnni, node);
        }

        /// <summary>
        /// Under the read lock, so the structure can't change during the check. It sets the key
        /// only if node is still reachable at its own path.
        /// </summary>
        public void kcgavr(lvmvxx node, string key, bool value)
        {
            int depth;
            lvmvxx found;
            string[] segments = lvmvyj.axbl(node.krfnni);
            try
            {
                AcquireReadLock();
                FindDeepest(segments, out depth, out found);
                if (depth != segments.Length)
                {
                    return;
                }

                if (node != found)
                {
                    return;
                }

                found.dnknzm(key, value);
            }
            finally
            {
                ReleaseReadLock();
            }
        }

        private void RaiseNodeRemoved(lvmwfn args)
        {
            // Copies the field first, so a concurrent unsubscribe can't null it between the check
            // and the call.
            lvmwfo handler = nodeRemoved;
            if (handler is null)
            {
                return;
            }

            handler(this, args);
        }

        /// <summary>
        /// Raises the changed event for path without touching the tree or the lock.
        /// </summary>
        internal void kcgavr(string path)
        {
            RaiseNodeChanged(new lvmwfn(path));
        }

        private void RaiseNodeChanged(lvmwfn args)
        {
            lvmwfo handler = nodeChanged;
            if (handler is null)
            {
                return;
            }

            handler(this, args);
        }
    }

    internal sealed class lvmwfr : lvmwfk
    {
        private lvmwfr()
        {
        }

        /// <summary>
        /// Passes the listener and flag straight to lvmvyu.rvjvbh.
        /// </summary>
        void lvmwfk.qujnfp(lvmwfl listener, bool enabled)
        {
            lvmvyu.rvjvbh(listener, enabled);
        }

        void lvmwfk.qujnfq()
        {
            lvmvyu.rvjvbi();
        }
    }
}
