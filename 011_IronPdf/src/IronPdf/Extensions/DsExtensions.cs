/*
 * Adapts untyped sources to Stream calls and moves bytes between caller arrays and a shared buffer
 * held on ttxvij. esyqlb casts each source argument to Stream and forwards one call to it,
 * rejecting any other object with ArgumentException. esyqlc sends its three read overrides through
 * ReadBytes and its three write overrides through WriteBytes. Both helpers, like txlfpu, update
 * the same position (ularkc) and held count (ularkd) on ttxvij, so every read, write or skip moves
 * both values together.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{

    internal struct esyqla
    {
        public const int vmytkh = 2;
        public const int vmytki = 2;
        public const int vmytkj = 4;

        public short vmytkk;
        public short vmytkl;
        public ulong vmytkm;
        public short vmytkn;
        public short vmytko;

        /// <summary>
        /// Picks between the values esyylg.vnctql gives for 36 and for 7, depending on flag.
        /// </summary>
        public static int jylrdj(bool flag)
        {
            return flag ? esyylg.vnctql(36) : esyylg.vnctql(7);
        }
    }

    internal sealed class esyqlb
    {

        public int tofcbm(Object source, byte[] buffer, int offset, int count)
        {
            var stream = source as Stream;
            if (!(source is Stream))
                throw new ArgumentException(esyylf.vnctqi(244393));
            return stream.Read(buffer, offset, count);
        }

        public void tofcbn(Object source, byte[] buffer, int offset, int count)
        {
            var stream = source as Stream;
            if (!(source is Stream))
                throw new ArgumentException(esyylf.vnctqi(244338));
            stream.Write(buffer, offset, count);
        }

        public long tofcbo(Object source, long position, SeekOrigin origin)
        {
            // A position of -1 returns -1 before the type check, so this path never touches
            // source, even when source is not a Stream.
            if (position == -1) return -1L;
            var stream = source as Stream;
            if (!(source is Stream))
                throw new ArgumentException(esyylf.vnctqi(244250));
            return stream.Seek(position, origin);
        }

        public void tofcbp(Object source)
        {
            var stream = source as Stream;
            if (!(source is Stream))
                throw new ArgumentException(esyylf.vnctqi(244257));
            stream.Dispose();
        }

        public long tofcbq(Object source)
        {
            var stream = source as Stream;
            if (!(source is Stream))
                throw new ArgumentException(esyylf.vnctqi(244686));
            return stream.Length;
        }
    }

    internal sealed class esyqlc : esyqku
    {

        public esyqlc(esyqkt bc, esyqjw dw, string ar) : base(bc, dw, ar)
        {
        }

        public override bool xlmyjv()
        {
            return esyylg.vnctql(2) != 0;
        }

        public override bool xruvcu => esyylg.vnctql(2) != 0;
        public override bool xruvcv => esyylg.vnctql(2) != 0;

        public override bool xlmyjw(byte[] buffer, int offset, int count, short reserved)
        {
            return ReadBytes(buffer, offset, count, reserved);
        }

        public override bool xlmyjx(byte[] buffer, int offset, int count, short reserved)
        {
            return ReadBytes(buffer, offset, count, reserved);
        }

        public override bool xlmyjy(byte[] buffer, int offset, int count, short reserved)
        {
            return ReadBytes(buffer, offset, count, reserved);
        }

        public override bool xlmyka(byte[] buffer, int offset, int count, short reserved)
        {
            return WriteBytes(buffer, offset, count, reserved);
        }

        public override bool xlmykb(byte[] buffer, int offset, int count, short reserved)
        {
            return WriteBytes(buffer, offset, count, reserved);
        }

        public override bool xlmykc(byte[] buffer, int offset, int count, short reserved)
        {
            return WriteBytes(buffer, offset, count, reserved);
        }

        public override bool txlfpu(int units)
        {
            // Skips units items of size ularjz by moving the position forward and reducing the
            // held count by the same amount. For example, units 3 with ularjz 4 adds 12 to ularkc
            // and takes 12 from ularkd.
            ttxvij.ularkc += units * ttxvij.ularjz;
            ttxvij.ularkd -= units * ttxvij.ularjz;
            return esyylg.vnctql(2) != 0;
        }

        bool WriteBytes(byte[] buffer, int offset, int count, short reserved)
        {
            while (count > esyylg.vnctql(0))
            {
                // Each chunk is capped at the room left before ularkd reaches ularkb. For example,
                // ularkb 8, ularkd 6 and count 5 give a chunk of 2, which leaves 3 bytes for the
                // next pass.
                int chunk = count;
                if (ttxvij.ularkd + chunk > ttxvij.ularkb)
                    chunk = ttxvij.ularkb - ttxvij.ularkd;

                Buffer.BlockCopy(buffer, offset, ttxvij.ularka, ttxvij.ularkc, chunk);
                ttxvij.ularkc += chunk;
                ttxvij.ularkd += chunk;
                offset += chunk;
                count -= chunk;

                // While room remains, copying simply goes on. Only a full buffer hands off to
                // vgytbv, and if vgytbv fails, the write ends at once with the remaining bytes
                // left uncopied.
                if (ttxvij.ularkd < ttxvij.ularkb)
                    continue;

                if (!ttxvij.vgytbv())
                    return esyylg.vnctql(0) != 0;
            }

            return esyylg.vnctql(2) != 0;
        }

        bool ReadBytes(byte[] buffer, int offset, int count, short reserved)
        {
            // Reading is all-or-nothing. When fewer than count bytes are held, nothing is copied,
            // and ularju goes in the argument array passed to esyqkt.vgytfr together with ularke
            // and ularjp.
            if (ttxvij.ularkd < count)
            {
                object[] args = new object[esyylg.vnctql(2)];
                args[esyylg.vnctql(0)] = ttxvij.ularju;
                esyqkt.vgytfr(ttxvij, ttxvij.ularke, ttxvij.ularjp, esyylf.vnctqi(244632), args);
                return esyylg.vnctql(0) != 0;
            }

            // Otherwise, count bytes are taken from ularka starting at ularkc. The position then
            // advances by count and the held count shrinks by the same amount, the reverse of what
            // WriteBytes does to ularkd.
            Buffer.BlockCopy(ttxvij.ularka, ttxvij.ularkc, buffer, offset, count);
            ttxvij.ularkc += count;
            ttxvij.ularkd -= count;
            return esyylg.vnctql(2) != 0;
        }
    }
}
