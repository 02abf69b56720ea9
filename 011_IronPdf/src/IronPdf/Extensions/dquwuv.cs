namespace IronPdf.Extensions
{
    sealed class dquwuv : dquwuo
    {
        /// <summary>
        /// The ReaderWriterLock for locking read and write accesses
        /// to the <see cref="dquwuv"/> instance.
        /// </summary>
        private System.Threading.ReaderWriterLock readerWriterLock = new System.Threading.ReaderWriterLock();

        /// <summary>
        /// Whether to limit the length of the data values as a
        /// means of accepting or rejecting store operations.
        /// </summary>
        private bool enforceValueLengthLimits;

        /// <summary>
        /// The file system accessor object which should have been initialized
        /// so as to point to the root directory of the file-system-backed
        /// <see cref="dquwuv"/>.
        /// </summary>
        private dquwul fileSystem;

        /// <summary>
        /// The <see cref="dquwtl"/> instance to use to create and access
        /// the <see cref="dquwmp"/> instance.
        /// </summary>
        private dquwtl containerFactory;

        /// <summary>
        /// The root <see cref="dquwmp"/> instance.
        /// </summary>
        private dquwmp root;

        /// <summary>
        /// The optional <see cref="dquwnc"/> instance that owns the
        /// <see cref="dquwuv" />
        /// </summary>
        private readonly dquwnc owner;

        /// <summary>
        /// Backing storage for the <see cref="vbhsot"/> event.
        /// </summary>
        private dquwut itemAddedHandlers;

        /// <summary>
        /// Backing storage for the <see cref="vbhsou"/> event.
        /// </summary>
        private dquwut itemRemovedHandlers;

        /// <summary>
        /// Initializes a new instance of the <see cref="dquwuv"/> class.
        /// </summary>
        internal dquwuv()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="dquwuv"/> class.
        /// </summary>
        /// <param name="owningInstance">The owning instance.</param>
        /// <param name="factory">The factory for the containers.</param>
        internal dquwuv(dquwnc owningInstance, dquwtl factory)
        {
            owner = owningInstance;
            // The factory is set through its property. The file system and root are not set by
            // this constructor.
            fucgld = factory;
        }

        /// <summary>
        /// The file system accessor object which should have been initialized
        /// so as to point to the root directory of the file-system-backed
        /// <see cref="dquwuv"/>.
        /// </summary>
        internal dquwul fucglc
        {
            get { return fileSystem; }
            private set { fileSystem = value; }
        }

        /// <summary>
        /// The <see cref="dquwtl"/> instance to use to create and access
        /// the <see cref="dquwmp"/> instance.
        /// </summary>
        internal dquwtl fucgld
        {
            get { return containerFactory; }
            private set { containerFactory = value; }
        }

        /// <summary>
        /// The root <see cref="dquwmp"/> instance.
        /// </summary>
        internal dquwmp fucgle
        {
            get { return root; }
            private set { root = value; }
        }

        /// <summary>
        /// The optional <see cref="dquwnc"/> instance that owns the
        /// <see cref="dquwuv" />.
        /// </summary>
        internal dquwnc fucglf
        {
            get { return owner; }
        }

        /// <summary>
        /// Occurs whenever an item is added to this
        /// <see cref="dquwuv" />.
        /// </summary>
        public event dquwut vbhsot
        {
            // Subscribing is lock-free. A new combined delegate is built and swapped in only if
            // the field still holds the value it was built from; otherwise the loop retries.
            add
            {
                dquwut xchg, current;
                do
                {
                    current = itemAddedHandlers;
                    var combined = System.Delegate.Combine(current, value);
                    xchg = (dquwut)combined;
                }
                while (current !=
                    System.Threading.Interlocked.CompareExchange(
                    ref itemAddedHandlers, xchg, current));
            }
            // Removal uses the same compare-and-swap retry as add, so racing subscribe and
            // unsubscribe calls do not lose handlers.
            remove
            {
                dquwut xchg, current;
                do
                {
                    current = itemAddedHandlers;
                    var removed = System.Delegate.Remove(current, value);
                    xchg = (dquwut)removed;
                }
                while (current !=
                    System.Threading.Interlocked.CompareExchange(
                    ref itemAddedHandlers, xchg, current));
            }
        }

        /// <summary>
        /// Occurs whenever an item has been removed from this
        /// <see cref="dquwuv" />.
        /// </summary>
        public event dquwut vbhsou
        {
            // This follows the same lock-free compare-and-swap pattern as the added-item event.
            add
            {
                dquwut xchg, current;
                do
                {
                    current = itemRemovedHandlers;
                    var combined = System.Delegate.Combine(current, value);
                    xchg = (dquwut)combined;
                }
                while (current !=
                    System.Threading.Interlocked.CompareExchange(
                    ref itemRemovedHandlers, xchg, current));
            }
            remove
            {
                dquwut xchg, current;
                do
                {
                    current = itemRemovedHandlers;
                    var removed = System.Delegate.Remove(current, value);
                    xchg = (dquwut)removed;
                }
                while (current !=
                    System.Threading.Interlocked.CompareExchange(
                    ref itemRemovedHandlers, xchg, current));
            }
        }

        /// <summary>
        /// Gets a boolean value that controls whether to limit the length
        /// of the data values as a means of accepting or rejecting store
        /// operations.
        /// </summary>
        bool dquwuo.jdmbfp
        {
            get { return enforceValueLengthLimits; }
        }

        /// <summary>
        /// Looks up the container with the given full name and returns
        /// the value it holds under the given name.
        /// </summary>
        /// <param name="name">The name of the value within the container.</param>
        /// <param name="containerName">The full name of the container that
        /// holds the value.</param>
        /// <returns>The value held by the container.</returns>
        public object ngcuse(string name, string containerName)
        {
            dquwmp cont = (dquwmp)ngcusg(containerName);
            return cont.qdopmd(name);
        }

        /// <summary>
        /// Looks up the entity with the given full name and returns
        /// its <c>grpitj</c> text.
        /// </summary>
        /// <param name="fullName">The full name of the entity.</param>
        /// <returns>The text of the entity with the specified name, or
        /// <b>null</b> (<see langword="Nothing"/> in Visual Basic .NET)
        /// if no entity was found.</returns>
        public string ngcusf(string fullName)
        {
            dquwun tent;
            tent = ngcusg(fullName);
            if (tent != null) return tent.grpitj;
            return null;
        }

        /// <summary>
        /// Retrieves the entity with the given full name from this
        /// <see cref="dquwuv" /> and then walks up its parents for as
        /// long as the parent does not report <c>bvwviu</c>.
        /// </summary>
        /// <remarks>
        /// <para>Note that the usage of the term "entity" is an unfortunate
        /// misnomer; an "entity" is either a
        /// <see cref="dquwun"/> or a
        /// <see cref="dquwuu"/> instance.</para>
        /// </remarks>
        /// <param name="fullName">The full name of the
        /// <see cref="dquwun"/> to be retrieved.</param>
        /// <returns>The resolved <see cref="dquwun"/> instance.</returns>
        public dquwun ngcusg(string fullName)
        {
            dquwmp result;
            dquwmp data;
            result = (dquwmp)ngcush(fullName);
            // The walk climbs from the deepest container through its parents. It stops at the
            // first parent that reports bvwviu, and that parent is not taken. The walk also ends
            // when a container no longer reports bvwvjc.
            while (result.bvwvjc)
            {
                data = result.bvwvit;
                if (data.bvwviu) break;
                result = data;
            }
            return result;
        }

        /// <summary>
        /// Retrieves the entity with the given full name from this
        /// <see cref="dquwuv" />, creating the missing containers along
        /// the path where the existing container allows it.
        /// </summary>
        /// <remarks>
        /// <para>Note that the usage of the term "entity" is an unfortunate
        /// misnomer; an "entity" is either a
        /// <see cref="dquwun"/> or a
        /// <see cref="dquwuu"/> instance.</para>
        /// </remarks>
        /// <param name="fullName">The full name of the
        /// entity to be retrieved.</param>
        /// <returns>The deepest container found or created along the
        /// path.</returns>
        /// <exception cref="dquwph"><paramref name="fullName" />
        /// is not a well-formed entity name.</exception>
        public dquwun ngcush(string fullName)
        {
            int i;
            dquwmp datum;
            string name, cname;
            dquwmp cdata;
            if (!dquwnb.tdnthz(fullName))
            {
                throw dquwph.ngoqov(
                dquyji.rdaihe(686155));
            }
            string[] names = dquwnb.tdntib(fullName);
            try
            {
                AcquireReadLock();
                FindDeepest(names, out i, out datum);
                // Under the read lock, a path that is fully present, or one whose next missing
                // name the deepest container refuses to create, is answered at once. Only a path
                // that still needs new containers falls through to the write lock.
                if (i == names.Length || !datum.mkengx(names[i]))
                {
                    return datum;
                }
            }
            finally
            {
                ReleaseReadLock();
            }
            // The read lock is dropped before the write lock is taken, because AcquireWriteLock
            // throws while this thread still holds a reader lock. Another thread may change the
            // tree in that gap.
            try
            {
                AcquireWriteLock();
                // The walk is repeated under the write lock, since the result of the read pass may
                // already be stale. A path that another thread finished in the meantime is
                // returned without creating anything.
                FindDeepest(names, out i, out datum);
                if (i == names.Length) return datum;
                // This rebuilds the prefix of names already found, joining the first i names. That
                // prefix becomes the base onto which each newly created container's full name is
                // built.
                name = string.Join(
                    dquyji.rdaihe(686150), names, dquyjj.rdaihh(0), i);
                // Creation stops at the first name the current container does not accept. The
                // container returned may therefore be shallower than the full path asks for.
                while (i < names.Length && datum.mkengx(names[i]))
                {
                    cname = names[i];
                    name = dquwnb.tdntia(name, cname);
                    // The type of each new container depends on the value-length setting, read at
                    // the moment of creation.
                    cdata = (enforceValueLengthLimits) ?
                        (dquwmp)dquwqj.Create(this, datum, name, null) :
                        dquwrj.Create(this, datum, name);
                    // Each new container is attached to its parent before the walk descends into
                    // it, so the next step builds on a linked node.
                    datum.mkengv(cname, cdata);
                    i += dquyjj.rdaihh(1);
                    datum = cdata;
                }
                return datum;
            }
            finally
            {
                ReleaseWriteLock();
            }
        }

        /// <summary>
        /// Removes the entity with the specified full name, if it
        /// exists, from this <see cref="dquwuv" />.
        /// </summary>
        /// <remarks>
        /// <para>Note that the usage of the term "entity" is an unfortunate
        /// misnomer; an "entity" is either a
        /// <see cref="dquwun"/> or a
        /// <see cref="dquwuu"/> instance.</para>
        /// </remarks>
        /// <param name="fullName">The full name of the entity
        /// to be removed.</param>
        public void ngcusi(string fullName)
        {
            RemoveEntity(fullName, null);
        }

        /// <summary>
        /// Acquires a read lock on this <see cref="dquwuv" />.
        /// </summary>
        private void AcquireReadLock()
        {
            // The lock is not re-entrant here. A thread that already holds either kind of lock
            // gets an exception instead of nesting or upgrading.
            if (readerWriterLock.IsReaderLockHeld)
            {
                throw dquwph.ngoqoz(
                    dquyji.rdaihe(686148));
            }
            if (readerWriterLock.IsWriterLockHeld)
            {
                throw dquwph.ngoqoz(
                    dquyji.rdaihe(686284));
            }
            // Passing -1 waits without a timeout.
            readerWriterLock.AcquireReaderLock(-1);
        }

        /// <summary>
        /// Releases a read lock on this <see cref="dquwuv" />.
        /// </summary>
        private void ReleaseReadLock()
        {
            // The finally blocks call this even when acquisition threw, so release only happens if
            // the lock is actually held.
            if (readerWriterLock.IsReaderLockHeld) readerWriterLock.ReleaseReaderLock();
        }

        /// <summary>
        /// Acquires a write lock on this <see cref="dquwuv" />.
        /// </summary>
        private void AcquireWriteLock()
        {
            // A reader lock must be released before asking for the writer lock. Upgrading in place
            // is rejected rather than attempted.
            if (readerWriterLock.IsReaderLockHeld)
            {
                throw dquwph.ngoqoz(
                    dquyji.rdaihe(686420));
            }
            if (readerWriterLock.IsWriterLockHeld)
            {
                throw dquwph.ngoqoz(
                    dquyji.rdaihe(686557));
            }
            readerWriterLock.AcquireWriterLock(-1);
        }

        /// <summary>
        /// Releases a write lock on this <see cref="dquwuv" />.
        /// </summary>
        private void ReleaseWriteLock()
        {
            if (readerWriterLock.IsWriterLockHeld) readerWriterLock.ReleaseWriterLock();
        }

        /// <summary>
        /// Walks the given names down from the root container and finds
        /// the deepest container that exists along that path.
        /// </summary>
        /// <param name="names">The names making up the path.</param>
        /// <param name="index">The index of the first name that was not
        /// found, or the number of names if all were found.</param>
        /// <param name="found">The deepest container found.</param>
        private void FindDeepest(string[] names, out int index,
            out dquwmp found)
        {
            // Walking starts at the root, so the root property must be set before any lookup.
            found = fucgle;
            for (index = dquyjj.rdaihh(0); index < names.Length; index = index + dquyjj.rdaihh(1))
            {
                var child = found.mkengu(names[index]);
                // The index stops at the first missing name. If every name resolves, it equals
                // names.Length; for example, with three names of which two exist, the index is 2.
                if (child == null) break;
                found = child;
            }
        }

        /// <summary>
        /// This <c>private</c> method removes an entity from
        /// this <see cref="dquwuv" />.
        /// </summary>
        /// <remarks>
        /// <para>Note that the usage of the term "entity" is an unfortunate
        /// misnomer; an "entity" is either a
        /// <see cref="dquwun"/> or a
        /// <see cref="dquwuu"/> instance.</para>
        /// </remarks>
        /// <param name="fullName">The full name of the entity.</param>
        /// <param name="expected">The container expected under that name,
        /// or <b>null</b> to remove whatever is found.</param>
        private void RemoveEntity(string fullName, dquwmp expected)
        {
            dquwmp datum;
            int i;
            if (!dquwnb.tdnthz(fullName))
            {
                throw dquwph.ngoqov(
                    dquyji.rdaihe(686682));
            }
            string[] names = dquwnb.tdntib(fullName);
            try
            {
                AcquireWriteLock();
                FindDeepest(names, out i, out datum);
                // A path that does not fully resolve is ignored silently, which means removing an
                // absent entry does nothing.
                if (i != names.Length) return;
                // When a container is given, removal happens only if that same instance still sits
                // under the name. A container that has already been replaced is left untouched.
                if (expected != null && expected != datum) return;
                // The entry is detached from its parent through the last name in the path.
                datum.bvwvit.mkengw(names[names.Length -
                    dquyjj.rdaihh(1)]);
            }
            finally
            {
                ReleaseWriteLock();
            }
            // The event and the cleanup of the removed container run after the write lock is
            // released. Handlers can therefore call back into this tree without hitting the
            // re-entrancy check.
            RaiseItemRemoved(new dquwus(fullName));
            datum.mkengy();
        }

        /// <summary>
        /// Removes a <see cref="dquwmp" /> when it is no longer needed
        /// by this <see cref="dquwuv" />.
        /// </summary>
        /// <param name="container">The <see cref="dquwmp" /> to
        /// be removed.</param>
        public void csolkf(dquwmp container)
        {
            // The container's own full name locates it. Passing the instance makes removal a no-op
            // if another container has taken that name.
            RemoveEntity(container.grpitj, container);
        }

        /// <summary>
        /// Stores the given value into the given container, provided
        /// that the container is still the one held under its full name.
        /// </summary>
        /// <param name="container">The entity to store the value to.</param>
        /// <param name="value">The value to be stored.</param>
        /// <param name="flag">Passed on to the store operation.</param>
        public void csolkg(dquwmp container, string value, bool flag)
        {
            dquwmp datum;
            int i;
            var names = dquwnb.tdntib(container.grpitj);
            try
            {
                // Only a read lock is taken here. The store changes the container's contents but
                // not the shape of the tree.
                AcquireReadLock();
                FindDeepest(names, out i, out datum);
                // A store applies only when the container is still attached under its own full
                // name. Stores to detached or replaced containers are dropped.
                if (i == names.Length && container == datum)
                {
                    datum.mkengt(value, flag);
                }
            }
            finally
            {
                ReleaseReadLock();
            }
        }

        /// <summary>
        /// Raises the <see cref="vbhsou"/> event signaling that an item
        /// has been removed from this <see cref="dquwuv" />.
        /// </summary>
        /// <param name="args">Arguments.</param>
        private void RaiseItemRemoved(dquwus args)
        {
            // The handler list is copied to a local first, so a concurrent unsubscribe cannot null
            // it between the check and the call.
            dquwut chum = itemRemovedHandlers;
            if (chum == null) return;
            chum(this, args);
        }

        /// <summary>
        /// Raises the <see cref="vbhsot"/> event signaling that an item
        /// is added to the <see cref="dquwuv"/>.
        /// </summary>
        /// <param name="fullName">The full name of the item.</param>
        internal void csolki(string fullName)
        {
            RaiseItemAdded(new dquwus(fullName));
        }

        /// <summary>
        /// Raises the <see cref="vbhsot"/> event signaling that an item
        /// is added to this <see cref="dquwuv" />.
        /// </summary>
        /// <param name="args">Arguments.</param>
        private void RaiseItemAdded(dquwus args)
        {
            dquwut chum = itemAddedHandlers;
            if (chum == null) return;
            chum(this, args);
        }
    }
}
