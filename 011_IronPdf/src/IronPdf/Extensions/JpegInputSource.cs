/*
 * Buffers the bytes of an input stream for a decoder of type pwwazu. Subclasses supply InitSource
 * and FillInputBuffer, and the reading methods here consume the bytes that start at position, of
 * which bytesInBuffer remain. Each single-byte read first calls EnsureBufferFilled, which asks
 * FillInputBuffer for more data only once the count reaches zero. GetBytes and SkipInputData work
 * on the same two counters, and ResyncToRestart loops on the decoder's current marker to decide
 * how to recover at a restart point.
 */
namespace IronPdf.Extensions
{
    internal abstract class JpegInputSource
    {
        private byte[] buffer;
        /// <summary>
        /// Number of unread bytes left from position onward; each read lowers it by exactly as much
        /// as it moves position forward.
        /// </summary>
        private int bytesInBuffer;
        private int position;

        protected JpegInputSource()
        {
        }

        public abstract void InitSource();

        public virtual void SkipInputData(int byteCount)
        {
            // A count at or below the value of pwweyq.fcnweh(0) skips nothing.
            if (byteCount > pwweyq.fcnweh(0))
            {
                // While the skip reaches past the buffered bytes, those bytes are counted off and
                // the buffer is refilled, until the rest fits in the buffer.
                while (byteCount > this.bytesInBuffer)
                {
                    byteCount -= this.bytesInBuffer;
                    this.FillInputBuffer();
                }
                // The remaining count now lies within the buffer, so moving position forward
                // consumes it.
                this.position += byteCount;
                this.bytesInBuffer -= byteCount;
            }
        }

        public virtual bool ResyncToRestart(pwwazu decoder, int desiredRestart)
        {
            // The current marker (decoder.hnjnym) and the wanted restart number are reported to
            // the decoder before recovery starts.
            object[] startArgs = new object[pwweyq.fcnweh(5)];
            startArgs[pwweyq.fcnweh(0)] = decoder.hnjnym;
            startArgs[pwweyq.fcnweh(1)] = desiredRestart;
            decoder.ajgrqy((pwwazw)pwweyq.fcnweh(147), startArgs);

            for (;;)
            {
                int action;
                int marker = decoder.hnjnym;
                // A restart marker is matched as firstRestart plus a masked restart number.
                // Because + binds tighter than &, each sum desiredRestart ± k is masked first, so
                // the neighbouring restart numbers wrap around within the masked range.
                int firstRestart = pwweyq.fcnweh(197);
                int restartMask = pwweyq.fcnweh(35);
                // Markers below the lower bound and markers outside the restart range each get a
                // fixed action. The restarts just after the wanted one and those just before it
                // get different actions, and any other marker falls to the last branch.
                if (marker < pwweyq.fcnweh(183))
                {
                    action = pwweyq.fcnweh(5);
                }
                else if (marker < firstRestart || marker > pwweyq.fcnweh(268))
                {
                    action = pwweyq.fcnweh(6);
                }
                else if (marker == firstRestart + (desiredRestart + pwweyq.fcnweh(1) & restartMask)
                    || marker == firstRestart + (desiredRestart + pwweyq.fcnweh(5) & restartMask))
                {
                    action = pwweyq.fcnweh(6);
                }
                else if (marker == firstRestart + (desiredRestart - pwweyq.fcnweh(1) & restartMask)
                    || marker == firstRestart + (desiredRestart - pwweyq.fcnweh(5) & restartMask))
                {
                    action = pwweyq.fcnweh(5);
                }
                else
                {
                    action = pwweyq.fcnweh(1);
                }

                // Each chosen action is reported together with the marker before it is carried
                // out.
                object[] traceArgs = new object[pwweyq.fcnweh(5)];
                traceArgs[pwweyq.fcnweh(0)] = decoder.hnjnym;
                traceArgs[pwweyq.fcnweh(1)] = action;
                decoder.ajgrqx(pwweyq.fcnweh(2), (pwwazw)pwweyq.fcnweh(128), traceArgs);

                // Case 0 clears the marker and returns true. Case 1 calls decoder.hnjnys.gesqnr()
                // and returns false if that fails, otherwise it loops to judge decoder.hnjnym
                // again. Case 2 returns true but leaves the marker set. Any other value also loops
                // again.
                switch (action - pwweyq.fcnweh(1))
                {
                    case 0:
                        decoder.hnjnym = pwweyq.fcnweh(0);
                        return pwweyq.fcnweh(1) != 0;

                    case 1:
                        if (!decoder.hnjnys.gesqnr())
                        {
                            return pwweyq.fcnweh(0) != 0;
                        }
                        break;

                    case 2:
                        return pwweyq.fcnweh(1) != 0;
                }
            }
        }

        public virtual void TermSource()
        {
        }

        public virtual bool GetTwoBytes(out int value)
        {
            // Each of the two bytes is checked for separately, because the buffer can run dry
            // between them.
            if (!this.EnsureBufferFilled())
            {
                value = pwweyq.fcnweh(0);
                return pwweyq.fcnweh(0) != 0;
            }
            this.bytesInBuffer -= pwweyq.fcnweh(1);
            // The shift puts the first byte in the high position, so the pair is read most
            // significant byte first.
            value = this.buffer[this.position] << pwweyq.fcnweh(7);
            this.position += pwweyq.fcnweh(1);
            if (!this.EnsureBufferFilled())
            {
                // If the second byte is missing, the method returns false while value still holds
                // the shifted first byte.
                return pwweyq.fcnweh(0) != 0;
            }
            this.bytesInBuffer -= pwweyq.fcnweh(1);
            value += this.buffer[this.position];
            this.position += pwweyq.fcnweh(1);
            return pwweyq.fcnweh(1) != 0;
        }

        public virtual bool GetByte(out int value)
        {
            if (!this.EnsureBufferFilled())
            {
                value = pwweyq.fcnweh(0);
                return pwweyq.fcnweh(0) != 0;
            }
            this.bytesInBuffer -= pwweyq.fcnweh(1);
            value = this.buffer[this.position];
            this.position += pwweyq.fcnweh(1);
            return pwweyq.fcnweh(1) != 0;
        }

        public virtual int GetBytes(byte[] destination, int length)
        {
            int count = length;
            // Only bytes already in the buffer are copied and no refill happens, so the result can
            // be short. With length 10 and 4 bytes buffered, destination[0..3] are filled and 4 is
            // returned; with nothing buffered, 0 is returned.
            if (count > this.bytesInBuffer)
            {
                count = this.bytesInBuffer;
            }
            for (int i = pwweyq.fcnweh(0); i < count; i += pwweyq.fcnweh(1))
            {
                destination[i] = this.buffer[this.position];
                this.bytesInBuffer -= pwweyq.fcnweh(1);
                this.position += pwweyq.fcnweh(1);
            }
            return count;
        }

        public virtual bool EnsureBufferFilled()
        {
            // FillInputBuffer is called only once every buffered byte has been used, and a false
            // result from it is passed back to the caller.
            if (this.bytesInBuffer == 0)
            {
                if (!this.FillInputBuffer())
                {
                    return pwweyq.fcnweh(0) != 0;
                }
            }
            return pwweyq.fcnweh(1) != 0;
        }

        /// <summary>
        /// GetByte, GetTwoBytes and EnsureBufferFilled treat a false result from this method as
        /// failure to get data.
        /// </summary>
        public abstract bool FillInputBuffer();
    }
}
