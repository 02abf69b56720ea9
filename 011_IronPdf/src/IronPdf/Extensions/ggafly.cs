/*
 * Decodes one page of a tagged raster file into a ggaexv image. The public avtqfp(stream, page,
 * passThrough) opens a ggaflv directory for the zero-based page, handles one group of compression
 * values itself with the ggaflw decoder, and passes every other value to the protected
 * avtqfp(directory, stream). Both paths read directory entries, clamp the rows per strip, and get
 * strip positions from ReadNumbers. They fetch each strip through ReadStrip, decode it, and
 * collect the rows in a ggaflp bit writer or a memory stream. Resolution from ReadResolution, an
 * optional embedded profile and a rotation are then attached to the image.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal class ggafly
	{
		/// <summary>
		/// Returns a directory entry's values widened to long, or null when the tag is absent. One
		/// entry kind is returned directly by avzj. Any other kind is read as chars and widened one
		/// by one, so chars {16, 32} become {16L, 32L}.
		/// </summary>
		private static long[] ReadNumbers(ggaflv directory, int tag)
		{
			ggaflx entry = directory.avyp(tag);
			if (entry == null)
			{
				return null;
			}
			if (entry.fikgno() == ggakdd.aibjvo(13))
			{
				return entry.avzj();
			}
			char[] chars = entry.avzf();
			long[] numbers = new long[chars.Length];
			for (int index = ggakdd.aibjvo(0); index < chars.Length; index += ggakdd.aibjvo(1))
			{
				numbers[index] = chars[index];
			}
			return numbers;
		}

		/// <summary>
		/// Reads one strip's bytes, throwing IOException for a missing array, an out-of-range strip
		/// index, or a span that falls outside the stream length koecwa.
		/// </summary>
		private static byte[] ReadStrip(ggafjh stream, long[] offsets, long[] byteCounts, int strip)
		{
			if (offsets == null || byteCounts == null || strip < 0 || strip >= offsets.Length || strip >= byteCounts.Length)
			{
				throw new IOException("Missing strip offset or byte count.");
			}
			long offset = offsets[strip];
			long length = byteCounts[strip];
			// Comparing length with koecwa minus offset avoids the overflow that offset plus
			// length could cause. For example, offset 100 and length 50 in a 120-byte stream give
			// 50 > 20, so the call throws.
			if (offset < 0L || length < 0L || offset > stream.koecwa || length > stream.koecwa - offset)
			{
				throw new IOException("Strip offset or byte count lies outside the file.");
			}
			byte[] data = new byte[(int)length];
			stream.aadqev(offset);
			stream.avvg(data);
			return data;
		}

		/// <summary>
		/// Converts the first rational of a resolution entry to an int, and returns zero for a
		/// missing entry or a unit outside the two branches.
		/// </summary>
		private static int ReadResolution(ggaflx entry, int unit)
		{
			if (entry == null)
			{
				return ggakdd.aibjvo(0);
			}
			long[] fraction = entry.avzr(ggakdd.aibjvo(0));
			float ratio = (float)fraction[ggakdd.aibjvo(0)] / (float)fraction[ggakdd.aibjvo(1)];
			int result = ggakdd.aibjvo(0);
			// The unsigned subtraction tests a range of units in one comparison: units below the
			// lower bound wrap to large values and fail.
			if ((uint)(unit - ggakdd.aibjvo(1)) <= (uint)ggakdd.aibjvo(1))
			{
				result = (int)(ratio + ggakdd.ayer(35));
			}
			else if (unit == ggakdd.aibjvo(3))
			{
				result = (int)(ratio * ggakdd.ayer(104) + ggakdd.ayer(35));
			}
			return result;
		}

		/// <summary>
		/// Extracts image from dictionary and returns a bitmap.
		/// </summary>
		protected static ggaexv avtqfp(ggaflv directory, ggafjh stream)
		{
			// Decodes strips directly for the non-fax compressions and hands the two JPEG-style
			// compressions to ggaeye as whole byte blocks.
			int predictor = ggakdd.aibjvo(1);
			ggaflz lzwDecoder = null;
			int compression = (int)directory.avyt(ggakdd.aibjvo(19));
			if (compression <= ggakdd.aibjvo(4))
			{
				// Unsigned subtraction folds a range check into one comparison, so negative
				// compression values also count as out of range and throw.
				if (compression != ggakdd.aibjvo(1) && (uint)(compression - ggakdd.aibjvo(26)) > (uint)ggakdd.aibjvo(3))
				{
					throw new InvalidOperationException(string.Format(ggakdc.aibjvo(290572), compression));
				}
			}
			else if (compression != ggakdd.aibjvo(303) && compression != ggakdd.aibjvo(308))
			{
				throw new InvalidOperationException(string.Format(ggakdc.aibjvo(290572), compression));
			}
			int photometric = (int)directory.avyt(ggakdd.aibjvo(20));
			// The unsigned cast makes negative photometric values count as too large. Two
			// compression values are exempt from this check because their data goes to ggaeye.
			if ((uint)photometric > (uint)ggakdd.aibjvo(3) && photometric != ggakdd.aibjvo(26) && compression != ggakdd.aibjvo(32) && compression != ggakdd.aibjvo(33))
			{
				throw new InvalidOperationException(string.Format(ggakdc.aibjvo(290794), photometric));
			}
			// The orientation tag maps pairs of values to one of three rotations. Any other value
			// keeps the default rotation.
			float rotation = ggakdd.ayeq(12);
			if (directory.avyu(ggakdd.aibjvo(347)))
			{
				int orientation = (int)directory.avyt(ggakdd.aibjvo(347));
				if (orientation == ggakdd.aibjvo(3) || orientation == ggakdd.aibjvo(13))
				{
					rotation = ggakdd.ayeq(48);
				}
				else if (orientation == ggakdd.aibjvo(26) || orientation == ggakdd.aibjvo(4))
				{
					rotation = ggakdd.ayeq(187);
				}
				else if (orientation == ggakdd.aibjvo(32) || orientation == ggakdd.aibjvo(33))
				{
					rotation = ggakdd.ayeq(188);
				}
			}
			if (directory.avyu(ggakdd.aibjvo(352)) && directory.avyt(ggakdd.aibjvo(352)) == ggakdd.aibjvo(2))
			{
				throw new InvalidOperationException(ggakdc.aibjvo(290752));
			}
			if (directory.avyu(ggakdd.aibjvo(353)))
			{
				throw new InvalidOperationException(ggakdc.aibjvo(290723));
			}
			int samplesPerPixel = ggakdd.aibjvo(1);
			if (directory.avyu(ggakdd.aibjvo(22)))
			{
				samplesPerPixel = (int)directory.avyt(ggakdd.aibjvo(22));
			}
			int bitsPerSample = ggakdd.aibjvo(1);
			if (directory.avyu(ggakdd.aibjvo(18)))
			{
				bitsPerSample = (int)directory.avyt(ggakdd.aibjvo(18));
			}
			if ((uint)(bitsPerSample - ggakdd.aibjvo(1)) > (uint)ggakdd.aibjvo(1) && bitsPerSample != ggakdd.aibjvo(13) && bitsPerSample != ggakdd.aibjvo(4))
			{
				throw new InvalidOperationException(string.Format(ggakdc.aibjvo(290690), bitsPerSample));
			}
			ggaexv image = null;
			int height = (int)directory.avyt(ggakdd.aibjvo(17));
			int width = (int)directory.avyt(ggakdd.aibjvo(16));
			int resolutionX = ggakdd.aibjvo(0);
			int resolutionY = ggakdd.aibjvo(0);
			int resolutionUnit = ggakdd.aibjvo(2);
			if (directory.avyu(ggakdd.aibjvo(344)))
			{
				resolutionUnit = (int)directory.avyt(ggakdd.aibjvo(344));
			}
			resolutionX = ReadResolution(directory.avyp(ggakdd.aibjvo(322)), resolutionUnit);
			resolutionY = ReadResolution(directory.avyp(ggakdd.aibjvo(323)), resolutionUnit);
			int fillOrder = ggakdd.aibjvo(1);
			ggaflx fillOrderEntry = directory.avyp(ggakdd.aibjvo(346));
			if (fillOrderEntry != null)
			{
				fillOrder = fillOrderEntry.avzp(ggakdd.aibjvo(0));
			}
			bool reverseBits = fillOrder == ggakdd.aibjvo(2);
			int rowsPerStrip = height;
			if (directory.avyu(ggakdd.aibjvo(23)))
			{
				rowsPerStrip = (int)directory.avyt(ggakdd.aibjvo(23));
			}
			// A missing, zero, negative or larger-than-height rows-per-strip value falls back to
			// the whole height in one strip.
			if (rowsPerStrip <= ggakdd.aibjvo(0) || rowsPerStrip > height)
			{
				rowsPerStrip = height;
			}
			long[] stripOffsets = ReadNumbers(directory, ggakdd.aibjvo(21));
			long[] stripByteCounts = ReadNumbers(directory, ggakdd.aibjvo(24));
			// A single byte count is usable only when it is non-zero and its strip ends inside the
			// stream. Otherwise, when the image is a single strip, the count is rebuilt as
			// everything from the first offset to the end of the stream.
			bool byteCountsUsable = stripByteCounts != null && (stripByteCounts.Length != ggakdd.aibjvo(1) || (stripByteCounts[ggakdd.aibjvo(0)] != 0L && stripByteCounts[ggakdd.aibjvo(0)] + stripOffsets[ggakdd.aibjvo(0)] <= stream.koecwa));
			if (!byteCountsUsable && height == rowsPerStrip)
			{
				stripByteCounts = new long[ggakdd.aibjvo(1)];
				stripByteCounts[ggakdd.aibjvo(0)] = stream.koecwa - (int)stripOffsets[ggakdd.aibjvo(0)];
			}
			if (compression == ggakdd.aibjvo(26))
			{
				ggaflx predictorEntry = directory.avyp(ggakdd.aibjvo(348));
				if (predictorEntry != null)
				{
					predictor = predictorEntry.avzp(ggakdd.aibjvo(0));
					if (predictor != ggakdd.aibjvo(1) && predictor != ggakdd.aibjvo(2))
					{
						throw new InvalidOperationException(ggakdc.aibjvo(286840));
					}
					if (predictor == ggakdd.aibjvo(2) && bitsPerSample != ggakdd.aibjvo(4))
					{
						throw new InvalidOperationException(string.Format(ggakdc.aibjvo(286802), bitsPerSample));
					}
				}
				// The ggaflz decoder is created once per image, with the predictor checked above,
				// and reused for every strip.
				lzwDecoder = new ggaflz(width, predictor, samplesPerPixel);
			}
			int rowsLeft = height;
			MemoryStream output = null;
			ggaewo outputWriter = null;
			ggaflp bitWriter = null;
			// One-bit, one-sample images collect rows in the ggaflp bit writer. All others write
			// raw decoded bytes to a memory stream, which the two JPEG-style paths never fill.
			if (bitsPerSample == ggakdd.aibjvo(1) && samplesPerPixel == ggakdd.aibjvo(1))
			{
				bitWriter = new ggaflp(width);
			}
			else
			{
				output = new MemoryStream();
				if (compression != ggakdd.aibjvo(32) && compression != ggakdd.aibjvo(33))
				{
					outputWriter = new ggaewo(output);
				}
			}
			if (compression == ggakdd.aibjvo(32))
			{
				if (!directory.avyu(ggakdd.aibjvo(175)))
				{
					throw new IOException(ggakdc.aibjvo(286949));
				}
				int jpegOffset = (int)directory.avyt(ggakdd.aibjvo(175));
				// The JPEG offset is relative to stream.koecvz, and its length defaults to the
				// rest of the stream. When the extra tag is present, the length becomes that tag's
				// value plus the first strip's byte count, and Math.Min then keeps it inside the
				// stream.
				int jpegLength = stream.koecwa - jpegOffset;
				if (directory.avyu(ggakdd.aibjvo(564)))
				{
					jpegLength = (int)directory.avyt(ggakdd.aibjvo(564)) + (int)stripByteCounts[ggakdd.aibjvo(0)];
				}
				byte[] jpegData = new byte[Math.Min(jpegLength, stream.koecwa - jpegOffset)];
				int position = stream.koecvz;
				position += jpegOffset;
				stream.aadqev(position);
				stream.avvg(jpegData);
				image = new ggaeye(jpegData);
			}
			else if (compression == ggakdd.aibjvo(33))
			{
				// This JPEG form is accepted only as a single strip, which is read whole.
				if (stripByteCounts.Length > ggakdd.aibjvo(1))
				{
					throw new IOException(string.Format(ggakdc.aibjvo(286915), stripByteCounts.Length));
				}
				byte[] jpegData = ReadStrip(stream, stripOffsets, stripByteCounts, ggakdd.aibjvo(0));
				image = new ggaeye(jpegData);
			}
			else
			{
				for (int strip = ggakdd.aibjvo(0); strip < stripOffsets.Length; strip += ggakdd.aibjvo(1))
				{
					byte[] compressed = ReadStrip(stream, stripOffsets, stripByteCounts, strip);
					// The last strip may hold fewer rows. With height 10 and 4 rows per strip, the
					// strips hold 4, 4 and 2 rows.
					int rows = Math.Min(rowsPerStrip, rowsLeft);
					byte[] decoded = null;
					if (compression != ggakdd.aibjvo(1))
					{
						// The buffer holds a per-row byte count derived from width, bits and
						// samples, times the rows. Checked arithmetic throws OverflowException
						// instead of wrapping on huge dimensions.
						decoded = new byte[checked((width * bitsPerSample * samplesPerPixel + ggakdd.aibjvo(33)) / ggakdd.aibjvo(4) * rows)];
					}
					if (reverseBits)
					{
						// When the fill order asks for reversed bits, the compressed strip goes
						// through ggaflw.mhbife before any decoding.
						ggaflw.mhbife(compressed);
					}
					if (compression == ggakdd.aibjvo(1))
					{
						decoded = compressed;
					}
					else if (compression == ggakdd.aibjvo(26))
					{
						lzwDecoder.wdmcio(compressed, decoded, rows);
					}
					else if (compression == ggakdd.aibjvo(303))
					{
						avtqfp(compressed, decoded);
					}
					else if (compression == ggakdd.aibjvo(4) || compression == ggakdd.aibjvo(308))
					{
						avtqfq(compressed, decoded);
					}
					if (bitsPerSample == ggakdd.aibjvo(1) && samplesPerPixel == ggakdd.aibjvo(1))
					{
						bitWriter.icsugw(decoded, rows);
					}
					else
					{
						outputWriter.Write(decoded, ggakdd.aibjvo(0), decoded.Length);
					}
					rowsLeft -= rowsPerStrip;
				}
				if (bitsPerSample == ggakdd.aibjvo(1) && samplesPerPixel == ggakdd.aibjvo(1))
				{
					image = ggaexv.qtpxdc(width, height, ggakdd.aibjvo(0) != 0, ggakdd.aibjvo(16), (photometric == ggakdd.aibjvo(1)) ? ggakdd.aibjvo(1) : ggakdd.aibjvo(0), bitWriter.avxn());
				}
				else
				{
					outputWriter.Close();
					image = ggaexv.qtpxdb(width, height, samplesPerPixel, bitsPerSample, output.ToArray());
					// ylnwbr is assigned again below for a matching profile and then for a
					// palette, so the last one set wins.
					image.ylnwbr = ggakdd.aibjvo(1) != 0;
				}
			}
			image.qtpxdv(resolutionX, resolutionY);
			if (compression != ggakdd.aibjvo(32) && compression != ggakdd.aibjvo(33))
			{
				if (directory.avyu(ggakdd.aibjvo(340)))
				{
					try
					{
						ggafeu profile = ggafeu.qrxglv(directory.avyp(ggakdd.aibjvo(340)).fikgnm());
						// The embedded profile is used only when its component count matches
						// samplesPerPixel. Any parse failure is swallowed, so the image keeps its
						// earlier setting.
						if (samplesPerPixel == profile.wautkj)
						{
							image.ylnwbr = profile;
						}
					}
					catch
					{
					}
				}
				if (directory.avyu(ggakdd.aibjvo(59)))
				{
					// The color map holds equal planes of colorCount entries. Each palette entry
					// gathers the same index from every plane, shifted right to one byte.
					char[] colorMap = directory.avyp(ggakdd.aibjvo(59)).avzf();
					byte[] palette = new byte[colorMap.Length];
					int colorCount = colorMap.Length / ggakdd.aibjvo(3);
					int blueStart = colorCount * ggakdd.aibjvo(2);
					for (int color = ggakdd.aibjvo(0); color < colorCount; color += ggakdd.aibjvo(1))
					{
						palette[color * ggakdd.aibjvo(3)] = (byte)(colorMap[color] >> ggakdd.aibjvo(4));
						palette[color * ggakdd.aibjvo(3) + ggakdd.aibjvo(1)] = (byte)(colorMap[color + colorCount] >> ggakdd.aibjvo(4));
						palette[color * ggakdd.aibjvo(3) + ggakdd.aibjvo(2)] = (byte)(colorMap[color + blueStart] >> ggakdd.aibjvo(4));
					}
					// The palette is wrapped as an array of two names, the highest index,
					// colorCount - 1, and the palette bytes, then stored in a dictionary under one
					// key.
					ggaffp colorSpace = new ggaffp();
					colorSpace.Add(ggafhf.jlywhr);
					colorSpace.Add(ggafhf.jlywcp);
					colorSpace.Add(new ggafhi(colorCount - ggakdd.aibjvo(1)));
					colorSpace.Add(new ggafiq(palette));
					ggafgi colorSpaceDictionary = new ggafgi();
					colorSpaceDictionary.axemui(ggafhf.jlyway, colorSpace);
					image.ylnwbr = colorSpaceDictionary;
				}
				image.ylnwbx = ggakdd.aibjvo(26);
			}
			// A photometric value of zero sets the ylnwbt flag on the image.
			if (photometric == 0)
			{
				image.ylnwbt = ggakdd.aibjvo(1) != 0;
			}
			if (ggaewc.cojups(rotation, ggakdd.ayeq(12)))
			{
				image.ylnwbv = rotation;
			}
			return image;
		}

		/// <summary>
		/// Undo the filter on the sub-bytes of a buffer.
		/// </summary>
		public static void avtqfp(byte[] input, byte[] output)
		{
			int source = ggakdd.aibjvo(0);
			int target = ggakdd.aibjvo(0);
			try
			{
				while (target < output.Length)
				{
					sbyte header = (sbyte)input[source++];
					if (header >= ggakdd.aibjvo(0) && header <= ggakdd.aibjvo(265))
					{
						for (int count = ggakdd.aibjvo(0); count < header + ggakdd.aibjvo(1); count += ggakdd.aibjvo(1))
						{
							output[target++] = input[source++];
						}
					}
					else if (header <= -1 && header >= ggakdd.aibjvo(552))
					{
						sbyte value = (sbyte)input[source++];
						for (int count = ggakdd.aibjvo(0); count < -header + ggakdd.aibjvo(1); count += ggakdd.aibjvo(1))
						{
							output[target++] = (byte)value;
						}
					}
					else
					{
						source += ggakdd.aibjvo(1);
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Delegates directly to ggaflv.avyo with the same stream.
		/// </summary>
		public static int avtqfp(ggafjh stream)
		{
			return ggaflv.avyo(stream);
		}

		public static ggaexv avtqfp(ggafjh stream, int page)
		{
			return avtqfp(stream, page, ggakdd.aibjvo(0) != 0);
		}

		/// <summary>
		/// Page numbers start at 1 and throw below that. The directory is opened at page - 1, and
		/// one tag's presence is rejected outright.
		/// </summary>
		public static ggaexv avtqfp(ggafjh stream, int page, bool passThrough)
		{
			if (page < ggakdd.aibjvo(1))
			{
				throw new InvalidOperationException(ggakdc.aibjvo(287084));
			}
			ggaflv directory = new ggaflv(stream, page - ggakdd.aibjvo(1));
			if (directory.avyu(ggakdd.aibjvo(319)))
			{
				throw new InvalidOperationException(ggakdc.aibjvo(287090));
			}
			int compression = (int)directory.avyt(ggakdd.aibjvo(19));
			// Compression values outside the fax group go to the general decoder, which repeats
			// its own checks.
			if ((uint)(compression - ggakdd.aibjvo(2)) > (uint)ggakdd.aibjvo(2) && compression != ggakdd.aibjvo(306))
			{
				return avtqfp(directory, stream);
			}
			float rotation = ggakdd.ayeq(12);
			if (directory.avyu(ggakdd.aibjvo(347)))
			{
				int orientation = (int)directory.avyt(ggakdd.aibjvo(347));
				if (orientation == ggakdd.aibjvo(3) || orientation == ggakdd.aibjvo(13))
				{
					rotation = ggakdd.ayeq(48);
				}
				else if (orientation == ggakdd.aibjvo(26) || orientation == ggakdd.aibjvo(4))
				{
					rotation = ggakdd.ayeq(187);
				}
				else if (orientation == ggakdd.aibjvo(32) || orientation == ggakdd.aibjvo(33))
				{
					rotation = ggakdd.ayeq(188);
				}
			}
			ggaexv image = null;
			long t4Options = ggakdd.aibjvo(0);
			long t6Options = ggakdd.aibjvo(0);
			int fillOrder = ggakdd.aibjvo(1);
			int height = (int)directory.avyt(ggakdd.aibjvo(17));
			int width = (int)directory.avyt(ggakdd.aibjvo(16));
			int resolutionX = ggakdd.aibjvo(0);
			int resolutionY = ggakdd.aibjvo(0);
			float aspectRatio = ggakdd.ayeq(12);
			int resolutionUnit = ggakdd.aibjvo(2);
			if (directory.avyu(ggakdd.aibjvo(344)))
			{
				resolutionUnit = (int)directory.avyt(ggakdd.aibjvo(344));
			}
			resolutionX = ReadResolution(directory.avyp(ggakdd.aibjvo(322)), resolutionUnit);
			resolutionY = ReadResolution(directory.avyp(ggakdd.aibjvo(323)), resolutionUnit);
			// For this resolution unit, the two resolutions only set aspectRatio, which stays at
			// the default when resolutionY is zero. Both resolutions are then reset to zero.
			if (resolutionUnit == ggakdd.aibjvo(1))
			{
				if (resolutionY != 0)
				{
					aspectRatio = (float)resolutionX / (float)resolutionY;
				}
				resolutionX = ggakdd.aibjvo(0);
				resolutionY = ggakdd.aibjvo(0);
			}
			int rowsPerStrip = height;
			if (directory.avyu(ggakdd.aibjvo(23)))
			{
				rowsPerStrip = (int)directory.avyt(ggakdd.aibjvo(23));
			}
			if (rowsPerStrip <= ggakdd.aibjvo(0) || rowsPerStrip > height)
			{
				rowsPerStrip = height;
			}
			long[] stripOffsets = ReadNumbers(directory, ggakdd.aibjvo(21));
			long[] stripByteCounts = ReadNumbers(directory, ggakdd.aibjvo(24));
			bool byteCountsUsable = stripByteCounts != null && (stripByteCounts.Length != ggakdd.aibjvo(1) || (stripByteCounts[ggakdd.aibjvo(0)] != 0L && stripByteCounts[ggakdd.aibjvo(0)] + stripOffsets[ggakdd.aibjvo(0)] <= stream.koecwa));
			if (!byteCountsUsable && height == rowsPerStrip)
			{
				stripByteCounts = new long[ggakdd.aibjvo(1)];
				stripByteCounts[ggakdd.aibjvo(0)] = stream.koecwa - (int)stripOffsets[ggakdd.aibjvo(0)];
			}
			ggaflx fillOrderEntry = directory.avyp(ggakdd.aibjvo(346));
			if (fillOrderEntry != null)
			{
				fillOrder = fillOrderEntry.avzp(ggakdd.aibjvo(0));
			}
			int flags = ggakdd.aibjvo(0);
			if (directory.avyu(ggakdd.aibjvo(20)) && directory.avyt(ggakdd.aibjvo(20)) == ggakdd.aibjvo(1))
			{
				flags |= ggakdd.aibjvo(1);
			}
			int encoding = ggakdd.aibjvo(0);
			// Each fax compression picks an encoding and flag bits for qtpxdc. The option entries
			// can switch the encoding or add flags.
			switch (compression - ggakdd.aibjvo(2))
			{
			case 0:
				encoding = ggakdd.aibjvo(17);
				flags |= ggakdd.aibjvo(14);
				break;
			case 1:
			{
				encoding = ggakdd.aibjvo(17);
				flags |= ggakdd.aibjvo(77);
				ggaflx t4Entry = directory.avyp(ggakdd.aibjvo(576));
				if (t4Entry != null)
				{
					t4Options = t4Entry.avzq(ggakdd.aibjvo(0));
					if ((t4Options & ggakdd.aibjvo(1)) != 0L)
					{
						encoding = ggakdd.aibjvo(18);
					}
					if ((t4Options & ggakdd.aibjvo(13)) != 0L)
					{
						flags |= ggakdd.aibjvo(2);
					}
				}
				break;
			}
			case 2:
			{
				encoding = ggakdd.aibjvo(16);
				ggaflx t6Entry = directory.avyp(ggakdd.aibjvo(577));
				if (t6Entry != null)
				{
					t6Options = t6Entry.avzq(ggakdd.aibjvo(0));
				}
				break;
			}
			default:
				if (compression == ggakdd.aibjvo(306))
				{
					encoding = ggakdd.aibjvo(17);
					flags |= ggakdd.aibjvo(14);
				}
				break;
			}
			// In pass-through mode a single-strip image keeps its compressed bytes, marked with
			// the encoding and flags, and is not decoded here.
			if (passThrough && rowsPerStrip == height)
			{
				byte[] data = ReadStrip(stream, stripOffsets, stripByteCounts, ggakdd.aibjvo(0));
				image = ggaexv.qtpxdc(width, height, ggakdd.aibjvo(0) != 0, encoding, flags, data);
				image.ylnwbt = ggakdd.aibjvo(1) != 0;
			}
			else
			{
				int rowsLeft = height;
				ggaflp bitWriter = new ggaflp(width);
				// The loop header lowers rowsLeft even when a strip is skipped with continue.
				for (int strip = ggakdd.aibjvo(0); strip < stripOffsets.Length; rowsLeft -= rowsPerStrip, strip += ggakdd.aibjvo(1))
				{
					byte[] compressed = ReadStrip(stream, stripOffsets, stripByteCounts, strip);
					int rows = Math.Min(rowsPerStrip, rowsLeft);
					ggaflw faxDecoder = new ggaflw(fillOrder, width, rows);
					byte[] decoded = new byte[checked((width + ggakdd.aibjvo(33)) / ggakdd.aibjvo(4) * rows)];
					switch (compression - ggakdd.aibjvo(2))
					{
					case 0:
						faxDecoder.mhbife(decoded, compressed, ggakdd.aibjvo(0), rows);
						break;
					case 1:
						// If decoding fails, one option bit is flipped and the strip is decoded
						// again. If that also fails, the first exception is rethrown. The flipped
						// bit stays in t4Options for every later strip.
						try
						{
							faxDecoder.mhbife(decoded, compressed, ggakdd.aibjvo(0), rows, t4Options);
						}
						catch (Exception firstError)
						{
							t4Options ^= ggakdd.aibjvo(13);
							try
							{
								faxDecoder.mhbife(decoded, compressed, ggakdd.aibjvo(0), rows, t4Options);
							}
							catch
							{
								throw firstError;
							}
						}
						break;
					case 2:
						faxDecoder.mhbiff(decoded, compressed, ggakdd.aibjvo(0), rows, t6Options);
						break;
					default:
						if (compression != ggakdd.aibjvo(306))
						{
							continue;
						}
						faxDecoder.mhbife(decoded, compressed, ggakdd.aibjvo(0), rows);
						break;
					}
					bitWriter.icsugw(decoded, rows);
				}
				byte[] bits = bitWriter.avxn();
				// Decoded strips always produce an image with the fixed encoding, keeping only the
				// lowest flag bit.
				image = ggaexv.qtpxdc(width, height, ggakdd.aibjvo(0) != 0, ggakdd.aibjvo(16), flags & ggakdd.aibjvo(1), bits);
			}
			image.qtpxdv(resolutionX, resolutionY);
			image.ylnwcf = aspectRatio;
			if (directory.avyu(ggakdd.aibjvo(340)))
			{
				try
				{
					ggafeu profile = ggafeu.qrxglv(directory.avyp(ggakdd.aibjvo(340)).fikgnm());
					// Here a profile is used only when its component count equals the fixed value
					// tested, and parse errors are ignored.
					if (profile.wautkj == ggakdd.aibjvo(1))
					{
						image.ylnwbr = profile;
					}
				}
				catch
				{
				}
			}
			image.ylnwbx = ggakdd.aibjvo(26);
			// The rotation is stored only when ggaewc.cojups accepts it against the default value.
			if (ggaewc.cojups(rotation, ggakdd.ayeq(12)))
			{
				image.ylnwbv = rotation;
			}
			return image;
		}

		/// <summary>
		/// Undo the filter on the sub-bytes of a buffer
		/// </summary>
		public static void avtqfq(byte[] input, byte[] output)
		{
			byte[] inflated = ggafia.wnnkpx(input);
			Array.Copy(inflated, ggakdd.aibjvo(0), output, ggakdd.aibjvo(0), Math.Min(inflated.Length, output.Length));
		}
	}
}
