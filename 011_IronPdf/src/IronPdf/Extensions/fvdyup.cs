/*
 * Decodes one image from a TIFF stream into an fvdygm object. dlpnel is the entry point. It opens
 * the image file directory for a one-based index and sends any compression outside its own set to
 * dlpneh. Otherwise it decodes each strip with fvdyun and re-encodes the rows through fvdyug, or,
 * with passThrough and a single strip, hands the raw strip bytes on unchanged. dlpneh reads strips
 * raw and decodes them with fvdyuq, dlpnem or dlpnei, or gives the whole compressed block to
 * fvdygv, collecting rows in fvdyug or a memory stream. Both paths share ReadStrip, ReadLongValues
 * and ReadResolution, then set resolution, any matching profile and rotation on the result.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	/// <summary>
	/// A class that decodes CCITT images
	/// </summary>
	sealed class fvdyup
	{
		///<summary>
		///Reads the values of a TIFF tag as an array of longs.
		///</summary>
		///<param name="directory">Image file directory</param>
		///<param name="tag">Tag to read</param>
		///<returns>The tag values, or null when the tag is missing.</returns>
		private static byte[] ReadStrip(fvdyry stream, long offset, long byteCount)
		{
			// Rejects an offset before the start or past the stream length wtdpmk, and a negative
			// count; an offset equal to the length passes and yields an empty array.
			if (offset < 0L || offset > stream.wtdpmk || byteCount < 0L)
				throw new IOException("Strip offset or byte count is outside the image data.");
			// The count is clipped to the bytes left after the offset, so a strip claiming more
			// than the stream holds is read short instead of failing; e.g. length 1000, offset 900
			// and count 300 give a 100-byte array.
			var data = new byte[Math.Min(byteCount, stream.wtdpmk - offset)];
			// Positioning with wnpmqn must come before wnpmpx reads into the buffer.
			stream.wnpmqn(offset);
			stream.wnpmpx(data);
			return data;
		}

		private static long[] ReadLongValues(fvdyum directory, int tag)
		{
			// Returns null when the tag is absent; callers test this for the strip byte counts.
			var entry = directory.yukvju(tag);
			if (entry == null)
				return null;
			// When the entry's type code from cqhtmk matches, cqhtmb already yields longs and is
			// returned as is; otherwise the values from cqhtlt are widened one by one into a new
			// long array.
			if (entry.cqhtmk() == fvedlp.igfdbs(13))
				return entry.cqhtmb();
			var values = entry.cqhtlt();
			var result = new long[values.Length];
			for (var index = fvedlp.igfdbs(0); index < values.Length; index += fvedlp.igfdbs(1))
				result[index] = values[index];
			return result;
		}

		///<summary>
		///Converts a TIFF RATIONAL property value to an Int. 
		///TiffRational has a numerator and a denominator.
		///This method returns numerator/denominator rounded to an int, scaled when the unit requires it.
		///</summary>
		///<param name="entry"> a TIFF propertyitem.</param>
		///<param name="unit">the resolution unit.</param>
		///<returns>an integer</returns>
		private static int ReadResolution(fvdyuo entry, int unit)
		{
			// A missing entry gives 0, which callers pass straight on to vhchny.
			if (entry == null)
				return fvedlp.igfdbs(0);
			var values = entry.cqhtmc(fvedlp.igfdbs(0));
			var result = fvedlp.igfdbs(0);
			// The first element is divided by the second in float arithmetic, so a zero second
			// element does not throw.
			var value = (float)values[fvedlp.igfdbs(0)] / (float)values[fvedlp.igfdbs(1)];
			// One unit value scales by igfdbv(106) before adding igfdbv(39) and truncating. The
			// unsigned test accepts only units from igfdbs(1) through twice that, since smaller
			// values wrap to large unsigned numbers. Those units just add igfdbv(39) before
			// truncating. Any other unit leaves 0.
			if (unit == fvedlp.igfdbs(3))
				result = (int)(value * fvedlp.igfdbv(106) + fvedlp.igfdbv(39));
			else if ((uint)(unit - fvedlp.igfdbs(1)) <= (uint)fvedlp.igfdbs(1))
				result = (int)(value + fvedlp.igfdbv(39));
			return result;
		}

		///<summary>
		///Decodes a TIFF image that is not stored with CCITT compression.
		///</summary>
		///<param name="directory">A TIFF file directory.</param>
		///<param name="stream">A TIFF image.</param>
		///<returns>an image as described in the directory</returns>
		protected static fvdygm dlpneh(fvdyum directory, fvdyry stream)
		{
			// Stays at igfdbs(1) unless the compression is igfdbs(26) and a predictor entry
			// exists.
			var predictor = fvedlp.igfdbs(1);
			fvdyuq lzwDecoder = null;

			// At or below igfdbs(4), only igfdbs(1) or the range igfdbs(26) through
			// igfdbs(26)+igfdbs(3) passes; above it, only igfdbs(3174) and igfdbs(71); everything
			// else throws.
			var compression = (int)directory.yukvkb(fvedlp.igfdbs(19));
			if (compression <= fvedlp.igfdbs(4))
			{
				if (compression != fvedlp.igfdbs(1) && (uint)(compression - fvedlp.igfdbs(26)) > (uint)fvedlp.igfdbs(3))
					throw new InvalidOperationException(string.Format(fvedlo.igfdbp(530729), compression));
			}
			else if (compression != fvedlp.igfdbs(3174) && compression != fvedlp.igfdbs(71))
			{
				throw new InvalidOperationException(string.Format(fvedlo.igfdbp(530729), compression));
			}

			var photometric = (int)directory.yukvkb(fvedlp.igfdbs(20));
			// The unsigned cast also rejects negative values; the limit is waived for igfdbs(26)
			// and for the two compressions whose bytes go whole to fvdygv.
			if ((uint)photometric > (uint)fvedlp.igfdbs(3) && photometric != fvedlp.igfdbs(26) && compression != fvedlp.igfdbs(32) && compression != fvedlp.igfdbs(33))
				throw new InvalidOperationException(string.Format(fvedlo.igfdbp(530707), photometric));

			// rotation stays igfdbu(1) when the orientation tag is absent or unmatched, and is
			// applied at the end only when qojhzj says it differs from igfdbu(1). The same mapping
			// appears in dlpnel, so the two must be changed together.
			var rotation = fvedlp.igfdbu(1);
			if (directory.yukvkj(fvedlp.igfdbs(75)))
			{
				var orientation = (int)directory.yukvkb(fvedlp.igfdbs(75));
				if (orientation == fvedlp.igfdbs(3) || orientation == fvedlp.igfdbs(13))
					rotation = fvedlp.igfdbu(49);
				else if (orientation == fvedlp.igfdbs(26) || orientation == fvedlp.igfdbs(4))
					rotation = fvedlp.igfdbu(188);
				else if (orientation == fvedlp.igfdbs(32) || orientation == fvedlp.igfdbs(33))
					rotation = fvedlp.igfdbu(189);
			}

			if (directory.yukvkj(fvedlp.igfdbs(72)) && directory.yukvkb(fvedlp.igfdbs(72)) == fvedlp.igfdbs(2))
				throw new InvalidOperationException(fvedlo.igfdbp(530677));

			// The mere presence of this tag aborts decoding.
			if (directory.yukvkj(fvedlp.igfdbs(73)))
				throw new InvalidOperationException(fvedlo.igfdbp(530644));

			// Both sample values default to igfdbs(1) when their tags are absent.
			var samplesPerPixel = fvedlp.igfdbs(1);
			if (directory.yukvkj(fvedlp.igfdbs(22)))
				samplesPerPixel = (int)directory.yukvkb(fvedlp.igfdbs(22));

			var bitsPerSample = fvedlp.igfdbs(1);
			if (directory.yukvkj(fvedlp.igfdbs(18)))
				bitsPerSample = (int)directory.yukvkb(fvedlp.igfdbs(18));

			// bitsPerSample must lie in igfdbs(1) through twice that, or equal igfdbs(13) or
			// igfdbs(4).
			if ((uint)(bitsPerSample - fvedlp.igfdbs(1)) > (uint)fvedlp.igfdbs(1) && bitsPerSample != fvedlp.igfdbs(13) && bitsPerSample != fvedlp.igfdbs(4))
				throw new InvalidOperationException(string.Format(fvedlo.igfdbp(530619), bitsPerSample));

			fvdygm image = null;

			var width = (int)directory.yukvkb(fvedlp.igfdbs(16));
			var height = (int)directory.yukvkb(fvedlp.igfdbs(17));
			var resolutionUnit = fvedlp.igfdbs(2);
			if (directory.yukvkj(fvedlp.igfdbs(3208)))
				resolutionUnit = (int)directory.yukvkb(fvedlp.igfdbs(3208));

			var xResolution = ReadResolution(directory.yukvju(fvedlp.igfdbs(69)), resolutionUnit);
			var yResolution = ReadResolution(directory.yukvju(fvedlp.igfdbs(70)), resolutionUnit);

			var fillOrder = fvedlp.igfdbs(1);
			var fillOrderEntry = directory.yukvju(fvedlp.igfdbs(3210));
			if (fillOrderEntry != null)
				fillOrder = fillOrderEntry.cqhtly(fvedlp.igfdbs(0));
			// When set, every strip is passed through fvdyun.yylril before any decoder sees it.
			var reverseBits = fillOrder == fvedlp.igfdbs(2);

			var rowsPerStrip = height;
			if (directory.yukvkj(fvedlp.igfdbs(23)))
				rowsPerStrip = (int)directory.yukvkb(fvedlp.igfdbs(23));
			// A non-positive count, or one above the height, falls back to a single strip covering
			// the whole image.
			if (rowsPerStrip <= fvedlp.igfdbs(0) || rowsPerStrip > height)
				rowsPerStrip = height;

			var stripOffsets = ReadLongValues(directory, fvedlp.igfdbs(21));
			var stripByteCounts = ReadLongValues(directory, fvedlp.igfdbs(24));
			// Because && binds tighter than ||, the zero-count and past-the-end tests apply only
			// to a single count. The height test applies to both alternatives. When it holds, the
			// count becomes everything from the first offset to the stream end.
			if ((stripByteCounts == null || stripByteCounts.Length == fvedlp.igfdbs(1) && (stripByteCounts[fvedlp.igfdbs(0)] == 0L || stripByteCounts[fvedlp.igfdbs(0)] + stripOffsets[fvedlp.igfdbs(0)] > stream.wtdpmk)) && height == rowsPerStrip)
			{
				stripByteCounts = new long[fvedlp.igfdbs(1)];
				stripByteCounts[fvedlp.igfdbs(0)] = stream.wtdpmk - (int)stripOffsets[fvedlp.igfdbs(0)];
			}

			if (compression == fvedlp.igfdbs(26))
			{
				var predictorEntry = directory.yukvju(fvedlp.igfdbs(3211));
				if (predictorEntry != null)
				{
					predictor = predictorEntry.cqhtly(fvedlp.igfdbs(0));
					// Only two predictor values are accepted, and igfdbs(2) additionally requires
					// bitsPerSample equal to igfdbs(4).
					if (predictor != fvedlp.igfdbs(1) && predictor != fvedlp.igfdbs(2))
						throw new InvalidOperationException(fvedlo.igfdbp(530589));
					if (predictor == fvedlp.igfdbs(2) && bitsPerSample != fvedlp.igfdbs(4))
						throw new InvalidOperationException(string.Format(fvedlo.igfdbp(530507), bitsPerSample));
				}
				lzwDecoder = new fvdyuq(width, predictor, samplesPerPixel);
			}

			var rowsRemaining = height;
			MemoryStream output = null;
			fvdyff writer = null;
			fvdyug encoder = null;
			// The output path is chosen once. Single-sample images with igfdbs(1) bits go to the
			// fvdyug encoder; the rest collect bytes in output. For the two fvdygv compressions,
			// writer stays null and nothing is written.
			if (bitsPerSample == fvedlp.igfdbs(1) && samplesPerPixel == fvedlp.igfdbs(1))
			{
				encoder = new fvdyug(width);
			}
			else
			{
				output = new MemoryStream();
				if (compression != fvedlp.igfdbs(32) && compression != fvedlp.igfdbs(33))
					writer = new fvdyff(output);
			}

			if (compression == fvedlp.igfdbs(32))
			{
				// This compression needs the offset tag, else IOException; the offset must lie
				// within the stream.
				if (!directory.yukvkj(fvedlp.igfdbs(3076)))
					throw new IOException(fvedlo.igfdbp(530450));
				var jpegOffset = (int)directory.yukvkb(fvedlp.igfdbs(3076));
				if (jpegOffset < 0 || jpegOffset > stream.wtdpmk)
					throw new IOException("Strip offset or byte count is outside the image data.");
				var jpegLength = stream.wtdpmk - jpegOffset;
				// The length defaults to the rest of the stream; with tag 3379 it is that value
				// plus the first strip count, then clipped to between 0 and the bytes remaining.
				if (directory.yukvkj(fvedlp.igfdbs(3379)))
					jpegLength = (int)directory.yukvkb(fvedlp.igfdbs(3379)) + (int)stripByteCounts[fvedlp.igfdbs(0)];
				var jpegData = new byte[Math.Max(0, Math.Min(jpegLength, stream.wtdpmk - jpegOffset))];
				// Unlike ReadStrip, this seek adds wtdpmj to the offset and goes through wnpmqm.
				var position = stream.wtdpmj;
				position += jpegOffset;
				stream.wnpmqm(position);
				stream.wnpmpx(jpegData);
				image = new fvdygv(jpegData);
			}
			else if (compression == fvedlp.igfdbs(33))
			{
				// Only single-strip data is accepted here; more strips throw with the strip count
				// in the message.
				if (stripByteCounts.Length > fvedlp.igfdbs(1))
					throw new IOException(string.Format(fvedlo.igfdbp(550900), stripByteCounts.Length));
				var jpegData = ReadStrip(stream, stripOffsets[fvedlp.igfdbs(0)], stripByteCounts[fvedlp.igfdbs(0)]);
				image = new fvdygv(jpegData);
			}
			else
			{
				for (var strip = fvedlp.igfdbs(0); strip < stripOffsets.Length; strip += fvedlp.igfdbs(1))
				{
					var data = ReadStrip(stream, stripOffsets[strip], stripByteCounts[strip]);
					// rows shrinks on the last strip, e.g. height 100 with rowsPerStrip 30 gives
					// strips of 30, 30, 30 and 10 rows, so decoded is sized for the rows actually
					// present.
					var rows = Math.Min(rowsPerStrip, rowsRemaining);
					byte[] decoded = null;
					// For compression igfdbs(1), decoded stays null and is replaced by the raw
					// strip, so its length is the strip byte count, not the computed size.
					if (compression != fvedlp.igfdbs(1))
						decoded = new byte[(width * bitsPerSample * samplesPerPixel + fvedlp.igfdbs(33)) / fvedlp.igfdbs(4) * rows];
					if (reverseBits)
						fvdyun.yylril(data);

					if (compression <= fvedlp.igfdbs(26))
					{
						if (compression == fvedlp.igfdbs(1))
							decoded = data;
						else if (compression == fvedlp.igfdbs(26))
							lzwDecoder.qetouc(data, decoded, rows);
					}
					else if (compression == fvedlp.igfdbs(4) || compression == fvedlp.igfdbs(71))
					{
						// dlpnem copies only what fits, so surplus decompressed bytes are dropped
						// and a short result leaves zero bytes at the end.
						dlpnem(data, decoded);
					}
					else if (compression == fvedlp.igfdbs(3174))
					{
						dlpnei(data, decoded);
					}

					if (bitsPerSample == fvedlp.igfdbs(1) && samplesPerPixel == fvedlp.igfdbs(1))
						encoder.otoltp(decoded, rows);
					else
						writer.Write(decoded, fvedlp.igfdbs(0), decoded.Length);
					// The subtraction uses rowsPerStrip, which Math.Min on the next pass turns
					// into the true remainder for the last strip.
					rowsRemaining -= rowsPerStrip;
				}

				if (bitsPerSample == fvedlp.igfdbs(1) && samplesPerPixel == fvedlp.igfdbs(1))
				{
					// The row data gathered in fvdyug is re-encoded with igfdbs(16), with flag
					// igfdbs(1) only when photometric equals igfdbs(1).
					image = fvdygm.vhchnf(width, height, fvedlp.igfdbs(0) != 0, fvedlp.igfdbs(16), photometric == fvedlp.igfdbs(1) ? fvedlp.igfdbs(1) : fvedlp.igfdbs(0), encoder.otoltn());
				}
				else
				{
					// The writer is closed before output.ToArray() reads the collected bytes; keep
					// this order.
					writer.Close();
					image = fvdygm.vhchne(width, height, samplesPerPixel, bitsPerSample, output.ToArray());
					image.hhlryc = fvedlp.igfdbs(1) != 0;
				}
			}

			// Every result gets the resolutions, including 0 for a missing entry.
			image.vhchny(xResolution, yResolution);

			// Profile, palette and hhlryq are set only on images not built by fvdygv.
			if (compression != fvedlp.igfdbs(32) && compression != fvedlp.igfdbs(33))
			{
				if (directory.yukvkj(fvedlp.igfdbs(3205)))
				{
					try
					{
						// A profile that fails to parse is ignored, and a parsed one is kept only
						// when its objbfc equals samplesPerPixel.
						var profile = fvdynl.lbtxse(directory.yukvju(fvedlp.igfdbs(3205)).cqhtls());
						if (samplesPerPixel == profile.objbfc)
							image.hhlrzb = profile;
					}
					catch
					{
					}
				}

				if (directory.yukvkj(fvedlp.igfdbs(3187)))
				{
					// The map holds three consecutive planes of colorCount entries each. Color c
					// takes entries c, c + colorCount and c + blueOffset, each shifted right by
					// igfdbs(4). They fill palette positions c×igfdbs(3), +igfdbs(1) and
					// +igfdbs(2).
					var colorMap = directory.yukvju(fvedlp.igfdbs(3187)).cqhtlt();
					var palette = new byte[colorMap.Length];
					var colorCount = colorMap.Length / fvedlp.igfdbs(3);
					var blueOffset = colorCount * fvedlp.igfdbs(2);
					for (var color = fvedlp.igfdbs(0); color < colorCount; color += fvedlp.igfdbs(1))
					{
						palette[color * fvedlp.igfdbs(3)] = (byte)(colorMap[color] >> fvedlp.igfdbs(4));
						palette[color * fvedlp.igfdbs(3) + fvedlp.igfdbs(1)] = (byte)(colorMap[color + colorCount] >> fvedlp.igfdbs(4));
						palette[color * fvedlp.igfdbs(3) + fvedlp.igfdbs(2)] = (byte)(colorMap[color + blueOffset] >> fvedlp.igfdbs(4));
					}

					// sdevce is called four times in this order: the palette wrapped in fvdyrh,
					// rpyzmq, rpyzho, then fvdypz with the highest index colorCount − igfdbs(1).
					// The holder stores the object under rpyzfx.
					var colorSpace = new fvdyog();
					colorSpace.sdevce(new fvdyrh(palette));
					var colorSpaceHolder = new fvdyoz();
					colorSpace.sdevce(fvdypw.rpyzmq);
					colorSpaceHolder.ylsslt(fvdypw.rpyzfx, colorSpace);
					colorSpace.sdevce(fvdypw.rpyzho);
					colorSpace.sdevce(new fvdypz(colorCount - fvedlp.igfdbs(1)));
					image.hhlrxv = colorSpaceHolder;
				}

				image.hhlryq = fvedlp.igfdbs(26);
			}

			// Compared with a literal 0 rather than through igfdbs.
			if (photometric == 0)
				image.hhlryl = fvedlp.igfdbs(1) != 0;

			if (fvdyet.qojhzj(rotation, fvedlp.igfdbu(1)))
				image.hhlryj = rotation;

			return image;
		}

		/// <summary>
		/// Unpacks PackBits run-length encoded data into the preallocated output buffer
		/// </summary>
		/// <param name="input">The run-length encoded input data</param>
		/// <param name="output">The preallocated output buffer</param>
		public static void dlpnei(byte[] input, byte[] output)
		{
			// Each control byte is read as signed. A value from 0 up to igfdbs(495) copies the
			// next n+1 bytes. A value from −1 down to igfdbs(3369) repeats the following byte −n+1
			// times. Any other value skips one more input byte.
			var inputIndex = fvedlp.igfdbs(0);
			var outputIndex = fvedlp.igfdbs(0);
			try
			{
				// The loop ends only when output is full. Running past the input, or a run
				// overshooting the output, throws and the empty catch stops there. Unwritten bytes
				// stay zero.
				while (outputIndex < output.Length)
				{
					// E.g. control byte 0xFD reads as −3 and, when within the lower bound, writes
					// the next byte 4 times.
					var n = (sbyte)input[inputIndex++];
					if (n >= fvedlp.igfdbs(0) && n <= fvedlp.igfdbs(495))
					{
						for (var i = fvedlp.igfdbs(0); i < n + fvedlp.igfdbs(1); i += fvedlp.igfdbs(1))
							output[outputIndex++] = input[inputIndex++];
						continue;
					}

					if (n <= -1 && n >= fvedlp.igfdbs(3369))
					{
						var c = (sbyte)input[inputIndex++];
						for (var i = fvedlp.igfdbs(0); i < -n + fvedlp.igfdbs(1); i += fvedlp.igfdbs(1))
							output[outputIndex++] = (byte)c;
					}
					else
						inputIndex += fvedlp.igfdbs(1);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Counts the images in a TIFF stream.
		/// </summary>
		/// <param name="stream">An input stream.</param>
		/// <returns>The number of images.</returns>
		public static int dlpnej(fvdyry stream)
		{
			return fvdyum.yukvkf(stream);
		}

		/// <summary>
		/// Fetches a CCITT compressed Tiff image from the input stream.
		/// </summary>
		/// <param name="stream">An input stream.</param>
		/// <param name="index">One-based index of the image in the input stream.</param>
		/// <returns>Returns the requested bitmap image.</returns>
		/// <remarks>
		/// 	<para>&quot;CCITT compression&quot; produces the smallest bit sized images, but 
		///       may only be used for bitonal images (that is images with 1bit pixels made up of only two solid colors).
		///       </para>
		/// </remarks>
		public static fvdygm dlpnek(fvdyry stream, int index)
		{
			// Passes passThrough false, so strips are always decoded and re-encoded.
			return dlpnel(stream, index, fvedlp.igfdbs(0) != 0);
		}

		///<summary>
		///Fetches a CCITT compressed Tiff image from the input stream; other compressions are decoded as well.
		///</summary>
		///<param name="stream">An input stream.</param>
		///<param name="index">One-based index of the image in the input stream.</param>
		///<param name="passThrough">True = keep the compressed data of a single strip image as it is.</param>
		///<returns>Returns the requested bitmap image.</returns>
		public static fvdygm dlpnel(fvdyry stream, int index, bool passThrough)
		{
			// index is one-based; the directory opened is index − igfdbs(1), and anything below
			// igfdbs(1) throws.
			if (index < fvedlp.igfdbs(1))
				throw new InvalidOperationException(fvedlo.igfdbp(550793));

			var directory = new fvdyum(stream, index - fvedlp.igfdbs(1));
			if (directory.yukvkj(fvedlp.igfdbs(3188)))
				throw new InvalidOperationException(fvedlo.igfdbp(550763));

			var compression = (int)directory.yukvkb(fvedlp.igfdbs(19));
			// Only compressions from igfdbs(2) through twice that, and igfdbs(3177), are decoded
			// here; all others go to dlpneh, which validates them further.
			if ((uint)(compression - fvedlp.igfdbs(2)) > (uint)fvedlp.igfdbs(2) && compression != fvedlp.igfdbs(3177))
				return dlpneh(directory, stream);

			var rotation = fvedlp.igfdbu(1);
			if (directory.yukvkj(fvedlp.igfdbs(75)))
			{
				var orientation = (int)directory.yukvkb(fvedlp.igfdbs(75));
				if (orientation == fvedlp.igfdbs(3) || orientation == fvedlp.igfdbs(13))
					rotation = fvedlp.igfdbu(49);
				else if (orientation == fvedlp.igfdbs(26) || orientation == fvedlp.igfdbs(4))
					rotation = fvedlp.igfdbu(188);
				else if (orientation == fvedlp.igfdbs(32) || orientation == fvedlp.igfdbs(33))
					rotation = fvedlp.igfdbu(189);
			}

			fvdygm image = null;

			var fillOrder = fvedlp.igfdbs(1);
			var width = (int)directory.yukvkb(fvedlp.igfdbs(16));
			var height = (int)directory.yukvkb(fvedlp.igfdbs(17));
			long group3Options = fvedlp.igfdbs(0);
			long group4Options = fvedlp.igfdbs(0);
			var pixelAspect = fvedlp.igfdbu(1);
			var resolutionUnit = fvedlp.igfdbs(2);
			if (directory.yukvkj(fvedlp.igfdbs(3208)))
				resolutionUnit = (int)directory.yukvkb(fvedlp.igfdbs(3208));

			var xResolution = ReadResolution(directory.yukvju(fvedlp.igfdbs(69)), resolutionUnit);
			var yResolution = ReadResolution(directory.yukvju(fvedlp.igfdbs(70)), resolutionUnit);
			// With this unit the two values give only a ratio: pixelAspect is x over y, skipped
			// when y is 0, e.g. 200 and 100 give 2. Both resolutions are then reset to 0 before
			// vhchny.
			if (resolutionUnit == fvedlp.igfdbs(1))
			{
				if (yResolution != 0)
					pixelAspect = (float)xResolution / (float)yResolution;
				xResolution = fvedlp.igfdbs(0);
				yResolution = fvedlp.igfdbs(0);
			}

			var rowsPerStrip = height;
			if (directory.yukvkj(fvedlp.igfdbs(23)))
				rowsPerStrip = (int)directory.yukvkb(fvedlp.igfdbs(23));
			if (rowsPerStrip <= fvedlp.igfdbs(0) || rowsPerStrip > height)
				rowsPerStrip = height;

			var stripOffsets = ReadLongValues(directory, fvedlp.igfdbs(21));
			var stripByteCounts = ReadLongValues(directory, fvedlp.igfdbs(24));
			if ((stripByteCounts == null || stripByteCounts.Length == fvedlp.igfdbs(1) && (stripByteCounts[fvedlp.igfdbs(0)] == 0L || stripByteCounts[fvedlp.igfdbs(0)] + stripOffsets[fvedlp.igfdbs(0)] > stream.wtdpmk)) && height == rowsPerStrip)
			{
				stripByteCounts = new long[fvedlp.igfdbs(1)];
				stripByteCounts[fvedlp.igfdbs(0)] = stream.wtdpmk - (int)stripOffsets[fvedlp.igfdbs(0)];
			}

			var fillOrderEntry = directory.yukvju(fvedlp.igfdbs(3210));
			if (fillOrderEntry != null)
				fillOrder = fillOrderEntry.cqhtly(fvedlp.igfdbs(0));

			var flags = fvedlp.igfdbs(0);
			// Bit igfdbs(1) is set when the photometric tag equals igfdbs(1); only this bit
			// survives the mask on the re-encoded path.
			if (directory.yukvkj(fvedlp.igfdbs(20)) && directory.yukvkb(fvedlp.igfdbs(20)) == fvedlp.igfdbs(1))
				flags |= fvedlp.igfdbs(1);

			var encoding = fvedlp.igfdbs(0);
			switch (compression - fvedlp.igfdbs(2))
			{
				case 0:
					encoding = fvedlp.igfdbs(17);
					flags |= fvedlp.igfdbs(14);
					break;
				// Option bit igfdbs(1) switches the encoding to igfdbs(18), and bit igfdbs(13)
				// adds flag igfdbs(2); group3Options is also passed to the decoder below.
				case 1:
					{
						encoding = fvedlp.igfdbs(17);
						flags |= fvedlp.igfdbs(58);
						var group3Entry = directory.yukvju(fvedlp.igfdbs(3388));
						if (group3Entry != null)
						{
							group3Options = group3Entry.cqhtma(fvedlp.igfdbs(0));
							if ((group3Options & fvedlp.igfdbs(1)) != 0L)
								encoding = fvedlp.igfdbs(18);
							if ((group3Options & fvedlp.igfdbs(13)) != 0L)
								flags |= fvedlp.igfdbs(2);
						}
						break;
					}
				case 2:
					{
						encoding = fvedlp.igfdbs(16);
						var group4Entry = directory.yukvju(fvedlp.igfdbs(3389));
						if (group4Entry != null)
							group4Options = group4Entry.cqhtma(fvedlp.igfdbs(0));
						break;
					}
				// Compression igfdbs(3177) gets the same encoding and flags as case 0.
				default:
					if (compression == fvedlp.igfdbs(3177))
					{
						encoding = fvedlp.igfdbs(17);
						flags |= fvedlp.igfdbs(14);
					}
					break;
			}

			// Only a single-strip image can pass through; fillOrder is not applied on this path,
			// and the first strip's raw bytes are stored with the chosen encoding and flags.
			if (passThrough && rowsPerStrip == height)
			{
				var data = ReadStrip(stream, stripOffsets[fvedlp.igfdbs(0)], stripByteCounts[fvedlp.igfdbs(0)]);
				image = fvdygm.vhchnf(width, height, fvedlp.igfdbs(0) != 0, encoding, flags, data);
				image.hhlryl = fvedlp.igfdbs(1) != 0;
			}
			else
			{
				var rowsRemaining = height;
				var encoder = new fvdyug(width);
				// Decrementing rowsRemaining and advancing strip sit in the increment clause, so
				// the continue in the default case still moves on.
				for (var strip = fvedlp.igfdbs(0); strip < stripOffsets.Length; rowsRemaining -= rowsPerStrip, strip += fvedlp.igfdbs(1))
				{
					var data = ReadStrip(stream, stripOffsets[strip], stripByteCounts[strip]);
					var rows = Math.Min(rowsPerStrip, rowsRemaining);
					var decoded = new byte[(width + fvedlp.igfdbs(33)) / fvedlp.igfdbs(4) * rows];
					// A new decoder is built per strip with the fill order, width and this strip's
					// row count.
					var decoder = new fvdyun(fillOrder, width, rows);

					switch (compression - fvedlp.igfdbs(2))
					{
						case 0:
							decoder.yylrih(decoded, data, fvedlp.igfdbs(0), rows);
							break;
						case 1:
							// On failure, bit igfdbs(13) of group3Options is flipped and decoding
							// is retried once; if that also fails, the first exception is
							// rethrown. The flipped bit stays set for all later strips.
							try
							{
								decoder.yylrii(decoded, data, fvedlp.igfdbs(0), rows, group3Options);
							}
							catch (Exception error)
							{
								group3Options ^= fvedlp.igfdbs(13);
								try
								{
									decoder.yylrii(decoded, data, fvedlp.igfdbs(0), rows, group3Options);
								}
								catch
								{
									throw error;
								}
							}
							break;
						case 2:
							decoder.yylrik(decoded, data, fvedlp.igfdbs(0), rows, group4Options);
							break;
						default:
							// A compression with no decoder here skips the strip, so its rows
							// never reach the encoder.
							if (compression != fvedlp.igfdbs(3177))
								continue;
							decoder.yylrih(decoded, data, fvedlp.igfdbs(0), rows);
							break;
					}

					// Strips are appended to the encoder in strip order, which gives the row order
					// of the result.
					encoder.otoltp(decoded, rows);
				}

				var encoded = encoder.otoltn();
				// Always re-encoded with igfdbs(16), keeping only flag bit igfdbs(1).
				image = fvdygm.vhchnf(width, height, fvedlp.igfdbs(0) != 0, fvedlp.igfdbs(16), flags & fvedlp.igfdbs(1), encoded);
			}

			image.vhchny(xResolution, yResolution);
			image.hhlrzg = pixelAspect;

			if (directory.yukvkj(fvedlp.igfdbs(3205)))
			{
				try
				{
					var profile = fvdynl.lbtxse(directory.yukvju(fvedlp.igfdbs(3205)).cqhtls());
					// A profile is kept only when objbfc equals igfdbs(1), and a parse error is
					// ignored.
					if (profile.objbfc == fvedlp.igfdbs(1))
						image.hhlrzb = profile;
				}
				catch
				{
				}
			}

			image.hhlryq = fvedlp.igfdbs(26);

			if (fvdyet.qojhzj(rotation, fvedlp.igfdbu(1)))
				image.hhlryj = rotation;

			return image;
		}

		/// <summary>
		/// Decompresses the input data and copies as much as fits into the preallocated output buffer
		/// </summary>
		/// <param name="input">The compressed input data</param>
		/// <param name="output">The preallocated output buffer</param>
		public static void dlpnem(byte[] input, byte[] output)
		{
			// The whole input is decompressed by fvdyqr.qsugmi first; a longer result is truncated
			// to the output length, and a shorter one leaves the tail of output untouched.
			var decompressed = fvdyqr.qsugmi(input);
			Array.Copy(decompressed, fvedlp.igfdbs(0), output, fvedlp.igfdbs(0), Math.Min(decompressed.Length, output.Length));
		}
	}
}
