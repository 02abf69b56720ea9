/*
 * Keeps a tree of nodes addressed by paths, with one ReaderWriterLock guarding it. Each lookup
 * splits the path into parts and walks down from Root. If that walk stops early and rdnnpd accepts
 * the next part, the read lock is released and the walk is repeated under the write lock, adding
 * child nodes as it goes. Removal detaches a node under the write lock, then raises the uyfyud
 * event and calls the node's rdnnpe after the lock is released. A thread that already holds either
 * lock gets an exception if it asks for a lock again.
 */
using System.Threading;

namespace IronPdf.Extensions
{
    internal sealed class wwbnof : wwbnny
    {
        /// <summary>
        /// Every walk and change of the tree goes through this one lock.
        /// </summary>
        private ReaderWriterLock treeLock = new ReaderWriterLock();
        /// <summary>
        /// Picks which factory rmdjtd uses for new children, and is also exposed through
        /// wwbnny.hnlfcb.
        /// </summary>
        private bool useAlternateNodes;
        private wwbnnv state;
        private wwbnmv provider;
        private wwbnfz root;
        private readonly wwbngm host;

        internal wwbnof()
        {
        }

        internal wwbnof(wwbngm host, wwbnmv provider)
        {
            this.host = host;
            Provider = provider;
        }

        internal wwbnnv State { get => state; private set => state = value; }
        internal wwbnmv Provider { get => provider; private set => provider = value; }
        internal wwbnfz Root { get => root; private set => root = value; }
        internal wwbngm Host => host;
        bool wwbnny.hnlfcb => useAlternateNodes;

        public event wwbnod uyfyuc;

        public event wwbnod uyfyud;

        /// <summary>
        /// Goes through rmdjtc, so the node that answers may be an ancestor of the path's node, and
        /// nodes may be created along the way.
        /// </summary>
        public object rmdjta(string name, string path)
        {
            wwbnfz node = (wwbnfz)rmdjtc(path);
            return node.rdnnpo(name);
        }

        public string rmdjtb(string path)
        {
            wwbnnx node = rmdjtc(path);
            if (node == null)
            {
                return null;
            }
            return node.sqqnav;
        }

        /// <summary>
        /// Resolves the node for a path, then climbs while sqqnaz is set, stopping below the root,
        /// whose sqqnav path is empty.
        /// </summary>
        public wwbnnx rmdjtc(string path)
        {
            wwbnfz node = (wwbnfz)rmdjtd(path);
            while (node.sqqnaz)
            {
                wwbnfz parent = node.sqqnat;
                if (string.IsNullOrEmpty(parent.sqqnav))
                {
                    break;
                }
                node = parent;
            }
            return node;
        }

        public wwbnnx rmdjtd(string path)
        {
            // An invalid path throws before any lock is taken.
            if (!wwbngl.njurkp(path))
            {
                throw wwbnir.plhslt(wwbpcs.dulxbi(418328));
            }
            string[] parts = wwbngl.axbh(path);

            // The first pass takes only the read lock and succeeds without changes when the whole
            // path exists or rdnnpd rejects the next part.
            EnterReadLock();
            try
            {
                Walk(parts, out int index, out wwbnfz node);
                if (index == parts.Length || !node.rdnnpd(parts[index]))
                {
                    return node;
                }
            }
            finally
            {
                ExitReadLock();
            }

            // Another thread may have changed the tree between the two locks, so the walk starts
            // again from Root.
            EnterWriteLock();
            try
            {
                Walk(parts, out int index, out wwbnfz node);
                if (index == parts.Length)
                {
                    return node;
                }
                // Rebuilds the path of the deepest node that already exists by joining the first
                // index parts.
                string currentPath = string.Join(wwbpcs.dulxbi(418541), parts, 0, index);
                // Each child is attached before the loop descends into it. For example, with parts
                // a, b, c, where only a exists and rdnnpd accepts b and c, the loop creates b
                // under a and c under b, then returns c.
                while (index < parts.Length && node.rdnnpd(parts[index]))
                {
                    string name = parts[index];
                    currentPath = wwbngl.njurkp(currentPath, name);
                    wwbnfz child = useAlternateNodes
                        ? wwbnjt.Create(this, node, currentPath, null)
                        : (wwbnfz)wwbnkt.Create(this, node, currentPath);
                    node.rdnnpb(name, child);
                    index++;
                    node = child;
                }
                return node;
            }
            finally
            {
                ExitWriteLock();
            }
        }

        public void rmdjte(string path) => RemoveNode(path, null);

        private void EnterReadLock()
        {
            // The lock is taken without nesting: holding either lock already throws instead of
            // waiting on itself.
            if (treeLock.IsReaderLockHeld)
            {
                throw wwbnir.axdh(wwbpcs.dulxbi(418543));
            }
            if (treeLock.IsWriterLockHeld)
            {
                throw wwbnir.axdh(wwbpcs.dulxbi(418455));
            }
            // A timeout of -1 waits without limit.
            treeLock.AcquireReaderLock(-1);
        }

        private void ExitReadLock()
        {
            // Does nothing if the lock is not held.
            if (treeLock.IsReaderLockHeld)
            {
                treeLock.ReleaseReaderLock();
            }
        }

        private void EnterWriteLock()
        {
            if (treeLock.IsReaderLockHeld)
            {
                throw wwbnir.axdh(wwbpcs.dulxbi(418591));
            }
            if (treeLock.IsWriterLockHeld)
            {
                throw wwbnir.axdh(wwbpcs.dulxbi(418694));
            }
            treeLock.AcquireWriterLock(-1);
        }

        private void ExitWriteLock()
        {
            if (treeLock.IsWriterLockHeld)
            {
                treeLock.ReleaseWriterLock();
            }
        }

        /// <summary>
        /// index ends at the first part that rdnnpa finds no child for, and node at the last match.
        /// For parts a, b where only a exists, index is 1 and node is a. index equals parts.Length
        /// only when the full path matched.
        /// </summary>
        private void Walk(string[] parts, out int index, out wwbnfz node)
        {
            node = Root;
            for (index = 0; index < parts.Length; index++)
            {
                wwbnfz child = node.rdnnpa(parts[index]);
                if (child == null)
                {
                    return;
                }
                node = child;
            }
        }

        private void RemoveNode(string path, wwbnfz expected)
        {
            if (!wwbngl.njurkp(path))
            {
                throw wwbnir.plhslt(wwbpcs.dulxbi(418825));
            }
            string[] parts = wwbngl.axbh(path);
            wwbnfz node;

            EnterWriteLock();
            try
            {
                Walk(parts, out int index, out node);
                // A path that is not fully present is ignored.
                if (index != parts.Length)
                {
                    return;
                }
                // When expected is given, it removes only that exact instance, not some other node
                // now at the same path.
                if (expected != null && (object)expected != node)
                {
                    return;
                }
                node.sqqnat.rdnnpc(parts[parts.Length - 1]);
            }
            finally
            {
                ExitWriteLock();
            }

            // Runs outside the lock, so handlers and rdnnpe can call back into the tree.
            OnRemoved(new wwbnoc(path));
            node.rdnnpe();
        }

        /// <summary>
        /// Removes the node only if it is still the one at its own path.
        /// </summary>
        public void rmdjsz(wwbnfz node) => RemoveNode(node.sqqnav, node);

        /// <summary>
        /// Sets the flag only if node is still the one at its path, and holds only the read lock
        /// while doing so.
        /// </summary>
        public void rmdjsz(wwbnfz node, string name, bool value)
        {
            string[] parts = wwbngl.axbh(node.sqqnav);

            EnterReadLock();
            try
            {
                Walk(parts, out int index, out wwbnfz found);
                if (index == parts.Length && (object)node == found)
                {
                    found.rdnnoz(name, value);
                }
            }
            finally
            {
                ExitReadLock();
            }
        }

        private void OnRemoved(wwbnoc args)
        {
            // Copying the handler first means an unsubscribe after the null check cannot lead to a
            // null call.
            wwbnod handler = uyfyud;
            if (handler == null)
            {
                return;
            }
            handler(this, args);
        }

        /// <summary>
        /// rdnnpd does not raise the creation event itself; this internal method raises it.
        /// </summary>
        internal void NotifyCreated(string path) => OnCreated(new wwbnoc(path));

        private void OnCreated(wwbnoc args)
        {
            wwbnod handler = uyfyuc;
            if (handler == null)
            {
                return;
            }
            handler(this, args);
        }
    }
}
