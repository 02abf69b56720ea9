/*
 * Describes one TIFF field: its tag, read and write counts, data type, bit, whether it may change,
 * whether a count is passed, and its name. Everything is set in the constructor and exposed
 * read-only, except Name, which code in the same assembly can reassign.
 */
namespace IronPdf.Extensions
{
internal sealed class TiffFieldInfo
{
	private BitMiracle.LibTiff.Classic.TiffTag tag;

	private short readCount;

	private short writeCount;

	private BitMiracle.LibTiff.Classic.TiffType type;

	private short bit;

	private bool okToChange;

	private bool passCount;

	private string name;

	/// <summary>
	/// These three negative values sit outside the range of ordinary non-negative counts.
	/// </summary>
	public const short Variable = -1;

	public const short Spp = -2;

	public const short Variable2 = -3;

	public TiffFieldInfo(BitMiracle.LibTiff.Classic.TiffTag tag, short readCount, short writeCount, BitMiracle.LibTiff.Classic.TiffType type, short bit, bool okToChange, bool passCount, string name)
	{
		this.tag = tag;
		this.readCount = readCount;
		this.writeCount = writeCount;
		this.type = type;
		this.bit = bit;
		this.okToChange = okToChange;
		this.passCount = passCount;
		this.name = name;
	}

	public override string ToString()
	{
		// The name is returned only when bit is 65 and the name is non-empty. Any other bit, or
		// bit 65 with an empty name, falls back to the tag's enum text.
		if (bit != 65 || name.Length == 0)
		{
			return tag.ToString();
		}
		return name;
	}

	public BitMiracle.LibTiff.Classic.TiffTag Tag
	{
		get
		{
			return tag;
		}
	}

	public short ReadCount
	{
		get
		{
			return readCount;
		}
	}

	public short WriteCount
	{
		get
		{
			return writeCount;
		}
	}

	public BitMiracle.LibTiff.Classic.TiffType Type
	{
		get
		{
			return type;
		}
	}

	public short Bit
	{
		get
		{
			return bit;
		}
	}

	public bool OkToChange
	{
		get
		{
			return okToChange;
		}
	}

	public bool PassCount
	{
		get
		{
			return passCount;
		}
	}

	public string Name
	{
		get
		{
			return name;
		}
		// Only code in this assembly can rename a field after it is built, and the new name then
		// affects ToString.
		internal set
		{
			name = value;
		}
	}
}
}
