namespace IronPdf.Extensions
{
	/// <summary>
	///	Buffered byte source used while decoding image data.
	///	</summary>
	internal abstract class jycwrm
        {
            private byte[] buffer; private int available; private int position;

            public abstract void vvucbs();

            /// <summary>
            /// Tries to read at least one more byte, but may also read less.
            /// </summary>
            /// <returns>
            /// true, if at least one additional byte is available;
            /// false, if the end of the stream or input is reached.
            /// </returns>
            public abstract bool vvucbt();

            /// <summary>
            /// Skips the given number of bytes, refilling the buffer as needed.
            /// </summary>
            public virtual void vvucbu(int count)
            {
                // Nothing moves when count does not exceed this threshold, so non-positive counts
                // leave the position unchanged.
                if (count > jydelg.pobmof(0))
                {
                    // Whole buffers are used up and refilled until the remaining count fits inside
                    // the current buffer.
                    while (count > available)
                    {
                        count -= available;
                        vvucbt();
                    }
                    // Position and available always move together, so their sum stays the end of
                    // the buffered data.
                    position += count;
                    available -= count;
                }
            }

            /// <summary>
            /// Decides how to go on when the marker found is not the expected restart marker.
            /// </summary>
            /// <param name="decoder"> the decoder state. </param>
            /// <param name="desired"> the number of the expected restart marker. </param>
            /// <returns>
            /// true, if decoding can go on;
            /// false, if no further marker could be read.
            /// </returns>
            public virtual bool vvucbv(jycwqn decoder, int desired)
            {
                // The mismatch is reported first, and the loop then decides what to do with the
                // marker currently held by the decoder.
                decoder.eewmrz((jycwqp)jydelg.pobmof(147), new object[] { decoder.vamcwi, desired });
                int action = jydelg.pobmof(1);
                while (true)
                {
                    int marker = decoder.vamcwi;
                    if (marker < jydelg.pobmof(183))
                    {
                        action = jydelg.pobmof(2);
                    }
                    else if (marker < jydelg.pobmof(197) || marker > jydelg.pobmof(268))
                    {
                        action = jydelg.pobmof(3);
                    }
                    else if (marker == jydelg.pobmof(197) + (desired + jydelg.pobmof(1) & jydelg.pobmof(33))
                        || marker == jydelg.pobmof(197) + (desired + jydelg.pobmof(2) & jydelg.pobmof(33)))
                    {
                        action = jydelg.pobmof(3);
                    }
                    else if (marker == jydelg.pobmof(197) + (desired - jydelg.pobmof(1) & jydelg.pobmof(33))
                        || marker == jydelg.pobmof(197) + (desired - jydelg.pobmof(2) & jydelg.pobmof(33)))
                    {
                        action = jydelg.pobmof(2);
                    }
                    else
                    {
                        action = jydelg.pobmof(1);
                    }

                    decoder.eewmry(jydelg.pobmof(13), (jycwqp)jydelg.pobmof(128), new object[] { decoder.vamcwi, action });

                    // The first action clears the held marker and goes on. The second reads the
                    // next marker and checks it again, and it fails only when no marker can be
                    // read. The third goes on and keeps the marker for later handling.
                    switch (action - jydelg.pobmof(1))
                    {
                        case 0:
                            decoder.vamcwi = jydelg.pobmof(0);
                            return jydelg.pobmof(1) != 0;
                        case 1:
                            if (!decoder.vamcwo.nfvjmv())
                                return jydelg.pobmof(0) != 0;
                            break;
                        case 2:
                            return jydelg.pobmof(1) != 0;
                    }
                }
            }

            public virtual void vvucbw() { }

            /// <summary>
            /// Reads a 16-bit value, high byte first.
            /// </summary>
            /// <returns>
            /// true if the value was read;
            /// false otherwise.
            /// </returns>
            public virtual bool qgnvld(out int value)
            {
                if (!qgnvlg())
                {
                    value = jydelg.pobmof(0);
                    return jydelg.pobmof(0) != 0;
                }

                // A byte is consumed only after qgnvlg confirms one is buffered, so available
                // never goes below zero.
                available -= jydelg.pobmof(1);
                value = buffer[position] << jydelg.pobmof(4);
                position += jydelg.pobmof(1);

                // If the stream ends after the high byte, value still holds the shifted high byte
                // while false is returned.
                if (!qgnvlg())
                    return jydelg.pobmof(0) != 0;

                available -= jydelg.pobmof(1);
                value = value + buffer[position];
                position += jydelg.pobmof(1);
                return jydelg.pobmof(1) != 0;
            }

            /// <summary>
            /// Reads one byte.
            /// </summary>
            /// <returns>
            /// true if a byte was read;
            /// false otherwise.
            /// </returns>
            public virtual bool qgnvle(out int value)
            {
                if (!qgnvlg())
                {
                    value = jydelg.pobmof(0);
                    return jydelg.pobmof(0) != 0;
                }

                available -= jydelg.pobmof(1);
                value = buffer[position];
                position += jydelg.pobmof(1);
                return jydelg.pobmof(1) != 0;
            }

            /// <summary>
            /// Copies buffered bytes into the given array.
            /// </summary>
            /// <param name="output"> The buffer to copy bytes to. </param>
            /// <param name="length"> The number of bytes wanted. </param>
            /// <returns>
            /// The number of bytes actually copied.
            /// The number may be smaller than requested.
            /// </returns>
            public virtual int qgnvlf(byte[] output, int length)
            {
                // Only bytes already in the buffer are copied, with no refill, so a result below
                // length does not mean the stream has ended. Copying always starts at index zero
                // of output.
                int count = length;
                if (count > available)
                    count = available;

                for (int i = jydelg.pobmof(0); i < count; i += jydelg.pobmof(1))
                {
                    output[i] = buffer[position];
                    available -= jydelg.pobmof(1);
                    position += jydelg.pobmof(1);
                }
                return count;
            }

            /// <summary>
            /// Returns true, if at least one byte is available, refilling the buffer if it is empty.
            /// </summary>
            public virtual bool qgnvlg()
            {
                // A refill happens only when the buffer is empty, so bytes already buffered are
                // never dropped.
                if (available != 0)
                    return jydelg.pobmof(1) != 0;

                if (!vvucbt())
                    return jydelg.pobmof(0) != 0;

                return jydelg.pobmof(1) != 0;
            }
        }
    }
