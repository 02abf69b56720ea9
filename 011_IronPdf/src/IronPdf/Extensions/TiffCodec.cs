/*
 * Base class for compression codecs, bound to one Tiff instance, a compression scheme and a name.
 * Subclasses override what they support. By default CanEncode and CanDecode are false, the setup
 * and pre/post hooks succeed, and the row, strip and tile encode and decode methods report an
 * error through Tiff.ErrorExt and return false. DefStripSize and DefTileSize fill in default strip
 * and tile sizes.
 */
namespace IronPdf.Extensions
{
internal class TiffCodec
{
	protected Tiff tif;

	protected internal Compression scheme;

	protected internal string name;

	public TiffCodec(Tiff tif, Compression scheme, string name)
	{
		this.scheme = scheme;
		this.tif = tif;
		this.name = name;
	}

	public virtual bool CanEncode
	{
		get
		{
			return false;
		}
	}

	public virtual bool CanDecode
	{
		get
		{
			return false;
		}
	}

	public virtual bool Init()
	{
		return true;
	}

	public virtual bool SetupDecode()
	{
		return true;
	}

	public virtual bool PreDecode(short plane)
	{
		return true;
	}

	public virtual bool DecodeRow(byte[] buffer, int offset, int count, short plane)
	{
		return NoDecode("");
	}

	public virtual bool DecodeStrip(byte[] buffer, int offset, int count, short plane)
	{
		return NoDecode("");
	}

	public virtual bool DecodeTile(byte[] buffer, int offset, int count, short plane)
	{
		return NoDecode("");
	}

	public virtual bool SetupEncode()
	{
		return true;
	}

	public virtual bool PreEncode(short plane)
	{
		return true;
	}

	public virtual bool PostEncode()
	{
		return true;
	}

	public virtual bool EncodeRow(byte[] buffer, int offset, int count, short plane)
	{
		return NoEncode("");
	}

	public virtual bool EncodeStrip(byte[] buffer, int offset, int count, short plane)
	{
		return NoEncode("");
	}

	public virtual bool EncodeTile(byte[] buffer, int offset, int count, short plane)
	{
		return NoEncode("");
	}

	public virtual void Close()
	{
	}

	public virtual bool Seek(int row)
	{
		// Seeking is not supported by default, so the error is reported and false is returned.
		Tiff.ErrorExt(tif, tif.clientData, tif.name, "", new object[0]);
		return false;
	}

	public virtual void Cleanup()
	{
	}

	/// <summary>
	/// A positive size is returned unchanged; otherwise rows are chosen so that a strip holds about
	/// 8192 bytes.
	/// </summary>
	public virtual int DefStripSize(int size)
	{
		if (size < 1)
		{
			int scanlineSize = tif.ScanlineSize();
			// A zero scanline size is treated as 1 to avoid dividing by zero. A 300-byte scanline
			// gives 8192/300 = 27 rows.
			size = 8192 / (scanlineSize == 0 ? 1 : scanlineSize);
			// A scanline wider than 8192 bytes makes the division 0, so at least one row is used.
			if (size == 0)
			{
				size = 1;
			}
		}
		return size;
	}

	public virtual void DefTileSize(ref int width, ref int height)
	{
		if (width < 1)
		{
			width = 256;
		}
		if (height < 1)
		{
			height = 256;
		}
		// Tile width and height are kept at multiples of 16, and only values with any of the low
		// four bits set are passed to Tiff.RoundUp.
		if ((width & 15) != 0)
		{
			width = Tiff.RoundUp(width, 16);
		}
		if ((height & 15) != 0)
		{
			height = Tiff.RoundUp(height, 16);
		}
	}

	private bool NoEncode(string method)
	{
		// The codec is looked up by the current directory's compression, so the error names that
		// codec, or the raw compression value if none is found, together with the method.
		TiffCodec codec = tif.FindCodec(tif.currentDirectory.Compression);
		if (codec != null)
		{
			Tiff.ErrorExt(tif, tif.clientData, tif.name, "", new object[] { codec.name, method });
		}
		else
		{
			Tiff.ErrorExt(tif, tif.clientData, tif.name, "", new object[] { tif.currentDirectory.Compression, method });
		}
		// Returning false lets callers of the encode methods detect the failure.
		return false;
	}

	private bool NoDecode(string method)
	{
		TiffCodec codec = tif.FindCodec(tif.currentDirectory.Compression);
		if (codec != null)
		{
			Tiff.ErrorExt(tif, tif.clientData, tif.name, "", new object[] { codec.name, method });
		}
		else
		{
			Tiff.ErrorExt(tif, tif.clientData, tif.name, "", new object[] { tif.currentDirectory.Compression, method });
		}
		return false;
	}
}
}
