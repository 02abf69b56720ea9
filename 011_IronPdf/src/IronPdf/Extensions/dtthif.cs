namespace IronPdf.Extensions
{
    internal abstract class dtthif
    {
        private byte[] buffer;

        private int available;
        private int position;
        public abstract void ygwqiz();
		public abstract bool ygwqja();
		/// <summary>
		/// Skipping relies on ygwqja to refill whenever the request spans past the buffered bytes;
		/// its result is ignored, so a failed refill keeps looping.
		/// </summary>
		public virtual void yfykqo(int wzt)
        {
            // Non-positive counts leave the position untouched.
            if (wzt > dttmln.egwpxv(0))
            {
                while (wzt > available)
                {
                    // Consume everything buffered before refilling, so the remainder is measured
                    // against the fresh buffer.
                    wzt -= available;
                    ygwqja();
                }

                position += wzt;
                available -= wzt;
            }
        }
        /// <summary>
        /// Classifies wzv.mktauc against a window anchored at a, with offsets wrapped by a mask. It
        /// repeats only while the outcome asks for wzv.mktaui.ysjadu to advance, and stops when
        /// that returns false.
        /// </summary>
        public virtual bool yfykqp(dtthhj wzv, int a)
        {
            var entryArgs = new object[dttmln.egwpxv(5)];
            entryArgs[dttmln.egwpxv(0)] = wzv.mktauc;
            entryArgs[dttmln.egwpxv(2)] = a;
            wzv.bwwxsl(dttmln.egwpxv(148), entryArgs);

            int result = dttmln.egwpxv(2);
            while (true)
            {
                if (wzv.mktauc < dttmln.egwpxv(184))
                {
                    result = dttmln.egwpxv(5);
                }
                else if (wzv.mktauc < dttmln.egwpxv(198) || wzv.mktauc > dttmln.egwpxv(268))
                {
                    result = dttmln.egwpxv(22);
                }
                else if (wzv.mktauc == dttmln.egwpxv(198) + (a + dttmln.egwpxv(2) & dttmln.egwpxv(35)))
                {
                    result = dttmln.egwpxv(22);
                    if (wzv.mktauc != dttmln.egwpxv(198) + (a + dttmln.egwpxv(5) & dttmln.egwpxv(35)))
                    {
                        if (wzv.mktauc == dttmln.egwpxv(198) + (a - dttmln.egwpxv(2) & dttmln.egwpxv(35)))
                        {
                            result = dttmln.egwpxv(5);
                        }
                        else if (wzv.mktauc == dttmln.egwpxv(198) + (a - dttmln.egwpxv(5) & dttmln.egwpxv(35)))
                        {
                            result = dttmln.egwpxv(5);
                        }
                        else
                        {
                            result = dttmln.egwpxv(2);
                        }
                    }
                }

                var resultArgs = new object[dttmln.egwpxv(5)];
                resultArgs[dttmln.egwpxv(0)] = wzv.mktauc;
                resultArgs[dttmln.egwpxv(2)] = result;
                wzv.bwwxsj(dttmln.egwpxv(1), dttmln.egwpxv(130), resultArgs);

                switch (result - dttmln.egwpxv(2))
                {
                    case 0:
                        // This outcome resets the token so the next call does not see it again.
                        wzv.mktauc = dttmln.egwpxv(0);
                        return dttmln.egwpxv(2) != 0;
                    case 1:
                        if (!wzv.mktaui.ysjadu())
                        {
                            return dttmln.egwpxv(0) != 0;
                        }
                        break;
                    case 2:
                        return dttmln.egwpxv(2) != 0;
                }
            }
        }

        public virtual void yfykqq()
        {
        }

        public virtual bool yfykqr(out int wzx)
        {
            if (!yfykqu())
            {
                wzx = dttmln.egwpxv(0);
                return dttmln.egwpxv(0) != 0;
            }

            // The counters move before the byte is read, so position must still index the byte
            // just checked by yfykqu.
            available -= dttmln.egwpxv(2);
            wzx = buffer[position] << dttmln.egwpxv(8);
            position += dttmln.egwpxv(2);
            // If the second refill fails, wzx keeps only the high part and the call returns false.
            if (!yfykqu())
            {
                return dttmln.egwpxv(0) != 0;
            }

            available -= dttmln.egwpxv(2);
            wzx = wzx + buffer[position];
            position += dttmln.egwpxv(2);
            return dttmln.egwpxv(2) != 0;
        }

        public virtual bool yfykqs(out int wzy)
        {
            if (!yfykqu())
            {
                wzy = dttmln.egwpxv(0);
                return dttmln.egwpxv(0) != 0;
            }

            available -= dttmln.egwpxv(2);
            wzy = buffer[position];
            position += dttmln.egwpxv(2);
            return dttmln.egwpxv(2) != 0;
        }

        /// <summary>
        /// Copies at most what is buffered and never refills, so callers must loop on the returned
        /// count; it can be zero.
        /// </summary>
        public virtual int yfykqt(byte[] wzz, int a)
        {
            int count = a;
            if (count > available)
            {
                count = available;
            }

            for (int index = dttmln.egwpxv(0); index < count; index += dttmln.egwpxv(2))
            {
                wzz[index] = buffer[position];
                position += dttmln.egwpxv(2);
                available -= dttmln.egwpxv(2);
            }

            return count;
        }

        /// <summary>
        /// Refills only when the buffer is exhausted; a false result means no byte can be read.
        /// </summary>
        public virtual bool yfykqu()
        {
            if (available != 0)
            {
                return dttmln.egwpxv(2) != 0;
            }

            if (!ygwqja())
            {
                return dttmln.egwpxv(0) != 0;
            }

            return dttmln.egwpxv(2) != 0;
        }
    }
}
