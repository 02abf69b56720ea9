/*
 * Implements mumaxr over the shared mumaxq state in dmslih, using mygatw as a byte buffer and
 * mygaty as the current offset into it. mygatz is a running byte count, checked against the mygatx
 * capacity on writes and against the request size on reads. Every read override goes through
 * ReadFromBuffer and every write override through WriteToBuffer, while hpdqqk moves the same
 * offset and count. Success paths return a result built from eyypbk(1), and failure paths one
 * built from eyypbk(0).
 */
using System;
#pragma warning disable 1591

namespace IronPdf.Extensions
{
    internal sealed class mumaxz : mumaxr
    {
        public mumaxz(mumaxq state, mumawt owner, string name) : base(state, owner, name)
        {
        }
        public override bool ybefbv() => mumfwq.eyypbk(1) != 0;
        public override bool wjrltv => mumfwq.eyypbk(1) != 0;
        public override bool wjrltw => mumfwq.eyypbk(1) != 0;

        public override bool twenhi(byte[] buffer, int offset, int count, short flags) => this.ReadFromBuffer(buffer, offset, count, flags);

        public override bool twenhj(byte[] buffer, int offset, int count, short flags) => this.ReadFromBuffer(buffer, offset, count, flags);

        public override bool twenhk(byte[] buffer, int offset, int count, short flags) => this.ReadFromBuffer(buffer, offset, count, flags);

        public override bool twenhm(byte[] buffer, int offset, int count, short flags) => this.WriteToBuffer(buffer, offset, count, flags);

        public override bool twenhn(byte[] buffer, int offset, int count, short flags) => this.WriteToBuffer(buffer, offset, count, flags);

        public override bool twenho(byte[] buffer, int offset, int count, short flags) => this.WriteToBuffer(buffer, offset, count, flags);

        /// <summary>
        /// Skips count elements of mygatv bytes each: with count 3 and mygatv 4, mygaty rises by 12
        /// and mygatz falls by 12.
        /// </summary>
        public override bool hpdqqk(int count)
        {
            mumaxq state = base.dmslih;
            state.mygaty = state.mygaty + count * base.dmslih.mygatv;
            base.dmslih.mygatz -= count * base.dmslih.mygatv;
            return mumfwq.eyypbk(1) != 0;
        }

        private bool WriteToBuffer(byte[] buffer, int offset, int count, short flags)
        {
            while (count > mumfwq.eyypbk(0))
            {
                int chunk = count;
                // Clamps the chunk to the room left before mygatx: with mygatx 100, mygatz 90 and
                // count 25, ten bytes are copied on this pass.
                if (base.dmslih.mygatz + chunk > base.dmslih.mygatx)
                {
                    chunk = base.dmslih.mygatx - base.dmslih.mygatz;
                }
                Buffer.BlockCopy(buffer, offset, base.dmslih.mygatw, base.dmslih.mygaty, chunk);
                base.dmslih.mygaty += chunk;
                base.dmslih.mygatz += chunk;
                offset += chunk;
                count -= chunk;
                // Once the buffer is full, khfwlb decides whether writing goes on. If it does, the
                // other 15 bytes from that example are copied next, with the chunk worked out
                // again from the updated mygatz.
                if (base.dmslih.mygatz >= base.dmslih.mygatx && !base.dmslih.khfwlb())
                {
                    return mumfwq.eyypbk(0) != 0;
                }
            }
            return mumfwq.eyypbk(1) != 0;
        }

        private bool ReadFromBuffer(byte[] buffer, int offset, int count, short flags)
        {
            // Reads are all or nothing: with mygatz 5 and count 8, no bytes are copied, mygaty
            // stays where it was, and khfwox is called with mygatq as its single argument.
            if (base.dmslih.mygatz < count)
            {
                mumaxq state = base.dmslih;
                object mygaua = base.dmslih.mygaua;
                string mygatl = base.dmslih.mygatl;
                string text = mumfwt.eyypbu("", 59839);
                object[] array = new object[mumfwq.eyypbk(1)];
                array[mumfwq.eyypbk(0)] = base.dmslih.mygatq;
                mumaxq.khfwox(state, mygaua, mygatl, text, array);
                return mumfwq.eyypbk(0) != 0;
            }
            Buffer.BlockCopy(base.dmslih.mygatw, base.dmslih.mygaty, buffer, offset, count);
            base.dmslih.mygaty += count;
            base.dmslih.mygatz -= count;
            return mumfwq.eyypbk(1) != 0;
        }
    }
}
