/*
 * A mutable record for one precinct of a T1 image. Its bounds, size and grid counts are exposed as
 * plain get/set properties. Internal fields carry the code-block position, pass and layer counts,
 * inclusion, zero bit planes and data offsets and lengths, and these are read and written
 * directly. It can also point to a DecodingState. CreateArray builds a batch of fresh, zeroed
 * instances.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Contains information used to decompress T1 images.
    /// </summary>
    internal sealed class PrecinctInfo
    {
        private int x0;
        private int y0;
        private int x1;
        private int y1;
        private int width;
        private int height;
        private int columns;
        private int rows;
        internal int codeBlockX;
        internal int codeBlockY;
        internal int codeBlockWidth;
        internal int layerCount;
        internal int passCount;
        internal bool isIncluded;
        internal int zeroBitPlanes;
        internal int lengthBits;
        internal int dataLength;
        internal int dataOffset;
        internal int segmentCount;
        internal int layerIndex;
        /// <summary>
        /// This starts as null, because neither the constructor nor CreateArray assigns it.
        /// </summary>
        internal DecodingState decodingState;

        internal PrecinctInfo()
        {
        }

        public int X0
        {
            get { return x0; }
            set { x0 = value; }
        }

        public int Y0
        {
            get { return y0; }
            set { y0 = value; }
        }

        public int X1
        {
            get { return x1; }
            set { x1 = value; }
        }

        public int Y1
        {
            get { return y1; }
            set { y1 = value; }
        }

        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        public int Height
        {
            get { return height; }
            set { height = value; }
        }

        public int Columns
        {
            get { return columns; }
            set { columns = value; }
        }

        public int Rows
        {
            get { return rows; }
            set { rows = value; }
        }

        /// <summary>
        /// This gives read-only access to layerCount; code in this assembly changes the count
        /// through the internal field, not through this property.
        /// </summary>
        public int LayerCount
        {
            get
            {
                return layerCount;
            }
        }

        /// <summary>
        /// Fills every slot with its own new instance, so entries never share state and no slot is
        /// left null; for example, 3 yields three distinct zeroed objects.
        /// </summary>
        internal static PrecinctInfo[] CreateArray(int precincts)
        {
            // Zero or negative counts are rejected, so the returned array always has at least one
            // entry.
            if (precincts < 1)
                throw new System.ArgumentOutOfRangeException("precincts");

            PrecinctInfo[] precinctInfos = new PrecinctInfo[precincts];
            for (int index = 0; index < precinctInfos.Length; ++index)
                precinctInfos[index] = new PrecinctInfo();
            return precinctInfos;
        }
    }
}
