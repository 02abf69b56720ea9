/*
 * Turns an image described by a seyttc source into the byte form written by ydujlp. The
 * constructor checks the image type, copies the native and scaled dimensions, and loads all pixel
 * bytes into memory as chunks through ReadImageData before any output happens. uiaeob and uiaeoc
 * can change the prefix choice and the wrapper flag afterwards, and ydujlp reads both at write
 * time. Settings from wvqvlu.xtxcjy() decide whether scale and size entries appear, and whether
 * the data is written raw with a length or byte by byte through the wvqvwa table.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class seytxp : seytvi
	{
		/// <summary>
		/// Chooses which seytwd prefix ydujlp writes inside the wrapper, and any value outside 0 to
		/// 3 writes none. It comes from the source and uiaeob can replace it.
		/// </summary>
		private int prefixKind;

		private readonly float height;

		private static readonly byte[] imageHeader;

		private static readonly byte[] lengthToken;

		private static readonly byte[] componentsToken;

		private static readonly byte[] procSetToken;

		private static readonly byte[] colorSpaceToken1;

		private static readonly byte[] colorSpaceToken2;

		private static readonly byte[] heightToken;

		private static readonly byte[] widthToken;

		private static readonly byte[] scaleOpenToken;

		private static readonly byte[] scaleSeparatorToken;

		private static readonly byte[] colorSpaceSuffix;

		private static readonly byte[] colorSpaceToken3;

		public static readonly byte[] wvqvwa;

		/// <summary>
		/// Pixel bytes as returned by ChunkedBufferStream.nppjgk, held as several arrays, so the
		/// data length is the sum of all chunk lengths.
		/// </summary>
		private readonly byte[][] imageData;

		private readonly int imageType;

		private readonly float scaledHeight;

		private readonly float scaledWidth;

		private bool writeWrapper;

		private readonly float width;

		public seytxp(seytya owner, seyttc source)
			: base(owner)
		{
			imageType = source.lpeihr;
			// Only type 1 and four other accepted codes get past this check. Any other value stops
			// construction before any data is read.
			if (imageType != 1 && imageType != seyvvw.vgnykc(2) && imageType != seyvvw.vgnykc(5) && imageType != seyvvw.vgnykc(6) && imageType != seyvvw.vgnykc(7))
			{
				throw new seytso(seyvvz.vgnykm("", 59680));
			}
			prefixKind = source.lpeigx;
			height = source.cfrbow;
			scaledWidth = source.lpeiht;
			imageData = ReadImageData(source);
			scaledHeight = source.lpeihs;
			width = source.ndulwu;
		}

		private byte[][] ReadImageData(seyttc source)
		{
			// Number of leading bytes to drop from the data, used only for type vgnykc(5).
			int skip = seyvvw.vgnykc(80);
			try
			{
				ChunkedBufferStream writer = new ChunkedBufferStream();
				if (imageType == seyvvw.vgnykc(2))
				{
					writer.nppjgf(seyuhj.gvyfvc(source));
				}
				else
				{
					byte[] lpeihq = source.lpeihq;
					if (lpeihq != null)
					{
						if (imageType != seyvvw.vgnykc(5))
						{
							writer.nppjgf(lpeihq);
						}
						else
						{
							writer.Write(lpeihq, skip, lpeihq.Length - skip);
						}
					}
					else
					{
						Stream stream = seytsd.qwftle(source.lpeiif);
						if (imageType == seyvvw.vgnykc(5))
						{
							// A streamed source is skipped one byte at a time. If it ends early,
							// the IOException is turned into seytso by the catch below.
							for (int i = 0; i < skip; i++)
							{
								if (stream.ReadByte() < 0)
								{
									throw new IOException(seyvvz.vgnykm("", 58382));
								}
							}
						}
						writer.nppjgl(stream);
						stream.Dispose();
					}
				}
				return writer.nppjgk();
			}
			catch (IOException ex)
			{
				// Only the message is carried over, and the original exception is not attached.
				throw new seytso(ex.Message);
			}
		}

		private int GetDataLength()
		{
			// Adds up all chunk lengths. For example, chunks of 3 and 4 bytes give 7, which is the
			// number written after lengthToken.
			int num = 0;
			for (int i = 0; i < imageData.Length; i++)
			{
				num += imageData[i].Length;
			}
			return num;
		}

		private void WriteEncodedData(Stream output)
		{
			int num = 0;
			for (int i = 0; i < imageData.Length; i++)
			{
				byte[] array = imageData[i];
				for (int j = 0; j < array.Length; j++)
				{
					// Each input byte is masked, multiplied by a fixed stride and used as an
					// offset into wvqvwa, and that many table bytes are written. num counts input
					// bytes so that a separator byte follows each full group.
					output.Write(wvqvwa, (array[j] & seyvvw.vgnykc(28)) * seyvvw.vgnykc(6), seyvvw.vgnykc(6));
					num++;
					if (num == seyvvw.vgnykc(60))
					{
						num = 0;
						output.WriteByte((byte)seyvvw.vgnykc(17));
					}
				}
			}
			// A final partial group still gets its separator, while empty data writes no separator
			// at all.
			if (num > 0)
			{
				output.WriteByte((byte)seyvvw.vgnykc(17));
			}
		}

		public void uiaeob(int agal)
		{
			prefixKind = agal;
		}

		public void uiaeoc(bool agam)
		{
			writeWrapper = agam;
		}

		public override void ydujlp(Stream output)
		{
			if (writeWrapper)
			{
				output.Write(seytvq.wvqvmo, 0, seytvq.wvqvmo.Length);
				switch (prefixKind)
				{
				case 0:
					output.Write(seytwd.emyxjv, 0, seytwd.emyxjv.Length);
					break;
				case 2:
					output.Write(seytwd.emyxjw, 0, seytwd.emyxjw.Length);
					break;
				case 1:
					output.Write(seytwd.emyxjt, 0, seytwd.emyxjt.Length);
					break;
				case 3:
					output.Write(seytwd.emyxju, 0, seytwd.emyxju.Length);
					break;
				}
			}
			output.Write(wvqvlt, 0, wvqvlt.Length);
			output.Write(componentsToken, 0, componentsToken.Length);
			output.Write(wvqvlt, 0, wvqvlt.Length);
			output.Write(imageHeader, 0, imageHeader.Length);
			// Subtracting one makes case 0 mean type 1. Type codes that map to no case write only
			// the suffix.
			switch (imageType - 1)
			{
			case 0:
				output.Write(colorSpaceToken1, 0, colorSpaceToken1.Length);
				break;
			case 1:
			case 2:
				output.Write(colorSpaceToken2, 0, colorSpaceToken2.Length);
				break;
			case 3:
			case 5:
				output.Write(colorSpaceToken3, 0, colorSpaceToken3.Length);
				break;
			}
			output.Write(colorSpaceSuffix, 0, colorSpaceSuffix.Length);
			byte[] array = bgjgtu((int)width);
			output.Write(array, 0, array.Length);
			output.Write(procSetToken, 0, procSetToken.Length);
			array = bgjgtu((int)height);
			output.Write(array, 0, array.Length);
			if (wvqvlu.xtxcjy().ninbfw())
			{
				output.Write(scaleOpenToken, 0, scaleOpenToken.Length);
				// Ratio of scaled size to native size, multiplied by a constant and truncated
				// toward zero by the int cast.
				array = bgjgtu((int)(seyvvw.vgnyke(26) * scaledWidth / width));
				output.Write(array, 0, array.Length);
				output.Write(scaleSeparatorToken, 0, scaleSeparatorToken.Length);
				array = bgjgtu((int)(seyvvw.vgnyke(26) * scaledHeight / height));
				output.Write(array, 0, array.Length);
			}
			if (wvqvlu.xtxcjy().ninbfs())
			{
				output.Write(widthToken, 0, widthToken.Length);
				array = bgjgtu((int)(scaledWidth * seyvvw.vgnykf(94)));
				output.Write(array, 0, array.Length);
				output.Write(heightToken, 0, heightToken.Length);
				array = bgjgtu((int)(scaledHeight * seyvvw.vgnykf(94)));
				output.Write(array, 0, array.Length);
			}
			else
			{
				// Without the global size option, a size entry is written for an axis only when
				// yhraee holds for that axis or the type is vgnykc(2).
				if (seytrj.yhraee(width, scaledWidth) || imageType == seyvvw.vgnykc(2))
				{
					output.Write(widthToken, 0, widthToken.Length);
					array = bgjgtu((int)(scaledWidth * seyvvw.vgnyke(119)));
					output.Write(array, 0, array.Length);
				}
				if (seytrj.yhraee(height, scaledHeight) || imageType == seyvvw.vgnykc(2))
				{
					output.Write(heightToken, 0, heightToken.Length);
					array = bgjgtu((int)(scaledHeight * seyvvw.vgnyke(119)));
					output.Write(array, 0, array.Length);
				}
			}
			if (wvqvlu.xtxcjy().ninbft())
			{
				output.WriteByte((byte)seyvvw.vgnykc(17));
				output.Write(lengthToken, 0, lengthToken.Length);
				array = bgjgtu(GetDataLength());
				output.Write(array, 0, array.Length);
				output.Write(wvqvls, 0, wvqvls.Length);
				// A ChunkedBufferStream target takes the chunks whole through nppjgg, and any
				// other stream has each chunk written in order.
				if (output is ChunkedBufferStream writer)
				{
					writer.nppjgg(imageData);
				}
				else
				{
					for (int i = 0; i < imageData.Length; i++)
					{
						output.Write(imageData[i], 0, imageData[i].Length);
					}
				}
			}
			else
			{
				// The encoded path writes no length entry, and a separator byte comes before the
				// encoded bytes.
				output.Write(wvqvls, 0, wvqvls.Length);
				output.WriteByte((byte)seyvvw.vgnykc(17));
				WriteEncodedData(output);
			}
			output.Write(wvqvlq, 0, wvqvlq.Length);
			output.Write(wvqvlq, 0, wvqvlq.Length);
			// The closing wrapper bytes are written only when the opening ones were, so the pair
			// stays balanced.
			if (writeWrapper)
			{
				output.Write(seytvp.wvqvml, 0, seytvp.wvqvml.Length);
			}
			output.WriteByte((byte)seyvvw.vgnykc(17));
		}
	}
}
