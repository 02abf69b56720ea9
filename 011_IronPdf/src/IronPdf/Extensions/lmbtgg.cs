/*
 * Turns an image into a serialized byte form and writes it to a stream. The constructor checks the
 * image's format code, copies its dimensions, and reads all of its bytes into memory as chunks
 * through ReadImageData. yvufcq then writes, in a fixed order: an optional wrapper header, fixed
 * tokens, the width and height, optional resolution and scale entries, and the data. The data is
 * written either raw with a length entry or as two-symbol text through the static uadbks table.
 * ldrgrn can change the header variant and the wrapping before yvufcq is called.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal class lmbtgg : lmbtdz
	{
		/// <summary>
		/// Lookup table with one fixed-stride entry per byte value, so WriteHexData can emit a
		/// byte's two symbols with a single Write.
		/// </summary>
		public static readonly byte[] uadbks;

		private static readonly byte[] AttributesToken = lmbtbg.avcx(lmbyha.ykscjw(278543));

		private static readonly byte[] LengthKey = lmbtbg.avcx(lmbyha.ykscjw(278651));

		private static readonly byte[] ObjectTypeToken = lmbtbg.avcx(lmbyha.ykscjw(278596));

		private static readonly byte[] HeightKey = lmbtbg.avcx(lmbyha.ykscjw(278537));

		private static readonly byte[] SingleChannelParameters = lmbtbg.avcx(lmbyha.ykscjw(278554));

		private static readonly byte[] ThreeChannelParameters = lmbtbg.avcx(lmbyha.ykscjw(278531));

		private static readonly byte[] ScaledHeightKey = lmbtbg.avcx(lmbyha.ykscjw(278617));

		private static readonly byte[] ScaledWidthKey = lmbtbg.avcx(lmbyha.ykscjw(278629));

		private static readonly byte[] ResolutionXKey = lmbtbg.avcx(lmbyha.ykscjw(278544));

		private static readonly byte[] ResolutionYKey = lmbtbg.avcx(lmbyha.ykscjw(279471));

		private static readonly byte[] WidthKey = lmbtbg.avcx(lmbyha.ykscjw(278602));

		private static readonly byte[] FourChannelParameters = lmbtbg.avcx(lmbyha.ykscjw(278646));

		private const int ReservedCode = 15;

		/// <summary>
		/// Chooses which wrapper header yvufcq writes; only the values 0 to 3 write anything.
		/// </summary>
		private int headerKind;

		private readonly float pixelHeight;

		/// <summary>
		/// The image bytes in chunks, exactly as the buffer returned them; filled once in the
		/// constructor.
		/// </summary>
		private readonly byte[][] imageData;

		private readonly int imageFormat;

		private readonly float scaledHeight;

		private readonly float scaledWidth;

		private bool wrapped;

		private readonly float pixelWidth;

		static lmbtgg()
		{
			// Each entry (high*N+low) gets the symbol for high in its first slot and the symbol
			// for low in its second. For example, high 2 and low 5 gives the third and sixth
			// symbols. The symbol value goes up by one per index and jumps to a second start value
			// when it reaches a set value.
			uadbks = new byte[lmbyhb.ykscjw(171)];
			char digit = (char)lmbyhb.ykscjw(102);
			for (int high = 0; high < lmbyhb.ykscjw(35); high++)
			{
				for (int low = 0; low < lmbyhb.ykscjw(35); low++)
				{
					uadbks[(high * lmbyhb.ykscjw(35) + low) * lmbyhb.ykscjw(7)] = (byte)digit;
					uadbks[(low * lmbyhb.ykscjw(35) + high) * lmbyhb.ykscjw(7) + 1] = (byte)digit;
				}
				digit = (char)(digit + 1);
				if (digit == lmbyhb.ykscjw(66))
				{
					digit = (char)lmbyhb.ykscjw(144);
				}
			}
		}

		public lmbtgg(lmbtgr owner, lmbtbt image)
			: base(owner)
		{
			imageFormat = image.yfehsd;
			// Only five format codes are accepted; any other throws before anything is read.
			if (imageFormat != lmbyhb.ykscjw(8) && imageFormat != lmbyhb.ykscjw(7) && imageFormat != 1 && imageFormat != lmbyhb.ykscjw(30) && imageFormat != lmbyhb.ykscjw(18))
			{
				throw new lmbtbf(lmbyha.ykscjw(279460));
			}
			headerKind = image.yfehrx;
			pixelWidth = image.hisony;
			pixelHeight = ((lmbtcm)image).cdkcmh;
			scaledWidth = image.yfehsd;
			scaledHeight = image.yfehsc;
			imageData = ReadImageData(image);
		}

		/// <summary>
		/// One format takes its bytes through lmbtqa.ueeqjk. The others use the in-memory bytes if
		/// present, else a stream; for one format the first `skip` bytes are dropped either way.
		/// </summary>
		private byte[][] ReadImageData(lmbtbt image)
		{
			int skip = lmbyhb.ykscjw(85);
			lmbthc buffer = new lmbthc();
			try
			{
				if (imageFormat == lmbyhb.ykscjw(8))
				{
					buffer.ctekve(lmbtqa.ueeqjk(image));
				}
				else
				{
					byte[] bytes = image.yfehrx;
					if (bytes != null)
					{
						if (imageFormat == lmbyhb.ykscjw(30))
						{
							buffer.Write(bytes, skip, bytes.Length - skip);
						}
						else
						{
							buffer.ctekve(bytes);
						}
					}
					else
					{
						System.IO.Stream stream = lmbtau.yrosix(image.yfehrx);
						if (imageFormat == lmbyhb.ykscjw(30))
						{
							for (int i = 0; i < skip; i++)
							{
								// A stream shorter than the skip count throws rather than yielding
								// truncated data.
								if (stream.ReadByte() < 0)
								{
									throw new System.IO.IOException(lmbyha.ykscjw(279548));
								}
							}
						}
						buffer.ctekve(stream);
						stream.Dispose();
					}
				}
				return buffer.avik();
			}
			catch (System.IO.IOException ex)
			{
				// IOException is rethrown as lmbtbf with the same message, so callers handle one
				// exception type.
				throw new lmbtbf(((System.Exception)ex).Message);
			}
		}

		/// <summary>
		/// Total byte count over all chunks, for example chunks of 3 and 5 give 8; no chunks give
		/// 0.
		/// </summary>
		private int GetDataLength()
		{
			int num = 0;
			for (int i = 0; i < imageData.Length; i++)
			{
				num += imageData[i].Length;
			}
			return num;
		}

		/// <summary>
		/// Writes each byte as its uadbks entry, adding a separator byte after a fixed number of
		/// bytes and one more if the last line is partial.
		/// </summary>
		private void WriteHexData(System.IO.Stream stream)
		{
			int column = 0;
			for (int i = 0; i < imageData.Length; i++)
			{
				byte[] array = imageData[i];
				for (int j = 0; j < array.Length; j++)
				{
					stream.Write(uadbks, (array[j] & lmbyhb.ykscjw(25)) * lmbyhb.ykscjw(7), lmbyhb.ykscjw(7));
					column++;
					if (column == lmbyhb.ykscjw(62))
					{
						stream.WriteByte((byte)lmbyhb.ykscjw(13));
						column = 0;
					}
				}
			}
			if (column > 0)
			{
				stream.WriteByte((byte)lmbyhb.ykscjw(13));
			}
		}

		public void ldrgrn(int lqm)
		{
			headerKind = lqm;
		}

		public void ldrgrn(bool lqn)
		{
			wrapped = lqn;
		}

		/// <summary>
		/// Any headerKind other than 0 to 3 writes the wrapper start with no variant after it.
		/// </summary>
		public override void yvufcq(System.IO.Stream amaz)
		{
			if (wrapped)
			{
				amaz.Write(lmbteh.uadbbg, 0, lmbteh.uadbbg.Length);
				switch (headerKind)
				{
				case 0:
					amaz.Write(lmbteu.iwdtib, 0, lmbteu.iwdtib.Length);
					break;
				case 2:
					amaz.Write(lmbteu.iwdtic, 0, lmbteu.iwdtic.Length);
					break;
				case 1:
					amaz.Write(lmbteu.iwdthz, 0, lmbteu.iwdthz.Length);
					break;
				case 3:
					amaz.Write(lmbteu.iwdtia, 0, lmbteu.iwdtia.Length);
					break;
				}
			}
			amaz.Write(lmbtdz.uadbal, 0, lmbtdz.uadbal.Length);
			amaz.Write(ObjectTypeToken, 0, ObjectTypeToken.Length);
			amaz.Write(lmbtdz.uadbal, 0, lmbtdz.uadbal.Length);
			amaz.Write(AttributesToken, 0, AttributesToken.Length);
			// Maps format codes 1 to 6 to a parameter token. For example, 3 becomes case 2, which
			// writes ThreeChannelParameters. Code 5 and any code outside 1 to 6 write no parameter
			// token.
			switch (imageFormat - 1)
			{
			case 0:
				amaz.Write(SingleChannelParameters, 0, SingleChannelParameters.Length);
				break;
			case 1:
			case 2:
				amaz.Write(ThreeChannelParameters, 0, ThreeChannelParameters.Length);
				break;
			case 3:
			case 5:
				amaz.Write(FourChannelParameters, 0, FourChannelParameters.Length);
				break;
			}
			amaz.Write(WidthKey, 0, WidthKey.Length);
			// Dimensions are cast to int, so fractional parts are truncated.
			byte[] array = vyokam((int)pixelWidth);
			amaz.Write(array, 0, array.Length);
			amaz.Write(HeightKey, 0, HeightKey.Length);
			array = vyokam((int)pixelHeight);
			amaz.Write(array, 0, array.Length);
			if (uadbam.avho().jlvfrj())
			{
				amaz.Write(ResolutionXKey, 0, ResolutionXKey.Length);
				// Resolution is a constant factor times the ratio of the scaled size to the pixel
				// size on each axis.
				array = vyokam((int)(lmbyhb.aybz(25) * scaledWidth / pixelWidth));
				amaz.Write(array, 0, array.Length);
				amaz.Write(ResolutionYKey, 0, ResolutionYKey.Length);
				array = vyokam((int)(lmbyhb.aybz(25) * scaledHeight / pixelHeight));
				amaz.Write(array, 0, array.Length);
			}
			if (uadbam.avho().jlvfrf())
			{
				amaz.Write(ScaledWidthKey, 0, ScaledWidthKey.Length);
				array = vyokam((int)(scaledHeight * lmbyhb.ayca(91)));
				amaz.Write(array, 0, array.Length);
				amaz.Write(ScaledHeightKey, 0, ScaledHeightKey.Length);
				array = vyokam((int)(scaledWidth * lmbyhb.ayca(91)));
				amaz.Write(array, 0, array.Length);
			}
			else
			{
				// Without the jlvfrf option, a scaled size is written only when lmbtaa.nrabkj
				// holds for that axis, or always for the format that the read path handles through
				// lmbtqa.
				if (lmbtaa.nrabkj(pixelWidth, scaledWidth) || imageFormat == lmbyhb.ykscjw(8))
				{
					amaz.Write(ScaledWidthKey, 0, ScaledWidthKey.Length);
					array = vyokam((int)(scaledWidth * lmbyhb.aybz(118)));
					amaz.Write(array, 0, array.Length);
				}
				if (lmbtaa.nrabkj(pixelHeight, scaledHeight) || imageFormat == lmbyhb.ykscjw(8))
				{
					amaz.Write(ScaledHeightKey, 0, ScaledHeightKey.Length);
					array = vyokam((int)(scaledHeight * lmbyhb.aybz(118)));
					amaz.Write(array, 0, array.Length);
				}
			}
			if (uadbam.avho().jlvfrg())
			{
				amaz.WriteByte((byte)lmbyhb.ykscjw(13));
				amaz.Write(LengthKey, 0, LengthKey.Length);
				// The length entry must match the bytes written below, so it is summed over the
				// same chunks.
				array = vyokam(GetDataLength());
				amaz.Write(array, 0, array.Length);
				amaz.Write(lmbtdz.uadbak, 0, lmbtdz.uadbak.Length);
				// An lmbthc target gets the whole chunk array in one call; any other stream gets
				// the chunks one Write at a time.
				if ((object)amaz is lmbthc)
				{
					((lmbthc)(object)amaz).ctekve(imageData);
				}
				else
				{
					for (int i = 0; i < imageData.Length; i++)
					{
						amaz.Write(imageData[i], 0, imageData[i].Length);
					}
				}
			}
			else
			{
				amaz.Write(lmbtdz.uadbak, 0, lmbtdz.uadbak.Length);
				amaz.WriteByte((byte)lmbyhb.ykscjw(13));
				WriteHexData(amaz);
			}
			amaz.Write(lmbtdz.uadbai, 0, lmbtdz.uadbai.Length);
			amaz.Write(lmbtdz.uadbai, 0, lmbtdz.uadbai.Length);
			// Closes the wrapper started at the top, so the wrapped flag must not change while
			// this method runs.
			if (wrapped)
			{
				amaz.Write(lmbteg.uadbbd, 0, lmbteg.uadbbd.Length);
			}
			amaz.WriteByte((byte)lmbyhb.ykscjw(13));
		}
	}
}
