/*
 * Writes an image's data to a stream as a header of key tokens, each followed by a number
 * formatted by jvaqpi, and then the data itself. The data is either copied raw after a length
 * entry or re-encoded byte by byte through the static table bjrgfb. The constructor checks the
 * image's format code and reads all of its data into memory as chunks, once. ntaquy and ntaquz
 * change the variant and the envelope flag, and they only affect output if called before xtysvf.
 * xtysvf reads the shared settings object from bjrfuv.lysxmm() to decide which optional entries it
 * writes and whether the data goes out raw or encoded.
 */
using System.IO;
namespace IronPdf.Extensions;
internal sealed class mumdyj : mumdwc
{
	private const int Reserved = 15;
	private static readonly byte[] HeaderToken;
	private static readonly byte[] LengthKey;
	private static readonly byte[] PrefixToken;
	private static readonly byte[] SecondSizeKey;
	private static readonly byte[] FormatTokenOne;
	private static readonly byte[] FormatTokenTwo;
	private static readonly byte[] SecondScaleKey;
	private static readonly byte[] FirstScaleKey;
	private static readonly byte[] FirstRatioKey;
	private static readonly byte[] SecondRatioKey;
	private static readonly byte[] FirstSizeKey;
	private static readonly byte[] FormatTokenThree;
	/// <summary>
	/// Lookup table of fixed-stride entries, indexed in WriteEncodedData by a masked data byte; it
	/// is built once in the static constructor.
	/// </summary>
	public static readonly byte[] bjrgfb;
	/// <summary>
	/// Picks which envelope token xtysvf writes; it starts from the image and can be replaced by
	/// ntaquy.
	/// </summary>
	private int variant;
	private readonly float secondSize;
	/// <summary>
	/// Filled once by ReadData; GetTotalLength and both write paths walk these chunks in order.
	/// </summary>
	private readonly byte[][] dataChunks;
	private readonly int format;
	private readonly float secondDisplaySize;
	private readonly float firstDisplaySize;
	/// <summary>
	/// False until ntaquz sets it; it controls both the leading envelope bytes and the trailing
	/// envelope bytes in xtysvf.
	/// </summary>
	private bool writeEnvelope;
	private readonly float firstSize;
	static mumdyj()
	{
		HeaderToken = mumdtj.vqkxrf(mumfwt.eyypbu("", 60508));
		LengthKey = mumdtj.vqkxrf(mumfwt.eyypbu("", 61604));
		PrefixToken = mumdtj.vqkxrf(mumfwt.eyypbu("", 63404));
		SecondSizeKey = mumdtj.vqkxrf(mumfwt.eyypbu("", 57656));
		FormatTokenOne = mumdtj.vqkxrf(mumfwt.eyypbu("", 57560));
		FormatTokenTwo = mumdtj.vqkxrf(mumfwt.eyypbu("", 58218));
		SecondScaleKey = mumdtj.vqkxrf(mumfwt.eyypbu("", 62289));
		FirstScaleKey = mumdtj.vqkxrf(mumfwt.eyypbu("", 59671));
		FirstRatioKey = mumdtj.vqkxrf(mumfwt.eyypbu("", 63702));
		SecondRatioKey = mumdtj.vqkxrf(mumfwt.eyypbu("", 58449));
		FirstSizeKey = mumdtj.vqkxrf(mumfwt.eyypbu("", 57659));
		FormatTokenThree = mumdtj.vqkxrf(mumfwt.eyypbu("", 59512));
		bjrgfb = new byte[mumfwq.eyypbk(225)];
		char symbol = (char)mumfwq.eyypbk(98);
		// For each row i and column j, the entry i*N+j gets the row symbol at offset 0 and the
		// column symbol at offset 1, where N is the loop bound. The transposed index on the first
		// write is what places the column symbol. The symbol advances once per row and jumps to a
		// second value at a threshold, so the symbols form two contiguous runs.
		for (int i = mumfwq.eyypbk(0); i < mumfwq.eyypbk(37); i += mumfwq.eyypbk(1))
		{
			for (int j = mumfwq.eyypbk(0); j < mumfwq.eyypbk(37); j += mumfwq.eyypbk(1))
			{
				byte value = (byte)symbol;
				bjrgfb[(j * mumfwq.eyypbk(37) + i) * mumfwq.eyypbk(6) + mumfwq.eyypbk(1)] = value;
				bjrgfb[(i * mumfwq.eyypbk(37) + j) * mumfwq.eyypbk(6)] = value;
			}
			symbol = (char)(ushort)(symbol + mumfwq.eyypbk(1));
			if (symbol == mumfwq.eyypbk(63))
			{
				symbol = (char)mumfwq.eyypbk(141);
			}
		}
	}

	public mumdyj(mumdyu owner, mumdtw image)
		: base(owner)
	{
		format = image.osqtis;
		// Unsupported codes are rejected before any data is read, so ReadData and the format
		// switch in xtysvf only see accepted codes.
		if (format != mumfwq.eyypbk(1) && format != mumfwq.eyypbk(2) && format != mumfwq.eyypbk(5) && format != mumfwq.eyypbk(6) && format != mumfwq.eyypbk(7))
		{
			throw new mumdti(mumfwt.eyypbu("", 59017));
		}
		variant = image.osqthy;
		// Must come after format is assigned, because ReadData branches on it.
		dataChunks = ReadData(image);
		firstSize = image.ulobdd;
		secondDisplaySize = image.osqtit;
		firstDisplaySize = image.osqtiu;
		secondSize = image.ulobcv;
	}

	public void ntaquy(int value)
	{
		variant = value;
	}

	public void ntaquz(bool value)
	{
		writeEnvelope = value;
	}

	/// <summary>
	/// For one format the bytes come from mumeid.vrxfqp. Otherwise they come from the in-memory
	/// array osqtir when present, or else from a stream opened on osqtjg. For the skip format, the
	/// first a bytes are dropped: by offset for the array, by reading and discarding for the
	/// stream. IOExceptions are rethrown as mumdti with the same message.
	/// </summary>
	private byte[][] ReadData(mumdtw image)
	{
		byte[][] f;
		try
		{
			int a = mumfwq.eyypbk(80);
			mumdzf b = new mumdzf();
			if (format == mumfwq.eyypbk(2))
			{
				b.qbbybu(mumeid.vrxfqp(image));
			}
			else
			{
				byte[] c = image.osqtir;
				if (c != null)
				{
					if (format == mumfwq.eyypbk(5))
					{
						b.Write(c, a, c.Length - a);
					}
					else
					{
						b.qbbybu(c);
					}
				}
				else
				{
					using Stream stream = mumdsx.sstexo(image.osqtjg);
					if (format == mumfwq.eyypbk(5))
					{
						// Reading one byte at a time means a stream that ends before a bytes
						// raises an error rather than yielding short data.
						for (int e = mumfwq.eyypbk(0); e < a; e += mumfwq.eyypbk(1))
						{
							if (stream.ReadByte() < mumfwq.eyypbk(0))
							{
								throw new IOException(mumfwt.eyypbu("", 61670));
							}
						}
					}
					b.qbbyca(stream);
				}
			}
			f = b.qbbybz();
		}
		catch (IOException ex)
		{
			throw new mumdti(ex.Message);
		}
		return f;
	}

	/// <summary>
	/// Gives the value of the length entry in raw mode; with no chunks the sum is zero.
	/// </summary>
	private int GetTotalLength()
	{
		int a = mumfwq.eyypbk(0);
		for (int b = mumfwq.eyypbk(0); b < dataChunks.Length; b += mumfwq.eyypbk(1))
		{
			a += dataChunks[b].Length;
		}
		return a;
	}

	/// <summary>
	/// Each byte is masked, multiplied by the entry stride to find a table entry, and that entry is
	/// written. A separator byte follows every fixed count of input bytes, and one more ends a
	/// partial last line, so empty data writes nothing.
	/// </summary>
	private void WriteEncodedData(Stream output)
	{
		int num = mumfwq.eyypbk(0);
		for (int i = mumfwq.eyypbk(0); i < dataChunks.Length; i += mumfwq.eyypbk(1))
		{
			byte[] array = dataChunks[i];
			for (int j = mumfwq.eyypbk(0); j < array.Length; j += mumfwq.eyypbk(1))
			{
				output.Write(bjrgfb, (array[j] & mumfwq.eyypbk(28)) * mumfwq.eyypbk(6), mumfwq.eyypbk(6));
				if ((num += mumfwq.eyypbk(1)) == mumfwq.eyypbk(60))
				{
					output.WriteByte((byte)mumfwq.eyypbk(17));
					num = mumfwq.eyypbk(0);
				}
			}
		}
		if (num > mumfwq.eyypbk(0))
		{
			output.WriteByte((byte)mumfwq.eyypbk(17));
		}
	}

	/// <summary>
	/// Writes in this order: optional envelope, shared tokens, format token, size entries, optional
	/// ratio and scale entries, data, closing tokens, optional envelope trailer, final byte.
	/// </summary>
	public override void xtysvf(Stream stream)
	{
		if (writeEnvelope)
		{
			stream.Write(mumdwk.bjrfvp, mumfwq.eyypbk(0), mumdwk.bjrfvp.Length);
			// A variant outside the four cases writes no token after the envelope start.
			switch (variant)
			{
			case 0:
				stream.Write(mumdwx.fmeiqu, mumfwq.eyypbk(0), mumdwx.fmeiqu.Length);
				break;
			case 2:
				stream.Write(mumdwx.fmeiqv, mumfwq.eyypbk(0), mumdwx.fmeiqv.Length);
				break;
			case 1:
				stream.Write(mumdwx.fmeiqs, mumfwq.eyypbk(0), mumdwx.fmeiqs.Length);
				break;
			case 3:
				stream.Write(mumdwx.fmeiqt, mumfwq.eyypbk(0), mumdwx.fmeiqt.Length);
				break;
			}
		}
		stream.Write(mumdwc.bjrfuu, mumfwq.eyypbk(0), mumdwc.bjrfuu.Length);
		stream.Write(PrefixToken, mumfwq.eyypbk(0), PrefixToken.Length);
		stream.Write(mumdwc.bjrfuu, mumfwq.eyypbk(0), mumdwc.bjrfuu.Length);
		stream.Write(HeaderToken, mumfwq.eyypbk(0), HeaderToken.Length);
		// Format codes are grouped so that two pairs share a token each; any other code writes no
		// format token.
		switch (format - mumfwq.eyypbk(1))
		{
		case 0:
			stream.Write(FormatTokenOne, mumfwq.eyypbk(0), FormatTokenOne.Length);
			break;
		case 1:
		case 2:
			stream.Write(FormatTokenTwo, mumfwq.eyypbk(0), FormatTokenTwo.Length);
			break;
		case 3:
		case 5:
			stream.Write(FormatTokenThree, mumfwq.eyypbk(0), FormatTokenThree.Length);
			break;
		}
		stream.Write(FirstSizeKey, mumfwq.eyypbk(0), FirstSizeKey.Length);
		byte[] array;
		// The float sizes are truncated toward zero by the int cast before jvaqpi formats them.
		stream.Write(array = jvaqpi((int)firstSize), mumfwq.eyypbk(0), array.Length);
		stream.Write(SecondSizeKey, mumfwq.eyypbk(0), SecondSizeKey.Length);
		stream.Write(array = jvaqpi((int)secondSize), mumfwq.eyypbk(0), array.Length);
		if (bjrfuv.lysxmm().envdvz())
		{
			stream.Write(FirstRatioKey, mumfwq.eyypbk(0), FirstRatioKey.Length);
			stream.Write(array = jvaqpi((int)(mumfwq.eyypbm(26) * firstDisplaySize / firstSize)), mumfwq.eyypbk(0), array.Length);
			stream.Write(SecondRatioKey, mumfwq.eyypbk(0), SecondRatioKey.Length);
			stream.Write(array = jvaqpi((int)(mumfwq.eyypbm(26) * secondDisplaySize / secondSize)), mumfwq.eyypbk(0), array.Length);
		}
		// In this branch both scale entries are always written, with FirstScaleKey followed by the
		// second display size and SecondScaleKey by the first, the reverse of the else branch.
		if (bjrfuv.lysxmm().envdvv())
		{
			stream.Write(FirstScaleKey, mumfwq.eyypbk(0), FirstScaleKey.Length);
			stream.Write(array = jvaqpi((int)(secondDisplaySize * mumfwq.eyypbn(94))), mumfwq.eyypbk(0), array.Length);
			stream.Write(SecondScaleKey, mumfwq.eyypbk(0), SecondScaleKey.Length);
			stream.Write(array = jvaqpi((int)(firstDisplaySize * mumfwq.eyypbn(94))), mumfwq.eyypbk(0), array.Length);
		}
		else
		{
			// Each scale entry is written only when mumdsd.unrrqt holds for its size pair, or when
			// the format is the one read through mumeid.
			if (mumdsd.unrrqt(firstSize, firstDisplaySize) || format == mumfwq.eyypbk(2))
			{
				stream.Write(FirstScaleKey, mumfwq.eyypbk(0), FirstScaleKey.Length);
				stream.Write(array = jvaqpi((int)(firstDisplaySize * mumfwq.eyypbm(119))), mumfwq.eyypbk(0), array.Length);
			}
			if (mumdsd.unrrqt(secondSize, secondDisplaySize) || format == mumfwq.eyypbk(2))
			{
				stream.Write(SecondScaleKey, mumfwq.eyypbk(0), SecondScaleKey.Length);
				stream.Write(array = jvaqpi((int)(secondDisplaySize * mumfwq.eyypbm(119))), mumfwq.eyypbk(0), array.Length);
			}
		}
		if (bjrfuv.lysxmm().envdvw())
		{
			stream.WriteByte((byte)mumfwq.eyypbk(17));
			stream.Write(LengthKey, mumfwq.eyypbk(0), LengthKey.Length);
			stream.Write(array = jvaqpi(GetTotalLength()), mumfwq.eyypbk(0), array.Length);
			stream.Write(mumdwc.bjrfut, mumfwq.eyypbk(0), mumdwc.bjrfut.Length);
			// A mumdzf target receives the chunks through qbbybv; any other stream gets them
			// written one by one.
			if (stream is mumdzf buffer)
			{
				buffer.qbbybv(dataChunks);
			}
			else
			{
				for (int c = mumfwq.eyypbk(0); c < dataChunks.Length; c += mumfwq.eyypbk(1))
				{
					stream.Write(dataChunks[c], mumfwq.eyypbk(0), dataChunks[c].Length);
				}
			}
		}
		else
		{
			// The encoded path writes no length entry; its size comes only from the terminators
			// that follow.
			stream.Write(mumdwc.bjrfut, mumfwq.eyypbk(0), mumdwc.bjrfut.Length);
			stream.WriteByte((byte)mumfwq.eyypbk(17));
			WriteEncodedData(stream);
		}
		stream.Write(mumdwc.bjrfur, mumfwq.eyypbk(0), mumdwc.bjrfur.Length);
		stream.Write(mumdwc.bjrfur, mumfwq.eyypbk(0), mumdwc.bjrfur.Length);
		// The trailer is written only when the envelope header was written, so the two stay
		// paired; the final byte is always written.
		if (writeEnvelope)
		{
			stream.Write(mumdwj.bjrfvm, mumfwq.eyypbk(0), mumdwj.bjrfvm.Length);
		}
		stream.WriteByte((byte)mumfwq.eyypbk(17));
	}
}
