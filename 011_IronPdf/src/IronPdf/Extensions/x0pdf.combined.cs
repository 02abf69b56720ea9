/*
 * Holds the values of one TIFF image directory as public fields with no logic of their own,
 * covering size, tiling, sample layout, resolution, strip locations and custom tag values.
 */
namespace IronPdf.Extensions {
    internal class TiffDirectory {
        public int[] FieldsSet;
        public int ImageWidth;
        public int ImageLength;
        public int ImageDepth;
        public int TileWidth;
        public int TileLength;
        public int TileDepth;
        public pwwbbz SubFileType;
        public short BitsPerSample;
        public pwwbcn SampleFormat;
        public pwwbbw Compression;
        public pwwbcj Photometric;
        public pwwbco Threshholding;
        public pwwbca FillOrder;
        public pwwbci Orientation;
        public short SamplesPerPixel;
        public int RowsPerStrip;
        /// <summary>
        /// These integer sample bounds sit beside the double bounds below as separate fields, and
        /// nothing here keeps the two pairs in agreement.
        /// </summary>
        public ushort MinSampleValue;
        public ushort MaxSampleValue;
        public double SMinSampleValue;
        public double SMaxSampleValue;
        public float XResolution;
        public float YResolution;
        public pwwbcm ResolutionUnit;
        public pwwbck PlanarConfig;
        public float XPosition;
        public float YPosition;
        public short[] PageNumber;
        public short[][] ColorMap;
        public short[] HalftoneHints;
        public short ExtraSamples;
        public pwwbbx[] SampleInfo;
        public int StripsPerImage;
        /// <summary>
        /// Nothing here ties this count to the lengths of StripOffsets or StripByteCounts, so code
        /// that fills these fields must keep them in step.
        /// </summary>
        public int StripCount;
        public ulong[] StripOffsets;
        public ulong[] StripByteCounts;
        public bool StripByteCountsSorted;
        public int SubIfdCount;
        public long[] SubIfds;
        public short[] YCbCrSubsampling;
        public pwwbcq YCbCrPositioning;
        public float[] ReferenceBlackWhite;
        public short[][] TransferFunction;
        public int InkNamesLength;
        public string InkNames;
        /// <summary>
        /// Like StripCount, this count is not tied to the length of CustomValues.
        /// </summary>
        public int CustomValueCount;
        public pwwbdk[] CustomValues;
    }
}
