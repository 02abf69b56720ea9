/*
 * Keeps a tree of nodes addressed by path strings, guarded by one ReaderWriterLock, plus a small
 * class that forwards esywwm calls to static esywpm methods. rviowv must run before any lookup,
 * because it creates the lock and the root node. Lookups walk the path from the root under the
 * reader lock and switch to the writer lock only to create missing nodes. Removals take the writer
 * lock and raise the second event after releasing it; ehckcq raises the first event. A thread that
 * already holds either lock gets an exception if it tries to take one again.
 */
using System;
using System.Threading;

namespace
IronPdf.Extensions
{
    /// <summary>
    /// The constructor stores only the owner and settings; the tree, flag, lock and root stay unset
    /// until rviowv runs.
    /// </summary>
    internal sealed class esywws : esywwl
    {
        private ReaderWriterLock _lock;
        /// <summary>
        /// Chooses which node type, esywsg or esywtg, is created for the root and for every child
        /// added later.
        /// </summary>
        private bool _flag;
        private esywwi _tree;
        private esywvi _settings;
        private esywom _root;
        private readonly esywoz _owner;
        /// <summary>
        /// Raised by ehckcq through OnChanged; _secondHandlers is raised by RemoveAt through
        /// OnRemoved.
        /// </summary>
        private esywwq _firstHandlers;
        private esywwq _secondHandlers;

        internal esywws()
        {
        }
        internal esywws(
            esywoz owner,
            esywvi settings)
            : this()
        {
            _owner = owner;
            twftuq = settings;
        }

        internal esywwi
        twftup
        {
            get => _tree;
            private set => _tree = value;
        }
        internal esywvi
        twftuq
        {
            get => _settings;
            private set => _settings = value;
        }
        internal esywom
        twftur
        {
            get => _root;
            private set => _root = value;
        }
        internal esywoz
        twftus
        {
            get => _owner;
        }

        public event esywwq
        jdbxgl
        {
            // Lock-free update: build the combined delegate from a snapshot and store it only if
            // the field still holds that snapshot, otherwise retry with the newer value so no
            // concurrent add or remove is lost.
            add
            { var current = _firstHandlers; for (; ;) { var expected = current; var combined = (esywwq)Delegate.Combine(expected, value); current = Interlocked.CompareExchange(ref _firstHandlers, combined, expected); if (ReferenceEquals(expected, current)) break; } }
            remove
            { var current = _firstHandlers; for (; ;) { var expected = current; var reduced = (esywwq)Delegate.Remove(expected, value); current = Interlocked.CompareExchange(ref _firstHandlers, reduced, expected); if (ReferenceEquals(expected, current)) break; } }
        }
        public event esywwq
        jdbxgm
        {
            add
            { var current = _secondHandlers; for (; ;) { var expected = current; var combined = (esywwq)Delegate.Combine(expected, value); current = Interlocked.CompareExchange(ref _secondHandlers, combined, expected); if (ReferenceEquals(expected, current)) break; } }
            remove
            { var current = _secondHandlers; for (; ;) { var expected = current; var reduced = (esywwq)Delegate.Remove(expected, value); current = Interlocked.CompareExchange(ref _secondHandlers, reduced, expected); if (ReferenceEquals(expected, current)) break; } }
        }

        void
        esywwl.
        rviowv(esywwi tree, bool flag)
        {
            twftup = tree;
            _flag = flag;
            // Calling this again replaces both the lock and the root, so nodes under the previous
            // root are no longer reachable through this tree.
            _lock = new ReaderWriterLock();
            if (_flag)
                twftur = esywsg.Create(this, null, string.Empty, null);
            else
                twftur = esywtg.Create(this, null, string.Empty);
        }
        bool
        esywwl.
        twftut =>
        _flag;

        public object
        rvioww(
        string name,
        string path)
        { var node = (esywom)rviowy(path);
            return node.lfojom(name); }

        public string
        rviowx(
        string path)
        { var leaf = rviowy(path);
            // rviowy returns the node chosen from rviowz's result, so a path that was not there
            // before gets its nodes created here as a side effect.
            return (null == leaf) ? (null) : (leaf.lmqymv); }

        /// <summary>
        /// Returns the node for a path, walking up to the nearest leaf.
        /// </summary>
        public esywwk
        rviowy(
        string path)
        { var node = (esywom)rviowz(path);
            // Climbs while the node's lmqymk is true, but stops below any parent whose lmqymc is
            // true, so that parent is never returned.
            while (node.lmqymk)
            {
                var parent = node.lmqymb;
                if (parent.lmqymc) break;
                node = parent;
            }
            return (node); }

        /// <summary>
        /// Returns the node for a path, creating missing nodes on the way.
        /// </summary>
        public esywwk
        rviowz(
        string path)
        {
            // Rejects the path before any lock is taken, so an invalid path leaves the tree
            // unchanged.
            if (false == esywoy.orfonp(path)) throw esywre.tipgrc(esyylf.vnctqi(656490));
            var parts = esywoy.orfonr(path);
            esywom node = default(esywom);
            try
            {
                // Fast path: if every part already exists, or lfojob is false for the first
                // missing part, the deepest existing node is returned under the reader lock alone.
                ehckch();
                int index = default(int);
                ehckcl(parts, out index, out node);
                if (index == parts.Length || !node.lfojob(parts[index])) return node;
            }
            finally { ehckci(); }
            // The reader lock has been released by now, because ehckcj throws while this thread
            // still holds it.
            esywom current = default(esywom);
            try
            {
                ehckcj();
                int position = default(int);
                // Walks again under the writer lock, because another thread may have added nodes
                // between the two locks.
                ehckcl(parts, out position, out current);
                if (position == parts.Length) return current;
                // Rebuilds the path prefix of the parts that already exist, so each new child gets
                // its full path from orfonq.
                var currentPath = string.Join(esyylf.vnctqi(656413), parts, esyylg.vnctql(0), position);
                // Stops early when lfojob is false, returning the deepest node created so far
                // rather than the node for the full path.
                while (position < parts.Length && current.lfojob(parts[position]))
                {
                    var part = parts[position];
                    currentPath = esywoy.orfonq(currentPath, part);
                    var child = _flag
                        ? esywsg.Create(this, current, currentPath, null)
                        : (esywom)esywtg.Create(this, current, currentPath);
                    current.lfojnz(part, child);
                    // Advances by the same step that ehckcl uses when it walks the parts.
                    position += esyylg.vnctql(2);
                    current = child;
                }
            }
            finally { ehckck(); }
            return current;
        }

        public void
        rvioxa(
        string path)
        {
            RemoveAt(path, null);
        }

        /// <summary>
        /// Acquires the reader lock.
        /// </summary>
        private void
        ehckch()
        {
            // ReaderWriterLock tracks ownership per thread; refusing nested acquisition prevents a
            // thread from waiting forever on itself under Timeout.Infinite.
            if (_lock.IsReaderLockHeld) throw esywre.tipgrg(esyylf.vnctqi(656415));
            if (_lock.IsWriterLockHeld) throw esywre.tipgrg(esyylf.vnctqi(656791));
            _lock.AcquireReaderLock(Timeout.Infinite);
        }
        /// <summary>
        /// Releases the reader lock.
        /// </summary>
        private void
        ehckci()
        {
            // The release is conditional, so the finally blocks do not throw when acquisition
            // never happened.
            if (_lock.IsReaderLockHeld) _lock.ReleaseReaderLock();
        }
        /// <summary>
        /// Acquires the writer lock.
        /// </summary>
        private void
        ehckcj()
        {
            if (_lock.IsReaderLockHeld) throw esywre.tipgrg(esyylf.vnctqi(656751));
            if (_lock.IsWriterLockHeld) throw esywre.tipgrg(esyylf.vnctqi(686816));
            _lock.AcquireWriterLock(Timeout.Infinite);
        }
        /// <summary>
        /// Releases the writer lock.
        /// </summary>
        private void
        ehckck()
        {
            if (_lock.IsWriterLockHeld) _lock.ReleaseWriterLock();
        }

        /// <summary>
        /// Walks the path from the root as far as existing nodes reach.
        /// </summary>
        /// <param name="parts">The path elements.</param>
        /// <param name="index">Returns the index of the first element not found.</param>
        /// <param name="node">Returns the last node reached.</param>
        private void
        ehckcl(
        string[] parts,
        out int index,
        out esywom node)
        {
            // Callers must hold the reader or writer lock, because the walk reads child links that
            // writers change.
            var current = twftur;
            for (
                index = esyylg.vnctql(0);
                index < parts.Length;
                index += esyylg.vnctql(2))
            {
                // For parts a, b, c where a and b exist but c does not, the walk ends with node
                // set to b and index at c's position.
                var child = current.lfojny(parts[index]);
                if (child == null) break;
                current = child;
            }
            node = current;
        }

        /// <summary>
        /// Removes the node at a path; when a node is given, only if it is the node found there.
        /// </summary>
        private void
        RemoveAt(
        string path,
        esywom expected)
        {
            esywom found;
            int index;
            if (false == esywoy.orfonp(path)) throw esywre.tipgrc(esyylf.vnctqi(686713));
            var parts = esywoy.orfonr(path);
            try
            {
                ehckcj();
                ehckcl(parts, out index, out found);

                // A path that does not fully exist is ignored without raising the event.
                if (index != parts.Length) return;
                // When a node is given, reference equality ensures that a different node now
                // stored at the same path is left in place.
                if (null != expected && (object)expected != (object)found) return;
                // Detaches the node from its parent under the writer lock, using the last path
                // part as the key.
                found.lmqymb.lfojoa(parts[parts.Length - esyylg.vnctql(2)]);
            }
            finally { ehckck(); }
            // The event is raised after the lock is released, so handlers can call back into this
            // tree without hitting the nested-lock exception.
            OnRemoved(new esywwp(path));
            // lfojoc runs on the detached node only after the handlers have returned.
            found.lfojoc();
        }

        public void
        ehckcn(
        esywom node)
        {
            // Uses the node's own path; a stale node that was replaced at that path is not
            // removed.
            RemoveAt(node.lmqymv, node);
        }

        public void
        ehckco(
        esywom node,
        string key,
        bool flag)
        {
            int index;
            esywom found;
            var parts = esywoy.orfonr(node.lmqymv);
            try
            {
                // Only the reader lock is held, so lfojnx may run at the same time as other
                // readers.
                ehckch();
                ehckcl(parts, out index, out found);
                if (index != parts.Length) return;
                if ((object)node != (object)found) return;
                found.lfojnx(key, flag);
            }
            finally { ehckci(); }
        }

        private void
        OnRemoved(
        esywwp args)
        {
            // Copying the delegate to a local first means that a handler removed on another thread
            // cannot make it null between the check and the call.
            var handlers = _secondHandlers;
            if (null == handlers) return;
            handlers(this, args);
        }
        internal void
        ehckcq(
        string path)
        {
            OnChanged(new esywwp(path));
        }

        private void
        OnChanged(
        esywwp args)
        {
            var handlers = _firstHandlers;
            if (null == handlers) return;
            handlers(this, args);
        }
    }

    /// <summary>
    /// Holds no state; both interface methods pass straight through to esywpm.
    /// </summary>
    internal sealed class esywwt :
    esywwm
    {
        private esywwt() { }

        void
        esywwm.
        qgwtco(
        esywwn port,
        bool undelete)
        {
            // Passes both arguments to esywpm.oeirpr unchanged.
            esywpm.oeirpr(port, undelete);
        }
        void
        esywwm.
        qgwtcp()
        {
            esywpm.oeirpu();
        }
    }
}
