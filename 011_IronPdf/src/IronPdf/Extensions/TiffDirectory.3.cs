/*
 * Holds the field values of one TIFF image directory as public fields: image and tile sizes,
 * sample layout, strip and sub-directory tables, color and YCbCr data, and custom tag values. The
 * constructor allocates the fixed-size arrays and gives most scalar and enum fields starting
 * values from ConstantTable lookups, so callers can then overwrite fields one by one. Fields the
 * constructor never touches, such as the image sizes, strip tables, ink names and custom values,
 * start at zero or null.
 */
namespace IronPdf.Extensions
{
    class TiffDirectory
    {
        #region Instance Fields

        public int[] FieldsSet;

        public int ImageWidth;

        public int ImageLength;

        public int ImageDepth;

        public int TileWidth;

        public int TileLength;

        public int TileDepth;

        public FileType SubFileType;

        public short BitsPerSample;

        public SampleFormat SampleFormat;

        public Compression Compression;

        public Photometric Photometric;

        public Threshold Threshholding;

        public FillOrder FillOrder;

        public Orientation Orientation;

        public short SamplesPerPixel;

        public int RowsPerStrip;

        public ushort MinSampleValue;

        public ushort MaxSampleValue;

        public double SMinSampleValue;

        public double SMaxSampleValue;

        public float XResolution;

        public float YResolution;

        public ResUnit ResolutionUnit;

        public PlanarConfig PlanarConfig;

        public float XPosition;

        public float YPosition;

        public short[] PageNumber;

        public short[][] ColorMap;

        public short[] HalftoneHints;

        public short ExtraSamples;

        public ExtraSample[] SampleInfo;

        public int StripsPerImage;

        public int StripCount;

        public ulong[] StripOffset;

        public ulong[] StripByteCount;

        public bool StripByteCountSorted;

        public int SubIfdCount;

        public long[] SubIfd;

        public short[] YCbCrSubsampling;

        public YCbCrPosition YCbCrPositioning;

        public float[] RefBlackWhite;

        public short[][] TransferFunction;

        public int InkNamesLength;

        public string InkNames;

        public int CustomValueCount;

        public TiffTagValue[] CustomValues;

        #endregion

        public TiffDirectory()
        {
            // The array sizes come from ConstantTable, not literals. PageNumber, HalftoneHints and
            // YCbCrSubsampling share one size index, and ColorMap and TransferFunction share
            // another.
            FieldsSet = new int[ConstantTable.Get(2)];
            PageNumber = new short[ConstantTable.Get(5)];
            // Only the outer arrays of ColorMap and TransferFunction are allocated, so each inner
            // row stays null until something assigns it.
            ColorMap = new short[ConstantTable.Get(6)][];
            HalftoneHints = new short[ConstantTable.Get(5)];
            YCbCrSubsampling = new short[ConstantTable.Get(5)];
            TransferFunction = new short[ConstantTable.Get(6)][];

            SubFileType = (FileType)ConstantTable.Get(0);
            ImageDepth = ConstantTable.Get(1);
            TileDepth = ConstantTable.Get(1);
            BitsPerSample = (short)ConstantTable.Get(1);
            SampleFormat = (SampleFormat)ConstantTable.Get(1);
            Compression = (Compression)ConstantTable.Get(0);
            Photometric = (Photometric)ConstantTable.Get(0);
            Threshholding = (Threshold)ConstantTable.Get(1);
            FillOrder = (FillOrder)ConstantTable.Get(1);
            Orientation = (Orientation)ConstantTable.Get(1);
            SamplesPerPixel = (short)ConstantTable.Get(1);
            // RowsPerStrip is the only field here set from a literal instead of a table lookup.
            RowsPerStrip = -1;
            ResolutionUnit = (ResUnit)ConstantTable.Get(5);
            PlanarConfig = (PlanarConfig)ConstantTable.Get(0);
            // The flag is true exactly when the looked-up value is nonzero.
            StripByteCountSorted = ConstantTable.Get(1) != 0;
            // These two writes need YCbCrSubsampling to be allocated first, and moving them above
            // its allocation would throw a NullReferenceException. Both elements receive the same
            // value.
            YCbCrSubsampling[ConstantTable.Get(0)] = (short)ConstantTable.Get(5);
            YCbCrSubsampling[ConstantTable.Get(1)] = (short)ConstantTable.Get(5);
            YCbCrPositioning = (YCbCrPosition)ConstantTable.Get(1);
        }
    }
}
