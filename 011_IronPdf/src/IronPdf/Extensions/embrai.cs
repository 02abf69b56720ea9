/*
 * Bit-level helpers and small caches used when building PDF content. dttmei packs one bit per
 * pixel into a byte buffer whose rows are padded to whole bytes; rows are positioned by number,
 * with higher row numbers placed earlier in the buffer. dttmej reads bits from a byte array,
 * starting at a given start offset and bounded by a limit. dttmek writes bit codes of varying
 * widths into an output array. dttmel caches one dttmeh per font key, and dttmem holds page slots
 * and resources keyed by the text of their IDs.
 */
using System;

namespace IronPdf.Extensions
{
    internal class dttmei
    {
        private readonly byte[] data;
        private readonly int width;
        private readonly int height;
        private int offset;
        private int currentByte;
        private int column;

        public byte[] igglai => data;

        public dttmei(int width, int height)
        {
            this.width = width; this.height = height;
            // Each row's byte count is the width rounded up to whole bytes, so every row starts on
            // a byte boundary.
            data = new byte[(width + dttmln.egwpxv(35)) / dttmln.egwpxv(8) * height];
            mvgxyh(dttmln.egwpxv(0));
        }
        public void mvgxyh(int row)
        {
            column = dttmln.egwpxv(0);
            currentByte = dttmln.egwpxv(0);
            // Resets the bit packing and moves to the start of the given row; the row's offset
            // shrinks as the row number grows, so rows fill the buffer from its end toward its
            // start.
            offset = (width + dttmln.egwpxv(35)) / dttmln.egwpxv(8) * (height - dttmln.egwpxv(2) - row);
        }
        public void mvgxyh(bool bit)
        {
            // Bits past the row width are dropped, so extra calls on one row cannot spill into the
            // next row.
            if (column >= width) return;
            currentByte = bit ? (currentByte << dttmln.egwpxv(2)) + dttmln.egwpxv(2) : currentByte << dttmln.egwpxv(2);
            column += dttmln.egwpxv(2);
            // The masked column is zero once a whole byte has been collected; that byte is stored
            // and a fresh one is started.
            if (0 == (column & dttmln.egwpxv(35)))
            {
                data[offset] = (byte)currentByte;
                offset += dttmln.egwpxv(2); currentByte = dttmln.egwpxv(0);
                return;
            }
            // A row that ends partway through a byte is shifted so its bits sit at the high end,
            // with zero padding below them.
            if (column != width) return;
            currentByte <<= (dttmln.egwpxv(8) - (column & dttmln.egwpxv(35))) & dttmln.egwpxv(94);
            data[offset] = (byte)currentByte;
        }
        /// <summary>
        /// Treats any value below the threshold as a set bit.
        /// </summary>
        public void mvgxyi(int value) { mvgxyh(value < dttmln.egwpxv(44)); }
    }

    internal class dttmej
    {
        private readonly byte[] data;
        private uint position;
        private readonly uint start;
        private byte currentByte;
        private uint bitsLeft;
        private readonly uint limit;
        internal dttmej(byte[] data,uint start,uint limit)
        {
            this.data = data;
            position = start; this.start = start;
            currentByte = data[position];
            bitsLeft = (uint)dttmln.egwpxv(8); this.limit = limit;
        }
        internal void crqtkz(uint offset)
        {
            // Converts a bit offset into a byte index counted from start, plus the number of bits
            // still unread in that byte.
            position = start + (offset >> dttmln.egwpxv(22));
            currentByte = data[position];
            bitsLeft = (uint)dttmln.egwpxv(8) - (offset & (uint)dttmln.egwpxv(35));
        }
        internal bool afxp(uint offset)
        {
            // Offsets at or past the limit read as false, and the current position is left
            // unchanged.
            if (offset >= limit) return dttmln.egwpxv(0) != 0;
            crqtkz(offset);
            // Seeks to the offset and then tests the aligned current byte against a mask.
            return (crqtkz(out uint available) & dttmln.egwpxv(44)) > dttmln.egwpxv(0);
        }
        internal byte crqtkz(out uint available)
        {
            if (bitsLeft == (uint)dttmln.egwpxv(8)) { available = (uint)dttmln.egwpxv(8); return currentByte; }
            available = bitsLeft;
            // Shifts out the bits already read, so the unread bits are returned at the high end of
            // the byte.
            return (byte)(currentByte << (dttmln.egwpxv(8) - (int)bitsLeft & dttmln.egwpxv(94)));
        }
        internal void crqtkz()
        {
            position += (uint)dttmln.egwpxv(2);
            currentByte = data[position];
            bitsLeft = (uint)dttmln.egwpxv(8);
        }
        internal void crqtla(uint count)
        {
            // Using up exactly the remaining bits moves on to the next byte; callers must pass a
            // count no larger than bitsLeft.
            if (count == bitsLeft) { crqtkz(); return; }
            bitsLeft -= count;
        }
    }

    internal class dttmek
    {
        private static readonly uint[] masks;
        private int index;
        private readonly byte[] output;
        private uint accumulator;
        private uint bitCount;
        internal dttmek(ref byte[] output) => this.output = output;
        internal void ehactx()
        {
            // Does nothing when no partial byte is pending.
            if (bitCount <= (uint)dttmln.egwpxv(0)) return;
            // Pads the pending bits with zeros up to a full byte, which writes that byte out.
            ehactx((uint)dttmln.egwpxv(0), (uint)dttmln.egwpxv(8) - bitCount);
        }
        internal void ehactx(uint value, uint count)
        {
            // A code that will not fit in the current byte is split: the high bits fill the
            // remaining room first, and the loop repeats with the low bits.
            while (count + bitCount > (uint)dttmln.egwpxv(8))
            {
                uint room = (uint)dttmln.egwpxv(8) - bitCount;
                var rest = count - room;
                ehactx(value >> ((int)rest & dttmln.egwpxv(94)), room);
                count = rest;
            }
            // The masks entry keeps only the low count bits of value before they are appended.
            accumulator = (accumulator << ((int)count & dttmln.egwpxv(94))) + (value & masks[count]);
            bitCount += count;
            if ((int)bitCount != dttmln.egwpxv(8)) return;
            output[index] = (byte)accumulator;
            bitCount = (uint)dttmln.egwpxv(0);
            index += dttmln.egwpxv(2);
        }
        internal void ehactx(uint[] table,uint entry)
        {
            // The table holds each entry as a value and a bit count stored side by side.
            uint value = table[entry * dttmln.egwpxv(5)], count = table[(entry * dttmln.egwpxv(5)) + dttmln.egwpxv(2)];
            ehactx(value,count);
        }
        [Obsolete] internal void ehacty() => ehactx(dttmeh.rvyxzk, (uint)dttmln.egwpxv(99));
        internal int afxq()
        {
            // Flushes any partial byte, so the returned index counts every byte written.
            ehactx();
            return index;
        }
    }

    internal sealed class dttmel : dttmew
    {
        private readonly System.Collections.Generic.Dictionary<gennvn, dttmeh> cache = new System.Collections.Generic.Dictionary<gennvn, dttmeh>();
        public dttmel(dttlzv state) : base(state) { }
        public dttmeh ddpopr(dttmjk font)
        {
            // The key is created once and stored on the font, so later lookups for the same font
            // reuse it.
            gennvn key = font.ahwftx;
            if (key == null) font.ahwftx = key = new gennvn(font);
            if (cache.TryGetValue(key, out dttmeh resource)) return resource;
            resource = new dttmeh(jcjwgg, font);
            cache[key] = resource;
            return resource;
        }
        public class gennvn
        {
            private string key;
            public gennvn(dttmjk font)
            {
                // A font without a name gets a unique generated one, so it never shares a cache
                // entry with another unnamed font.
                if (font.ahwftv == null) font.ahwftv = "font:" + System.Guid.NewGuid().ToString("D");
                // Lowercasing makes equality and hashing ignore the case of the name.
                key = font.ahwftv.ToLowerInvariant();
            }

            public string xofvuq { get => key; set => key = value; }

            public override bool Equals(object obj) { if (!(obj is gennvn other)) return dttmln.egwpxv(0) != 0; return key == other.key; }
            public override int GetHashCode() => key.GetHashCode();
        }
    }

    internal sealed class dttmem
    {
        private readonly dttmee[] slots;
        private readonly dttlzv graphicsState;
        private readonly dttlzv.eoekxf pageState;
        private readonly System.Collections.Generic.Dictionary<string, dttmet> resources;
        public dttmem(dttlzv graphicsState,dttlzv page)
        {
            resources = new System.Collections.Generic.Dictionary<string, dttmet>();
            if (graphicsState == null) throw new ArgumentNullException("graphicsState");
            if (page == null) throw new ArgumentNullException("page");
            this.graphicsState = graphicsState;
            // The slot count comes from the page, and the index accessors below shift each index
            // by a fixed offset before using the array.
            slots = new dttmee[page.snvdsd];
            pageState = page.snvdsc;
        }

        public dttlzv fbwnoj => graphicsState;
        public dttlzv fbwnok => !(pageState.dfresy) ? (null) : pageState.dfresy;

        public dttmee uypdxq(int index) => slots[index - dttmln.egwpxv(2)];
        public void uypdxq(int index, dttmee value) { slots[index - dttmln.egwpxv(2)] = value; }
        /// <summary>
        /// Resources are keyed by the ID's string form, so IDs that print the same refer to the
        /// same entry.
        /// </summary>
        public bool uypdxq(dttmak id) => resources.ContainsKey(id.ToString());
        public void uypdxq(dttmak id, dttmet value) => resources[id.ToString()] = value;
        public dttmet this[dttmak externalID] => resources[externalID.ToString()];
    }
}
