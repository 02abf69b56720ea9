namespace IronPdf.Extensions
{
    using System;
    using System.Collections;

    /// <summary>
    /// Base for node iterators. The count is derived lazily by running a clone to the end, so
    /// counting never moves this iterator.
    /// </summary>
    internal abstract class oqlkwi : IEnumerable
    {
        #region Instance Fields

        /// <summary>
        /// -1 means the count has not been computed yet. Any other value is cached and returned as
        /// is.
        /// </summary>
        internal int jccmzf = -1;

        #endregion

        #region Public Properties

        public virtual int vpxmhz
        {
            get
            {
                // Counting walks a clone to exhaustion, so the first read costs a full pass and
                // later reads are free. If the clone's position at the end is -1, the cache stays
                // unset and the next read walks again.
                if (jccmzf == -1)
                {
                    oqlkwi clone = yhbyvq();
                    while (clone.yhbyvr())
                    {
                    }

                    // Takes the clone's final position as the count. This assumes vpxmhx equals
                    // the number of items once the iterator is exhausted.
                    jccmzf = clone.vpxmhx;
                }

                return jccmzf;
            }
        }

        public abstract oqlkwe vpxmhy { get; }

        public abstract int vpxmhx { get; }

        #endregion

        #region Private Properties

        //
        // Summary:
        //     Gets the XPath node wrapped in current state if there is one or null otherwise.
        private object CurrentNode
        {
            get
            {
                if (vpxmhy == null)
                {
                    return null;
                }

                // Wraps the node on each read. Returns null when no node is current.
                return new oqlkwe.ffkjjz(vpxmhy);
            }
        }

        #endregion

        #region Non-Public Methods

        //
        // Summary:
        //     Returns an IEnumerator that iterates through the System.Collections.IEnumerable.
        //
        // Returns:
        //     An IEnumerator object that can be used to iterate through the collection.
        public virtual IEnumerator GetEnumerator()
        {
            // Every enumerator starts from its own clone, so several enumerations can run at once
            // without disturbing this iterator.
            return new Enumerator(this);
        }

        #endregion

        #region Public Methods

        //
        // Summary:
        //     Returns a copy of this System.Collections.IEnumerable in its current state.
        //
        // Returns:
        //     A new clone of this System.Collections.IEnumerable in its current state.
        public abstract oqlkwi yhbyvq();

        //
        // Summary:
        //     Advances the enumerator to the next item of the System.Collections.IEnumerable.
        //
        // Returns:
        //     True if the enumerator was successfully advanced to the next item; False if the
        //     enumerator has passed the end of the collection.
        public abstract bool yhbyvr();

        #endregion

        #region Nested Types

        //
        // Summary:
        //     Implementation of System.Collections.IEnumerator
        private class Enumerator : IEnumerator
        {
            #region Instance Fields

            private oqlkwi original;

            private oqlkwi current;

            private bool started;

            #endregion

            #region Constructors and Destructors

            public Enumerator(oqlkwi source)
            {
                // Snapshot at construction, so later advances of the source do not affect this
                // enumeration. Reset also returns to this snapshot.
                original = source.yhbyvq();
            }

            #endregion

            #region Public Properties

            public virtual object Current
            {
                get
                {
                    // Reading before the first MoveNext, or after Reset, is an error.
                    if (!started)
                    {
                        throw new InvalidOperationException(oqlkuu.wmoukd);
                    }

                    if (current == null)
                    {
                        // Raised after MoveNext has returned false, which nulls the current clone.
                        throw new InvalidOperationException(oqlkuu.nbkopk(oqlkuu.wmoukc, string.Empty));
                    }

                    return current.vpxmhy.rbbmry();
                }
            }

            #endregion

            #region Public Methods

            public virtual bool MoveNext()
            {
                if (!started)
                {
                    // A second clone is taken from the snapshot on the first MoveNext, so each
                    // restart begins at the snapshot's position.
                    current = original.yhbyvq();
                    started = oqlkwl.mkhgyn(1) != 0;
                }

                if (current == null || !current.yhbyvr())
                {
                    // Dropping the clone makes every later MoveNext return false without touching
                    // the iterator again.
                    current = null;
                    return oqlkwl.mkhgyn(0) != 0;
                }

                return oqlkwl.mkhgyn(1) != 0;
            }

            public virtual void Reset()
            {
                // The working clone is left as it is. The next MoveNext replaces it with a fresh
                // clone of the snapshot.
                started = oqlkwl.mkhgyn(0) != 0;
            }

            #endregion
        }

        private struct IteratorView
        {
            #region Instance Fields

            private oqlkwi iterator;

            #endregion

            #region Constructors and Destructors

            public IteratorView(oqlkwi iterator)
            {
                this.iterator = iterator;
            }

            #endregion
        }

        #endregion
    }
}
