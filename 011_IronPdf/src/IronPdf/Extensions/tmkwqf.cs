/*
 * Reads bytes one after another from a chunk in buffer: position marks the next byte and available
 * counts how many are left. Subclasses load a chunk through wttkem and implement wttkeo to fetch
 * the next one. wttkev calls wttkeo when available is zero, so the one- and two-byte readers can
 * cross chunk boundaries, while wttkeu copies only from the current chunk. wttkeq classifies a
 * tmkwpg context's qvmuut against flush and logs each step through that context.
 */
namespace IronPdf.Extensions
{
    internal abstract class tmkwqf
    {
        private byte[] buffer;
        private int available;
        private int position;
        public abstract void wttken();
        public abstract bool wttkeo();
        protected void wttkem(byte[] data, int count)
        {
            available = count;
            buffer = data;
            position = tmless.cilcdv(0);
        }
        /// <summary>
        /// Skips count bytes, and counts of zero or less do nothing. While the request exceeds what
        /// is left, the rest of the chunk is written off and wttkeo is called, and the remainder is
        /// then skipped inside the new chunk.
        /// </summary>
        public virtual void wttkep(int count)
        {
            if (count > tmless.cilcdv(0))
            {
                // position and available are not adjusted in this loop, so wttkeo must leave them
                // describing the newly loaded chunk for the final subtraction to be right.
                while (count > available)
                {
                    count -= available;
                    wttkeo();
                }
                position += count;
                available -= count;
            }
        }
        /// <summary>
        /// Classifies context.qvmuut, records both the input and the result through the context,
        /// and acts on the result code; the loop ends only through a return in the switch.
        /// </summary>
        public virtual bool wttkeq(tmkwpg context, int flush)
        {
            object[] traceArgs = new object[tmless.cilcdv(4)];
            traceArgs[tmless.cilcdv(0)] = context.qvmuut;
            traceArgs[tmless.cilcdv(2)] = flush;
            context.cqgdif((tmkwpi)tmless.cilcdv(144), traceArgs);
            for (;;)
            {
                int result;
                if (context.qvmuut < tmless.cilcdv(1173))
                {
                    result = tmless.cilcdv(4);
                }
                else if (context.qvmuut < tmless.cilcdv(2521) || context.qvmuut > tmless.cilcdv(2994))
                {
                    result = tmless.cilcdv(5);
                }
                else if (context.qvmuut == tmless.cilcdv(2521) + (flush + tmless.cilcdv(2) & tmless.cilcdv(34))
                    || context.qvmuut == tmless.cilcdv(2521) + (flush + tmless.cilcdv(4) & tmless.cilcdv(34)))
                {
                    result = tmless.cilcdv(5);
                }
                else if (context.qvmuut == tmless.cilcdv(2521) + (flush - tmless.cilcdv(2) & tmless.cilcdv(34))
                    || context.qvmuut == tmless.cilcdv(2521) + (flush - tmless.cilcdv(4) & tmless.cilcdv(34)))
                {
                    result = tmless.cilcdv(4);
                }
                else
                {
                    result = tmless.cilcdv(2);
                }
                object[] resultArgs = new object[tmless.cilcdv(4)];
                resultArgs[tmless.cilcdv(0)] = context.qvmuut;
                resultArgs[tmless.cilcdv(2)] = result;
                context.cqgdii(tmless.cilcdv(1), (tmkwpi)tmless.cilcdv(125), resultArgs);
                // The final else result gives case 0, which clears qvmuut and returns true; the
                // other codes are dispatched by their distance from tmless.cilcdv(2).
                switch (result - tmless.cilcdv(2))
                {
                    case 0:
                        context.qvmuut = tmless.cilcdv(0);
                        return tmless.cilcdv(2) != 0;
                    // Returns false if cfxmbg fails; otherwise break leaves only the switch, and
                    // the for loop classifies qvmuut again.
                    case 1:
                        if (!context.qvmuuz.cfxmbg())
                        {
                            return tmless.cilcdv(0) != 0;
                        }
                        break;
                    case 2:
                        return tmless.cilcdv(2) != 0;
                }
            }
        }
        public virtual void wttker()
        {
        }
        /// <summary>
        /// Builds value from two successive bytes, shifting the first left and adding the second,
        /// and calls wttkev before each byte so a refill can happen between them.
        /// </summary>
        public virtual bool wttkes(out int value)
        {
            if (!wttkev())
            {
                value = tmless.cilcdv(0);
                return tmless.cilcdv(0) != 0;
            }
            available -= tmless.cilcdv(2);
            value = buffer[position] << tmless.cilcdv(7);
            position += tmless.cilcdv(2);
            // If the second byte cannot be had, false is returned, but value keeps the shifted
            // first byte and that byte stays consumed.
            if (!wttkev())
            {
                return tmless.cilcdv(0) != 0;
            }
            available -= tmless.cilcdv(2);
            value = value + buffer[position];
            position += tmless.cilcdv(2);
            return tmless.cilcdv(2) != 0;
        }
        public virtual bool wttket(out int value)
        {
            if (!wttkev())
            {
                value = tmless.cilcdv(0);
                return tmless.cilcdv(0) != 0;
            }
            available -= tmless.cilcdv(2);
            value = buffer[position];
            position += tmless.cilcdv(2);
            return tmless.cilcdv(2) != 0;
        }
        /// <summary>
        /// Copies into destination starting at its index 0, up to the number still available; it
        /// never calls wttkeo, so a result smaller than count means the chunk ran out.
        /// </summary>
        public virtual int wttkeu(byte[] destination, int count)
        {
            int length = count;
            if (length > available)
            {
                length = available;
            }
            for (int index = tmless.cilcdv(0); index < length; index += tmless.cilcdv(2))
            {
                destination[index] = buffer[position];
                position += tmless.cilcdv(2);
                available -= tmless.cilcdv(2);
            }
            return length;
        }
        /// <summary>
        /// True while bytes remain; otherwise the result of asking wttkeo for another chunk.
        /// </summary>
        public virtual bool wttkev()
        {
            if (available != 0)
            {
                return tmless.cilcdv(2) != 0;
            }
            if (wttkeo())
            {
                return tmless.cilcdv(2) != 0;
            }
            return tmless.cilcdv(0) != 0;
        }
        protected tmkwqf()
        {
        }
    }
}
