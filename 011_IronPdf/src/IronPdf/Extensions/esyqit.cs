/*
 * Reads bytes one after another from a buffer that subclasses supply and refill. eieewp installs a
 * buffer and resets the cursor, and the abstract vmoyog is called whenever available reaches zero.
 * The skip, single-byte, two-byte and block readers all move offset and available together, so
 * they must always stay in step. vcvixa works apart from the buffer: it loops over the decoder's
 * yqhhhy value, compares it with windows around expected, and either advances the decoder and
 * retries or returns.
 */
using IronPdf.Extensions;
using System;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
    internal abstract class esyqit
    {
        private byte[] data;
        private int available;
        private int offset;

        public abstract void vmoyof();

        public abstract bool vmoyog();

        protected void eieewp(byte[] buffer, int length)
        {
            this.available = length;
            this.data = buffer;
            this.offset = 0;
        }

        /// <summary>
        /// Skips count bytes across refills. The unread rest of each buffer is subtracted and
        /// vmoyog called, so the loop only ends once a refill leaves available at least count. Zero
        /// or negative count does nothing.
        /// </summary>
        public virtual void vcviwz(int count)
        {
            if (count > 0)
            {
                while (count > available)
                {
                    count -= available;
                    this.vmoyog();
                }
                this.offset += count;
                this.available -= count;
            }
        }

        public virtual bool vcvixa(esyqhu decoder, int expected)
        {
            decoder.xxkflu((esyqhw)esyylg.vnctql(144), new Object[] { decoder.yqhhhy, expected });
            while (true)
            {
                int action;
                // The masked expected plus or minus one and two offsets wrap the comparisons
                // around a fixed window above the base value, so neighbours of expected still
                // match near its edges.
                if (decoder.yqhhhy < esyylg.vnctql(1174))
                    action = 2;
                else if (decoder.yqhhhy < esyylg.vnctql(2521) || decoder.yqhhhy > esyylg.vnctql(2994))
                    action = esyylg.vnctql(5);
                else if (decoder.yqhhhy == esyylg.vnctql(2521) + ((expected + 1) & esyylg.vnctql(34)))
                    action = esyylg.vnctql(5);
                else if (decoder.yqhhhy == esyylg.vnctql(2521) + ((expected + 2) & esyylg.vnctql(34)))
                    action = esyylg.vnctql(5);
                else if (decoder.yqhhhy == esyylg.vnctql(2521) + ((expected - 1) & esyylg.vnctql(34)))
                    action = 2;
                else if (decoder.yqhhhy == esyylg.vnctql(2521) + ((expected - 2) & esyylg.vnctql(34)))
                    action = 2;
                else
                    action = 1;
                decoder.xxkflx(esyylg.vnctql(1), (esyqhw)esyylg.vnctql(125), new Object[] { decoder.yqhhhy, action });
                switch (action - 1)
                {
                    // Action 1 means no case matched, so yqhhhy is cleared and success is
                    // reported.
                    case 0:
                        decoder.yqhhhy = 0;
                        return true;
                    // Action 2 advances the decoder and tests the new yqhhhy again, stopping with
                    // false if it cannot advance.
                    case 1:
                        if (!decoder.yqhhie.tjaxbh())
                            return false;
                        break;
                    case 2:
                        return true;
                }
            }
        }

        public virtual void vcvixb()
        {
        }

        public virtual bool eieewv(out int value)
        {
            if (!this.eieewy())
            {
                value = 0;
                return false;
            }
            this.available -= 1;
            // The first byte is shifted up and the second is added to it. If the second read
            // fails, value keeps the shifted first byte and false is returned.
            value = this.data[offset] << esyylg.vnctql(7);
            this.offset += 1;
            if (!this.eieewy())
                return false;
            this.available -= 1;
            value = value + this.data[offset];
            this.offset += 1;
            return true;
        }

        public virtual bool eieeww(out int value)
        {
            if (!this.eieewy())
            {
                value = 0;
                return false;
            }
            this.available -= 1;
            value = this.data[offset];
            this.offset += 1;
            return true;
        }

        public virtual int eieewx(byte[] destination, int length)
        {
            // Copies only from the current buffer and never refills. With available 3 and length
            // 5, three bytes are copied and 3 is returned.
            int count;
            count = length;
            int limit;
            limit = available;
            for (int index = 0; index < count; index++)
            {
                if (index >= limit)
                    return limit;
                else
                    destination[index] = this.data[this.offset];
                this.offset += 1;
                this.available -= 1;
            }
            return count;
        }

        /// <summary>
        /// Refills at most once, and only when the buffer is exhausted.
        /// </summary>
        public virtual bool eieewy()
        {
            if (this.available == 0)
            {
                if (!vmoyog())
                    return false;
            }
            return true;
        }
    }
}
