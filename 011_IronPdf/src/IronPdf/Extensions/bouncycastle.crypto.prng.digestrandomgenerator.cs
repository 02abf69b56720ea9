/*
 * Writes and reads bit streams and keeps two lookup tables. ubeouu packs single bits into a
 * fixed-size buffer laid out row by row, with rows placed from the end of the buffer backwards.
 * ubeouv reads bits from a byte array with a cursor kept as a byte offset plus a count of bits
 * left in the current byte. ubeouw appends variable-length bit fields to an output array, most
 * significant bit first. ubeoux caches one ubeout per resource, keyed by a case-insensitive name.
 * ubeouy maps external IDs and item numbers to objects for an owner.
 */
using System;
namespace IronPdf.Extensions
{
    internal class ubeouu
    {
        private int bitCount;
        private int currentByte;
        private readonly byte[] buffer;
        private readonly int width;
        private readonly int height;
        private int position;
        /// <summary>
        /// The buffer holds height rows, each of the same rounded-up byte stride that ivxvgh uses
        /// to find a row start. Calling ivxvgh here places the cursor so that bits can be written
        /// at once.
        /// </summary>
        public ubeouu(int width, int height)
        {
            this.width = width;
            int size = (width + ubepde.sqfaer(35)) / ubepde.sqfaer(7) * height;
            buffer = new byte[size];
            this.height = height;
            ivxvgh(ubepde.sqfaer(0));
        }

        /// <summary>
        /// Bits shift into currentByte from the right, so the first bit of a byte ends in its high
        /// part. Bits past width are dropped, so each row stays within its stride.
        /// </summary>
        public void ivxvgg(bool bit)
        {
            if (bitCount >= width)
            {
                return;
            }
            if (bit)
            {
                currentByte = (currentByte << ubepde.sqfaer(1)) + ubepde.sqfaer(1);
            }
            else
            {
                currentByte = currentByte << ubepde.sqfaer(1);
            }
            bitCount += ubepde.sqfaer(1);
            // A complete byte is stored and the cursor moves on. The return skips the end-of-row
            // check because nothing is pending.
            if ((bitCount & ubepde.sqfaer(35)) == 0)
            {
                buffer[position] = (byte)currentByte;
                position += ubepde.sqfaer(1);
                currentByte = ubepde.sqfaer(0);
                return;
            }
            // When a row ends mid-byte, the pending bits are shifted up to the high end and
            // stored. position is not advanced, because ivxvgh sets it anew for the next row.
            if (bitCount == width)
            {
                int padding = ubepde.sqfaer(7) - (bitCount & ubepde.sqfaer(35));
                currentByte = currentByte << (padding & ubepde.sqfaer(93));
                buffer[position] = (byte)currentByte;
            }
        }
        /// <summary>
        /// Maps an integer to a bit by comparing it against a constant threshold.
        /// </summary>
        public void ivxvgg(int value)
        {
            ivxvgg((value < ubepde.sqfaer(67)));
        }

        /// <summary>
        /// Rows are counted from the end of the buffer: the start is the stride times (height minus
        /// a constant minus row). bitCount and currentByte are cleared so that no bits from the
        /// prior row carry over.
        /// </summary>
        public void ivxvgh(int row)
        {
            bitCount = ubepde.sqfaer(0);
            position = (width + ubepde.sqfaer(35)) / ubepde.sqfaer(7) * (height - ubepde.sqfaer(1) - row);
            currentByte = ubepde.sqfaer(0);
        }

        public byte[] fxqfov
        {
            get
            {
                return buffer;
            }
        }
    }

    internal class ubeouv
    {
        private uint bitsLeft;
        private readonly uint bitLength;
        private byte currentByte;
        private readonly uint startOffset;
        private uint offset;
        private readonly byte[] data;
        /// <summary>
        /// The cursor starts at startOffset with a full byte loaded. data must have an element at
        /// startOffset or this constructor throws.
        /// </summary>
        internal ubeouv(byte[] data, uint startOffset, uint bitLength)
        {
            this.data = data;
            offset = startOffset;
            this.startOffset = startOffset;
            bitsLeft = (uint)ubepde.sqfaer(7);
            currentByte = data[(int)offset];
            this.bitLength = bitLength;
        }
        /// <summary>
        /// Random access by bit: an index at or beyond bitLength skips the read entirely. Otherwise
        /// the cursor is moved with zir, the remaining bits are top-aligned, and the top bit is
        /// tested by masking.
        /// </summary>
        internal bool erhhgg(uint bitIndex)
        {
            if (bitIndex < bitLength)
            {
                zir(bitIndex);
                uint a;
                return (erhhgg(out a) & ubepde.sqfaer(67)) > ubepde.sqfaer(0);
            }
            return ubepde.sqfaer(0) != 0;
        }

        /// <summary>
        /// Moves to the next byte and reloads it. This is used when the current byte has been used
        /// up.
        /// </summary>
        internal void erhhgg()
        {
            uint a = offset + (uint)ubepde.sqfaer(1);
            offset = a;
            currentByte = data[(int)a];
            bitsLeft = (uint)ubepde.sqfaer(7);
        }

        /// <summary>
        /// Returns the current byte shifted so that its unread bits sit at the high end, and
        /// reports how many are valid through available. A fully unread byte is returned as it is.
        /// </summary>
        internal byte erhhgg(out uint available)
        {
            if ((int)bitsLeft != ubepde.sqfaer(7))
            {
                available = bitsLeft;
                return (byte)(currentByte << (ubepde.sqfaer(7) - (int)bitsLeft & ubepde.sqfaer(93)));
            }
            available = (uint)ubepde.sqfaer(7);
            return currentByte;
        }

        /// <summary>
        /// Splits bitIndex into a byte offset (the high bits, relative to startOffset) and a bit
        /// position inside that byte (the low bits). The position sets bitsLeft.
        /// </summary>
        internal void zir(uint bitIndex)
        {
            offset = startOffset + (bitIndex >> ubepde.sqfaer(6));
            bitsLeft = (uint)ubepde.sqfaer(7) - (bitIndex & (uint)ubepde.sqfaer(35));
            currentByte = data[(int)offset];
        }

        /// <summary>
        /// Consumes count bits. Taking exactly the remaining bits moves to the next byte, so the
        /// cursor never sits on an empty byte.
        /// </summary>
        internal void erhhgh(uint count)
        {
            if (count == bitsLeft)
            {
                erhhgg();
                return;
            }
            bitsLeft -= count;
        }
    }

    internal class ubeouw
    {
        private static readonly uint[] masks;
        private uint bitCount;
        private uint accumulator;
        private int position;
        private readonly byte[] output;
        /// <summary>
        /// Writes go straight into the caller's array, which must be large enough for every byte
        /// flushed.
        /// </summary>
        internal ubeouw(ref byte[] output)
        {
            this.output = output;
        }

        /// <summary>
        /// Pads any partial byte and returns the number of bytes written, which is also the next
        /// write position.
        /// </summary>
        internal int gndnkn()
        {
            zis();
            return position;
        }
        /// <summary>
        /// Fills the pending byte with zero bits so it is flushed. It does nothing when the writer
        /// is already on a byte boundary.
        /// </summary>
        internal void zis()
        {
            if (bitCount > (uint)ubepde.sqfaer(0))
            {
                uint padding = (uint)ubepde.sqfaer(7) - bitCount;
                gndnkn((uint)ubepde.sqfaer(0), padding);
            }
        }
        internal void gndnkn(uint value, uint count)
        {
            // When the field overflows the free space of the current byte, the high part that fits
            // is written first through the recursive call. The loop then continues with the
            // remaining low bits.
            while (count + bitCount > (uint)ubepde.sqfaer(7))
            {
                uint free = (uint)ubepde.sqfaer(7) - bitCount;
                uint rest = count - free;
                gndnkn(value >> ((int)rest & ubepde.sqfaer(93)), free);
                count = rest;
            }
            // masks[count] keeps only the low count bits of value, so stray high bits cannot leak
            // into earlier positions.
            accumulator = (accumulator << ((int)count & ubepde.sqfaer(93))) + (value & masks[(int)count]);
            bitCount += count;
            if ((int)bitCount == ubepde.sqfaer(7))
            {
                output[position] = (byte)accumulator;
                bitCount = (uint)ubepde.sqfaer(0);
                position += ubepde.sqfaer(1);
            }
        }
        [System.Obsolete]
        internal void gndnko()
        {
            gndnkn(ubeout.efrvas, (uint)ubepde.sqfaer(98));
        }
        /// <summary>
        /// codes holds pairs at a fixed stride: the code value at the start of the entry and its
        /// bit length in the next slot.
        /// </summary>
        internal void gndnkn(uint[] codes, uint index)
        {
            uint value = codes[(int)index * ubepde.sqfaer(2)];
            uint length = codes[(int)index * ubepde.sqfaer(2) + ubepde.sqfaer(1)];
            gndnkn(value, length);
        }
    }
    internal sealed class ubeoux : ubeovi
    {
        private readonly System.Collections.Generic.Dictionary<nfamyl, ubeout> cache = new System.Collections.Generic.Dictionary<nfamyl, ubeout>();
        public ubeoux(ubeopr owner)
            : base(owner)
        {
        }
        /// <summary>
        /// The key is created once and stored on the resource's cenvxf, so later calls reuse it
        /// without building a new name. Equal keys share one ubeout, which is created on the first
        /// request.
        /// </summary>
        public ubeout sjlcdz(ubepat resource)
        {
            nfamyl key = resource.cenvxf;
            if (key == null)
            {
                key = new nfamyl(resource);
                resource.cenvxf = key;
            }
            ubeout b;
            if (!cache.TryGetValue(key, out b))
            {
                b = new ubeout(bmqxcj, resource);
                cache[key] = b;
            }
            return b;
        }
        public class nfamyl
        {
            private string name;
            /// <summary>
            /// A resource without a name is given a generated one based on a new Guid, and that
            /// name is written back to the resource. Lowercasing makes names that differ only in
            /// case equal.
            /// </summary>
            public nfamyl(ubepat resource)
            {
                if ((resource.cenvxe == null ? 0 : 1) == 0)
                {
                    resource.cenvxe = string.Format(ubepdf.movqyv("", 60838), (object)System.Guid.NewGuid());
                }
                name = resource.cenvxe.ToLowerInvariant();
            }
            public override bool Equals(object obj)
            {
                nfamyl other = obj as nfamyl;
                if (other == null)
                {
                    return ubepde.sqfaer(0) != 0;
                }
                return name == other.name;
            }
            public override int GetHashCode()
            {
                return name.GetHashCode();
            }
            /// <summary>
            /// Equals and GetHashCode both depend on name. Setting it on a key already in the cache
            /// changes its hash, so a later lookup may not find that entry.
            /// </summary>
            public string tdvyku
            {
                get
                {
                    return name;
                }
                set
                {
                    name = value;
                }
            }
        }
    }
    internal sealed class ubeouy
    {
        private readonly ubeopr.ygelyg info;
        private readonly System.Collections.Generic.Dictionary<string, ubeovf> objectsById;
        private readonly ubeopr owner;
        private readonly ubeouq[] items;
        /// <summary>
        /// The item array is sized from source.cgggaq, and item numbers are offset by a constant
        /// when indexing into it.
        /// </summary>
        public ubeouy(ubeopr owner, ubeopr source)
        {
            objectsById = new System.Collections.Generic.Dictionary<string, ubeovf>();
            if ((owner == null ? 0 : 1) == 0)
            {
                throw new System.ArgumentNullException(ubepdf.movqyv("", 63270));
            }
            if (source == null)
            {
                throw new System.ArgumentNullException(ubepdf.movqyv("", 60500));
            }
            this.owner = owner;
            info = source.cgggaq;
            items = new ubeouq[source.cgggaq];
        }
        /// <summary>
        /// IDs are compared through their ToString text. An unknown ID throws KeyNotFoundException,
        /// so check first with the bool overload of dssvjv.
        /// </summary>
        public ubeovf this[ubeoqj externalID]
        {
            get
            {
                return objectsById[externalID.ToString()];
            }
        }
        /// <summary>
        /// Adds the value or replaces the one already stored for the same ID text.
        /// </summary>
        public void dssvjv(ubeoqj externalID, ubeovf value)
        {
            objectsById[externalID.ToString()] = value;
        }

        public bool dssvjv(ubeoqj externalID)
        {
            return (objectsById.ContainsKey(externalID.ToString()));
        }

        /// <summary>
        /// A number outside the range of the shifted array throws IndexOutOfRangeException.
        /// </summary>
        public ubeouq dssvjv(int number)
        {
            return items[number - ubepde.sqfaer(1)];
        }

        public void dssvjv(int number, ubeouq value)
        {
            items[number - ubepde.sqfaer(1)] = value;
        }

        /// <summary>
        /// Returns the qhnefr of info, or null when it is not set.
        /// </summary>
        public ubeopr ysknco
        {
            get
            {
                if ((info.qhnefr == null ? 0 : 1) == 0)
                {
                    return null;
                }
                return info.qhnefr;
            }
        }
        public ubeopr yskncp
        {
            get
            {
                return owner;
            }
        }
    }
}
