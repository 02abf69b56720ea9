/*
 * Represents one RGB color together with an integer slot number, treats colors as equal by their
 * red, green and blue values alone, and writes a reference to its slot into a stream. The public
 * constructors, and wlwrct when the object is attached to a document, take the slot from
 * ovfogs.iqoqru().boymau(this) whenever the inherited ovfogs is set, while the protected
 * constructor takes the slot as given.
 */
namespace IronPdf.Extensions
{
    using ikvqnt;
    using System.IO;

    /// <exclude/>
    internal sealed class esytja : esytij, esytih, esytig, esytgj
    {
        private const byte Separator = 59;

        private static readonly byte[] startMarker;

        private static readonly byte[] endMarker;

        private static readonly byte[] indexPrefix;

        private static readonly byte[] indexSuffix;

        private readonly int blue;

        private int index;

        private readonly int green;

        private readonly int red;

        /// <exclude/>
        protected internal esytja(esytlb document, int redValue, int greenValue, int blueValue, int indexValue) : base(document)
        {
            // The slot is stored directly, with no registration call; esytjb seeds its table
            // through this constructor.
            red = redValue; green = greenValue; blue = blueValue; index = indexValue;
        }

        /// <exclude/>
        public esytja(esytlb document, esytja source) : base(document)
        {
            // A null source leaves the color black (0, 0, 0), and the source's slot is never
            // copied; the slot comes only from the lookup below.
            if (source != null)
            {
                red = source.gdymcu();
                green = source.gdymct();
                blue = source.gdymcr();
            }
            if (ovfogs != null) { index = ovfogs.iqoqru().boymau(this); }
        }

        /// <exclude/>
        public esytja(esytlb document, esytfj color) : base(document)
        {
            if (color != null)
            {
                red = color.oqkxmj;
                blue = color.oqkxmh;
                green = color.oqkxmi;
            }
            if (ovfogs != null) { index = ovfogs.iqoqru().boymau(this); }
        }

        /// <exclude/>
        public esytja(esytlb document, int redValue, int greenValue, int blueValue) : base(document)
        {
            red = redValue; green = greenValue; blue = blueValue;
            if (ovfogs != null) { index = ovfogs.iqoqru().boymau(this); }
        }

        /// <exclude/>
        public override bool Equals(object obj)
        {
            // The slot number is ignored, so the same components in different slots compare equal;
            // null gives false.
            if (!(obj is esytja))
                return false;

            var other = (esytja)obj;
            return red == other.gdymcu() &&
                   green == other.gdymct() &&
                   blue == other.gdymcr();
        }

        /// <exclude/>
        public int gdymcr()
        {
            return blue;
        }

        /// <exclude/>
        public int gdymcs()
        {
            return index;
        }

        /// <exclude/>
        public int gdymct()
        {
            return green;
        }

        /// <exclude/>
        public override int GetHashCode()
        {
            // An int shift count uses only its low five bits, so red moves by 4: red 1, green 1,
            // blue 1 gives 16 | 128 | 1 = 145.
            return (red << 36) | (green << 7) | blue;
        }

        /// <exclude/>
        public int gdymcu()
        {
            return red;
        }

        /// <exclude/>
        public override void wlwrct(esytlb document) { base.wlwrct(document); if (ovfogs != null) { index = ovfogs.iqoqru().boymau(this); } }

        /// <exclude/>
        public void gdymcv(System.IO.Stream stream)
        {
            // An IOException from either write is swallowed, which can leave only the prefix in
            // the stream.
            try
            {
                stream.Write(indexPrefix, 0, indexPrefix.Length);
                var indexBytes = jyiclm(index);
                stream.Write(indexBytes, 0, indexBytes.Length);
            }
            catch (IOException) { }
        }

        /// <exclude/>
        public override void ykajhq(System.IO.Stream stream) { }

        /// <exclude/>
        public void gdymcw(System.IO.Stream stream) { }
    }
}
