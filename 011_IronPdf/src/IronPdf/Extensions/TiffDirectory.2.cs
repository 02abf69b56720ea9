/*
 * Holds the tag values of one TIFF image directory as public fields that other code reads and
 * writes directly. The constructor allocates the fixed-size arrays and sets defaults: one 1-bit
 * unsigned sample, min-is-white photometric, bi-level thresholding, MSB-first fill order, top-left
 * orientation, inch resolution units, unknown planar config and centered 2x2 YCbCr subsampling.
 */
namespace IronPdf.Extensions
{
internal sealed class TiffDirectory
{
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

	public Threshold Thresholding;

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

	/// <summary>
	/// Offsets and byte counts are 64-bit unsigned so that strip positions beyond 32-bit ranges can
	/// be held.
	/// </summary>
	public ulong[] StripOffset;

	public ulong[] StripByteCount;

	public bool StripByteCountSorted;

	public int SubIfdCount;

	public long[] SubIfd;

	public short[] YCbCrSubsampling;

	public YCbCrPosition YCbCrPositioning;

	public float[] ReferenceBlackWhite;

	public short[][] TransferFunction;

	public int InkNamesLength;

	public string InkNames;

	public int CustomValueCount;

	public TiffTagValue[] CustomValues;

	public TiffDirectory()
	{
		FieldsSet = new int[4];
		PageNumber = new short[2];
		// Only the outer arrays of three entries are created here, and each inner array stays null
		// until it is assigned.
		ColorMap = new short[3][];
		HalftoneHints = new short[2];
		YCbCrSubsampling = new short[2];
		TransferFunction = new short[3][];
		SubFileType = default(FileType);
		BitsPerSample = 1;
		SampleFormat = SampleFormat.UInt;
		Compression = default(Compression);
		Photometric = Photometric.MinIsWhite;
		Thresholding = Threshold.BiLevel;
		FillOrder = FillOrder.Msb2Lsb;
		Orientation = Orientation.TopLeft;
		SamplesPerPixel = 1;
		// RowsPerStrip starts at -1 rather than a real row count.
		RowsPerStrip = -1;
		TileDepth = 1;
		// Strip byte counts start out marked as sorted.
		StripByteCountSorted = true;
		ResolutionUnit = ResUnit.Inch;
		PlanarConfig = PlanarConfig.Unknown;
		ImageDepth = 1;
		YCbCrSubsampling[0] = 2;
		YCbCrSubsampling[1] = 2;
		YCbCrPositioning = YCbCrPosition.Centered;
	}
}
}
