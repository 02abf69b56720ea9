/*
 * Keeps a value made of three integers plus an object number taken from its owner, and a list that
 * gives each distinct value a stable index. vswoqi compares and hashes only its three integers, so
 * two instances with different object numbers still match. When it has an owner (tospbw), it gets
 * its object number from tospbw.hlsdoo().gyjudw, both when it is built and again in yabpkj. jruwby
 * writes the lead bytes and then the encoded object number to a stream. vswoqj starts with two
 * seeded entries, and qqbmtr returns the index of a matching entry or appends the new one.
 */
using System;
using System.IO;
using System.Collections;
namespace IronPdf.Extensions
{
    sealed class vswoqi : vswopr, vswopp, vswopo, vswonr
    {
        private const byte SemicolonByte = 59;
        private static readonly byte[] staticBytes1;
        private static readonly byte[] staticBytes2;
        private static readonly byte[] leadBytes;
        private static readonly byte[] staticBytes4;
        private readonly int low;
        /// <summary>
        /// Not readonly because yabpkj assigns it again after the owner changes.
        /// </summary>
        private int objectNumber;
        private readonly int middle;
        private readonly int high;

        protected internal vswoqi(vswosj owner, int high, int middle, int low, int objectNumber) : base(owner)
        {
            this.high = high;
            this.objectNumber = objectNumber;
            this.low = low;
            this.middle = middle;
        }
        /// <summary>
        /// Copies the three parts through the source's accessors, and a null source leaves them at
        /// zero. The object number is not copied but requested from the owner, so a copy can get a
        /// different number than its source.
        /// </summary>
        public vswoqi(vswosj owner, vswoqi source) : base(owner)
        {
            if (source != null)
            {
                this.middle = source.jruwbw();
                this.high = source.jruwbx();
                this.low = source.jruwbu();
            }
            if (this.tospbw != null)
            {
                this.objectNumber = this.tospbw.hlsdoo().gyjudw(this);
            }
        }
        public vswoqi(vswosj owner, vswomr source) : base(owner)
        {
            if (source != null)
            {
                this.high = source.gdljoj;
                this.low = source.gdljoh;
                this.middle = source.gdljoi;
            }
            if (this.tospbw != null)
            {
                this.objectNumber = this.tospbw.hlsdoo().gyjudw(this);
            }
        }
        public vswoqi(vswosj owner, int high, int middle, int low) : base(owner)
        {
            this.high = high;
            this.low = low;
            this.middle = middle;
            if (this.tospbw != null)
            {
                this.objectNumber = this.tospbw.hlsdoo().gyjudw(this);
            }
        }
        /// <summary>
        /// Compares middle, then high, then low, and leaves objectNumber out, so lookups such as
        /// qqbmtr match by value only.
        /// </summary>
        public override bool Equals(object obj)
        {
            vswoqi other = obj as vswoqi;
            if (other == null)
            {
                return vswqqf.ymnhmm(0) != 0;
            }
            if (this.middle != other.jruwbw())
            {
                return vswqqf.ymnhmm(0) != 0;
            }
            if (this.high != other.jruwbx())
            {
                return vswqqf.ymnhmm(0) != 0;
            }
            return this.low == other.jruwbu();
        }
        public int jruwbw()
        {
            return this.middle;
        }
        public int jruwbx()
        {
            return this.high;
        }
        /// <summary>
        /// Built from the same three fields that Equals checks, so equal instances hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return this.high << vswqqf.ymnhmm(37) | this.middle << vswqqf.ymnhmm(8) | this.low;
        }
        public int jruwbu()
        {
            return this.low;
        }
        public int jruwbv()
        {
            return this.objectNumber;
        }
        /// <summary>
        /// After the base call, an owner that is present is asked again for the object number; with
        /// no owner the earlier number stays.
        /// </summary>
        public override void yabpkj(vswosj owner)
        {
            base.yabpkj(owner);
            if (this.tospbw != null)
            {
                this.objectNumber = this.tospbw.hlsdoo().gyjudw(this);
            }
        }
        public override void yakeie(Stream stream)
        {
        }
        /// <summary>
        /// An IOException from either write is caught and dropped, so the caller gets no signal and
        /// the stream may hold only the lead bytes.
        /// </summary>
        public void jruwby(Stream stream)
        {
            try
            {
                stream.Write(leadBytes, vswqqf.ymnhmm(0), leadBytes.Length);
                var a = vleurw(objectNumber);
                stream.Write(a, vswqqf.ymnhmm(0), a.Length);
            }
            catch (IOException)
            {
            }
        }
        public void jruwbz(Stream stream)
        {
        }
    }
    sealed class vswoqj : vswopr, vswopp, vswopo, vswonr
    {
        /// <summary>
        /// Holds vswoqi values, and a value's position in the list is the index that qqbmtr
        /// returns.
        /// </summary>
        private readonly ArrayList entries = new ArrayList();
        public vswoqj(vswosj owner) : base(owner)
        {
            entries.Add(new vswoqi(owner, vswqqf.ymnhmm(0), vswqqf.ymnhmm(0), vswqqf.ymnhmm(0), vswqqf.ymnhmm(0)));
            entries.Add(new vswoqi(owner, vswqqf.ymnhmm(28), vswqqf.ymnhmm(28), vswqqf.ymnhmm(28), vswqqf.ymnhmm(1)));
        }
        /// <summary>
        /// Scans every entry with Equals and does not stop at the first hit, so the last match
        /// wins. With only the two seeded entries and no match, the entry is added at index 2 and 2
        /// is returned.
        /// </summary>
        public int qqbmtr(vswoqi entry)
        {
            int index = -1;
            for (int i = vswqqf.ymnhmm(0); i < entries.Count; i += vswqqf.ymnhmm(1))
            {
                if (entries[i].Equals(entry))
                {
                    index = i;
                }
            }
            if (index != -1)
            {
                return index;
            }
            index = entries.Count;
            entries.Add(entry);
            return index;
        }
        public override void yakeie(Stream stream)
        {
        }
        private static readonly byte[] encodedBytes = vswomy.kcgeka(vswqqi.ymnhmw("", 58332));
    }
}
