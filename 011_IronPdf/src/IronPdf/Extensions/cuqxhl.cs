#pragma warning disable 0472
#pragma warning disable 1573
namespace IronPdf.Extensions
{
    /// <summary>
    /// Defines the byte source of the decoder.
    /// </summary>
    internal abstract class cuqxhl
    {
        #region Members

        /// <summary>the cached byte(s).</summary>
        private byte[] buffer;

        /// <summary>the cached byte(s) count.</summary>
        private int available;

        /// <summary>the cached byte(s) index.</summary>
        private int position;

        #endregion

        #region Methods

        public abstract void ymrhwu();

        /// <summary>fills the byte cache.</summary>
        /// <returns>
        /// <c>true</c> if data is available; otherwise, <c>false</c>.
        /// </returns>
        public abstract bool weqnsg();

        /// <summary>skips specified number of byte(s).</summary>
        /// <param name="count">number of byte(s) to skip.</param>
        public virtual void weqnsh(int count)
        {
            // Counts not above curcik.emplcv(0) consume nothing. Larger counts may run past the
            // cache, which is refilled as often as needed.
            if (count > curcik.emplcv(0))
            {
                // Each round throws away everything still cached and refills. The part of count
                // left after the loop fits in the new cache.
                while (count > available)
                {
                    count -= available;
                    weqnsg();
                }

                // Every read moves position and available by the same amount, so position +
                // available stays the end of the cached data.
                position += count;
                available -= count;
            }
        }

        /// <summary>resynchronizes at the expected restart marker.</summary>
        /// <param name="state">the decoder state holding the pending marker.</param>
        /// <param name="expected">the expected restart number.</param>
        /// <returns><c>true</c> if decoding may go on; otherwise, <c>false</c>.</returns>
        public virtual bool weqnsi(cuqxgm state, int expected)
        {
            // The warning carries the pending marker and the restart number that was expected.
            var warning = new object[curcik.emplcv(3)];
            warning[curcik.emplcv(0)] = state.ymhatf;
            warning[curcik.emplcv(1)] = expected;
            state.btcboj((cuqxgo)curcik.emplcv(147), warning);

            var action = curcik.emplcv(1);
            // This repeats until one action returns. Only the case 1 action reads again through
            // state.ymhatl and then classifies the new marker in state.ymhatf.
            for (;;)
            {
                var marker = state.ymhatf;
                // Markers are sorted by how far they lie from the expected restart number. The
                // masking wraps that number around, so the markers just after and just before it
                // are found across the wrap.
                if (marker < curcik.emplcv(214))
                    action = curcik.emplcv(3);
                else if (marker < curcik.emplcv(1822) || marker > curcik.emplcv(2328))
                    action = curcik.emplcv(4);
                else if (marker == curcik.emplcv(1822) + ((expected + curcik.emplcv(1)) & curcik.emplcv(33))
                         || marker == curcik.emplcv(1822) + ((expected + curcik.emplcv(3)) & curcik.emplcv(33)))
                    action = curcik.emplcv(4);
                else if (marker == curcik.emplcv(1822) + ((expected - curcik.emplcv(1)) & curcik.emplcv(33))
                         || marker == curcik.emplcv(1822) + ((expected - curcik.emplcv(3)) & curcik.emplcv(33)))
                    action = curcik.emplcv(3);
                else
                    action = curcik.emplcv(1);

                var trace = new object[curcik.emplcv(3)];
                trace[curcik.emplcv(0)] = state.ymhatf;
                trace[curcik.emplcv(1)] = action;
                // The trace records the marker and the action chosen for it.
                state.btcbom(curcik.emplcv(14), (cuqxgo)curcik.emplcv(129), trace);

                switch (action - curcik.emplcv(1))
                {
                    case 0:
                        // Clearing the marker treats it as consumed. Case 2 instead returns with
                        // the marker still pending for the caller.
                        state.ymhatf = curcik.emplcv(0);
                        return curcik.emplcv(1) != 0;

                    case 1:
                        // Resynchronization gives up as soon as the underlying read fails.
                        if (!state.ymhatl.udicpm())
                            return curcik.emplcv(0) != 0;
                        break;

                    case 2:
                        return curcik.emplcv(1) != 0;
                }
            }
        }

        public virtual void weqnsj()
        {
        }

        /// <summary>extracts subsequent two bytes as a word.</summary>
        /// <param name="value">the output param.</param>
        /// <returns>
        /// downstream read status:
        /// <c>true</c> on success; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool fwtupa(out int value)
        {
            // The first byte forms the high part of the word and the second is added below it, so
            // words are read big-endian.
            if (!fwtupd())
            {
                value = curcik.emplcv(0);
                return curcik.emplcv(0) != 0;
            }

            available -= curcik.emplcv(1);
            value = buffer[position] << curcik.emplcv(5);
            position += curcik.emplcv(1);

            // On this failure the first byte is already consumed and value holds only its shifted
            // part.
            if (!fwtupd())
                return curcik.emplcv(0) != 0;

            available -= curcik.emplcv(1);
            value += buffer[position];
            position += curcik.emplcv(1);

            return curcik.emplcv(1) != 0;
        }

        /// <summary>extracts subsequent byte.</summary>
        /// <param name="value">the output param.</param>
        /// <returns>
        /// downstream read status:
        /// <c>true</c> on success; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool fwtupb(out int value)
        {
            if (!fwtupd())
            {
                value = curcik.emplcv(0);

                return curcik.emplcv(0) != 0;
            }

            available -= curcik.emplcv(1);
            value = buffer[position];
            position += curcik.emplcv(1);

            return curcik.emplcv(1) != 0;
        }

        /// <summary>extracts subsequent bytes from the cache.</summary>
        /// <param name="target">the array to store bytes.</param>
        /// <param name="count">array size in bytes.</param>
        /// <returns>number of extracted bytes.</returns>
        public virtual int fwtupc(byte[] target, int count)
        {
            // Copies at most what is cached and never refills, so a short result does not mean the
            // end of the data. A count of zero or below copies nothing.
            var total = count;
            if (total > available)
                total = available;

            for (var index = curcik.emplcv(0); index < total; index += curcik.emplcv(1))
            {
                target[index] = buffer[position];
                available -= curcik.emplcv(1);
                position += curcik.emplcv(1);
            }

            return total;
        }

        /// <summary>indicates whether extraction possible.</summary>
        /// <returns>
        /// <c>true</c> if extraction possible; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool fwtupd()
        {
            // Refills only an empty cache. The result is false only when the cache is empty and
            // the refill yields nothing.
            if (available == 0 && !weqnsg())
                return curcik.emplcv(0) != 0;

            return curcik.emplcv(1) != 0;
        }

        #endregion

        #region Constructors and Destructors

        /// <summary>Initializes a new instance of the <see cref="cuqxhl"/> class.</summary>
        protected cuqxhl()
        {
        }

        #endregion
    }
}
#pragma warning restore 1573
#pragma warning restore 0472
