/*
 * Converts bitmap pixel data held in a byte array into the buffers of an oqlhkw target. Decode
 * reads the pixel format from unoehu.rnqgsi.wrhayh and calls either DecodeIndexed or
 * DecodeTrueColor. Both methods take width and height from unoehu.rnqgsi and write each source row
 * into the mirrored destination row, so the first source row becomes the last output row. They
 * also feed an oqlhdr mask row by row, calling elsmcr per row and elsmcq per value. PaletteOffset
 * and PixelOffset must be set before Decode runs, and unsupported formats throw
 * NotImplementedException.
 */
using System;

namespace IronPdf.Extensions
{
	/*=====================================================================
	 *      Does  : Convert bitmap pixel data into emitter buffers
	 *=====================================================================*/
	internal sealed partial class oqlhkx : oqlhhq {

		/*====================================================================
		 *      Local variables
		 *====================================================================*/

		readonly byte[] data;
		/// <summary>
		/// Kept exactly as the caller passes it; nothing here compares it with data.Length.
		/// </summary>
		readonly int dataLength;

		/// <summary>
		/// DecodeIndexed reads this through the object held in unoehu.gkhbvn, not through the
		/// instance it runs on.
		/// </summary>
		internal int PaletteOffset;     // Position of palette entries in data
		internal bool HeaderFlag;
		/// <summary>
		/// DecodeTrueColor reads this from its own instance, while DecodeIndexed reads it through
		/// unoehu.gkhbvn.
		/// </summary>
		internal int PixelOffset;       // Position of pixel rows in data

		/*====================================================================
		 *      oqlhkx                                 [Constructor]
		 *====================================================================*/
		public oqlhkx (byte[] data, int dataLength)
		{
			// Only the array reference is stored, so later changes to the caller's array show
			// through Data.
			this.data = data;
			this.dataLength = dataLength;
		} //EOM

		/*====================================================================
		 *      Data / DataLength
		 *====================================================================*/
		public byte[] Data {
			get { return data; }
		} //EOP

		public int DataLength {
			get { return dataLength; }
		} //EOP

		/*====================================================================
		 *      DecodeIndexed                          [Method]
		 *      Does  : Copy palette-indexed rows bottom-up, build palette
		 *              and mask of transparent palette entries
		 *====================================================================*/
		void DecodeIndexed (int bitsPerPixel, oqlhkw target)
		{
			// firstClear through lastClear bound the first unbroken run of transparent palette
			// indices, and the mask tests pixel indices against that range.
			int firstClear = -1;          // First transparent palette index
			int lastClear = -1;           // End of first run of transparent entries
			bool scattered = false;       // Transparent entries not in one run
			// Both offsets come from the object in unoehu.gkhbvn, cast to this class; the cast
			// throws if that object is another type.
			int paletteStart = ((oqlhkx)unoehu.gkhbvn).PaletteOffset;
			int pixelStart = ((oqlhkx)unoehu.gkhbvn).PixelOffset;
			uint colors = unoehu.rnqgsi.wrhayc;
			int width = (int)unoehu.rnqgsi.wrhayl;
			int height = (int)unoehu.rnqgsi.wrhayd;
			// The mask covers the full image and is handed to the target only if a transparent
			// entry was found.
			oqlhdr mask = new oqlhdr (width, height);
			bool gray;
			int blackWhite, stride, packedFlag, source, dest, entry, value, part, bit;
			byte[] palette, pixels, packed, buffer;

			// Gray output is considered for only one bit depth and two palette counts, and the
			// palette loop clears it as soon as any entry has unequal channels.
			if (bitsPerPixel != oqlkwl.mkhgyn (4))
				gray = false;
			else
				gray = (int)colors == oqlkwl.mkhgyn (16) || (int)colors == oqlkwl.mkhgyn (0);

			/*---Convert palette entries to RGB---*/
			blackWhite = oqlkwl.mkhgyn (0);
			// Each palette entry becomes three bytes in reversed order: the byte at entry plus
			// mkhgyn(2) comes first and the byte at entry comes last.
			palette = new byte[oqlkwl.mkhgyn (3) * (int)colors];
			for (int n = oqlkwl.mkhgyn (0); n < colors; n += oqlkwl.mkhgyn (1)) {
				entry = paletteStart + oqlkwl.mkhgyn (13) * n;
				palette[oqlkwl.mkhgyn (3) * n] = Data[entry + oqlkwl.mkhgyn (2)];
				palette[oqlkwl.mkhgyn (3) * n + oqlkwl.mkhgyn (1)] = Data[entry + oqlkwl.mkhgyn (1)];
				palette[oqlkwl.mkhgyn (3) * n + oqlkwl.mkhgyn (2)] = Data[entry];

				if (gray)
					gray = palette[oqlkwl.mkhgyn (3) * n] == palette[oqlkwl.mkhgyn (3) * n + oqlkwl.mkhgyn (1)]
						&& palette[oqlkwl.mkhgyn (3) * n] == palette[oqlkwl.mkhgyn (3) * n + oqlkwl.mkhgyn (2)];

				/*---Track transparent entries---*/
				if (Data[entry + oqlkwl.mkhgyn (3)] < oqlkwl.mkhgyn (64)) {
					// A transparent entry at the previous loop index extends the run. Any later
					// transparent entry leaves lastClear unchanged, so lastClear differs from n
					// and the palette is marked scattered.
					if (firstClear == -1) firstClear = n;
					if (lastClear == -1 || lastClear == n - oqlkwl.mkhgyn (1)) lastClear = n;
					if (lastClear != n) scattered = true;
				}
			} //ROF

			/*---Detect plain black and white palettes---*/
			if (bitsPerPixel == oqlkwl.mkhgyn (1)) {
				// A palette with no entries is treated the same as the first two-color pattern.
				if (colors == 0) blackWhite = oqlkwl.mkhgyn (1);
				if ((int)colors == oqlkwl.mkhgyn (2)) {
					if (palette[oqlkwl.mkhgyn (0)] == 0 && palette[oqlkwl.mkhgyn (1)] == 0 && palette[oqlkwl.mkhgyn (2)] == 0
					 && palette[oqlkwl.mkhgyn (3)] == oqlkwl.mkhgyn (25)
					 && palette[oqlkwl.mkhgyn (13)] == oqlkwl.mkhgyn (25)
					 && palette[oqlkwl.mkhgyn (26)] == oqlkwl.mkhgyn (25))
						blackWhite = oqlkwl.mkhgyn (1);
					// Both patterns are checked in order, so if both match, this second test
					// decides and leaves -1.
					if (palette[oqlkwl.mkhgyn (26)] == 0 && palette[oqlkwl.mkhgyn (13)] == 0 && palette[oqlkwl.mkhgyn (3)] == 0
					 && palette[oqlkwl.mkhgyn (2)] == oqlkwl.mkhgyn (25)
					 && palette[oqlkwl.mkhgyn (1)] == oqlkwl.mkhgyn (25)
					 && palette[oqlkwl.mkhgyn (0)] == oqlkwl.mkhgyn (25))
						blackWhite = -1;
				}
			} //FI

			// Sized from the whole bit width of a row; the copy loop below reads this many source
			// bytes per row before padding.
			stride = (width * bitsPerPixel + oqlkwl.mkhgyn (33)) / oqlkwl.mkhgyn (4);
			pixels = new byte[stride * height];

			/*---Optionally pack one-bit data---*/
			packed = null;
			packedFlag = oqlkwl.mkhgyn (0);
			// Packing is tried only when the target's tkxsfi.gknfht.rpkrbl flag is off. The packed
			// buffer is kept, and trimmed to the returned size, only when ajadim reports a
			// positive size.
			if (bitsPerPixel == oqlkwl.mkhgyn (1) && !target.tkxsfi.gknfht.rpkrbl) {
				buffer = new byte[pixels.Length];
				// ajadim reads straight from Data at pixelStart, independently of the row copy
				// below.
				int size = oqlhdq.ajadim (ref buffer, Data, (uint)pixelStart, (uint)width, (uint)height);
				if (size > oqlkwl.mkhgyn (0)) {
					Array.Resize (ref buffer, size);
					packed = buffer;
					packedFlag = -1;
				}
			} //FI

			/*---Copy rows bottom-up---*/
			source = oqlkwl.mkhgyn (0);
			// All other bit depths end in the exception below, so nothing is handed to the target
			// for them.
			if (bitsPerPixel == oqlkwl.mkhgyn (4) || bitsPerPixel == oqlkwl.mkhgyn (13) || bitsPerPixel == oqlkwl.mkhgyn (1)) {
				for (int row = oqlkwl.mkhgyn (0); row < height; row += oqlkwl.mkhgyn (1)) {
					mask.elsmcr (row);
					// Destination rows run bottom-up; source rows run top-down.
					dest = (height - oqlkwl.mkhgyn (1) - row) * stride;

					for (int x = oqlkwl.mkhgyn (0); x < stride; x += oqlkwl.mkhgyn (1)) {
						// For gray output with a non-empty palette, each stored byte is replaced
						// by the first channel byte of its palette entry.
						if (gray && (int)colors != oqlkwl.mkhgyn (0))
							pixels[dest] = palette[oqlkwl.mkhgyn (3) * Data[pixelStart + source]];
						else
							pixels[dest] = Data[pixelStart + source];

						// Each source byte feeds the mask once, twice or once per bit, depending
						// on the depth, and the high part of the byte always goes first.
						if (firstClear != -1) {
							value = Data[pixelStart + source];
							if (bitsPerPixel == oqlkwl.mkhgyn (4))
								mask.elsmcq (value >= firstClear && value <= lastClear);
							else if (bitsPerPixel == oqlkwl.mkhgyn (13)) {
								part = (value & oqlkwl.mkhgyn (264)) / oqlkwl.mkhgyn (35);
								mask.elsmcq (part >= firstClear && part <= lastClear);
								part = value & oqlkwl.mkhgyn (44);
								mask.elsmcq (part >= firstClear && part <= lastClear);
							}
							else if (bitsPerPixel == oqlkwl.mkhgyn (1)) {
								// Each pass takes the bit the mask selects, then doubles value so
								// that the next bit moves into that position.
								for (bit = oqlkwl.mkhgyn (1); bit <= oqlkwl.mkhgyn (4); bit += oqlkwl.mkhgyn (1)) {
									part = (value & oqlkwl.mkhgyn (64)) / oqlkwl.mkhgyn (64);
									mask.elsmcq (part >= firstClear && part <= lastClear);
									value *= oqlkwl.mkhgyn (2);
								}
							}
						} //FI

						source += oqlkwl.mkhgyn (1);
						dest += oqlkwl.mkhgyn (1);
					} //ROF

					// Rows are padded to whole words
					source = oqlkwl.mkhgyn (13) * ((source + oqlkwl.mkhgyn (3)) / oqlkwl.mkhgyn (13));
				} //ROF
			}
			else
				throw new NotImplementedException (oqlkwk.mkhgyn (401013));

			/*---Hand results to target---*/
			target.mqvkux = pixels;
			target.mqvkux = pixels.Length;
			if (packed != null) {
				target.mqvkuy = packed;
				target.mqvkuy = packed.Length;
			}
			// Passed over even when empty: gray can be false, packedFlag zero and blackWhite zero.
			target.tkxsfk = gray;
			target.tkxsfl = packedFlag;
			target.tkxsfj = blackWhite;
			target.mqvkuz = palette;
			target.mqvkuz = palette.Length;
			target.tkxsfm = scattered;

			// Without a transparent entry, the target receives no mask at all.
			if (firstClear != -1) {
				target.mqvkuw = mask.clmxcv;
				target.mqvkuw = mask.clmxcv.Length;
			}
		} //EOM

		/*====================================================================
		 *      DecodeTrueColor                        [Method]
		 *      Does  : Copy color rows bottom-up as RGB, with optional alpha
		 *====================================================================*/
		void DecodeTrueColor (int bytesPerPixel, int bitsPerComponent, bool hasAlpha, oqlhkw target)
		{
			int width = (int)unoehu.rnqgsi.wrhayl;
			int height = (int)unoehu.rnqgsi.wrhayd;
			int channels, start, source, dest, alphaIndex;
			byte[] pixels, alpha;
			oqlhdr mask;

			// One bytesPerPixel value is mapped to mkhgyn(3) output channels, the layout the copy
			// loop below handles.
			channels = bytesPerPixel;
			if (bytesPerPixel == oqlkwl.mkhgyn (13))
				channels = oqlkwl.mkhgyn (3);

			pixels = new byte[channels * width * height];
			// The alpha plane and mask exist only for formats with alpha; in every other case both
			// stay null.
			alpha = hasAlpha ? new byte[width * height] : null;
			mask = hasAlpha ? new oqlhdr (width, height) : null;
			start = PixelOffset;
			source = oqlkwl.mkhgyn (0);

			// For any other channel count, pixels stays zero-filled and is handed over as is,
			// unless bytesPerPixel equals mkhgyn(1), which throws.
			if (channels == oqlkwl.mkhgyn (3)) {
				for (int row = oqlkwl.mkhgyn (0); row < height; row += oqlkwl.mkhgyn (1)) {
					// Destination row offsets are counted from the bottom, three bytes per pixel.
					dest = oqlkwl.mkhgyn (3) * (height - oqlkwl.mkhgyn (1) - row) * width;
					alphaIndex = oqlkwl.mkhgyn (0);
					if (hasAlpha) {
						mask.elsmcr (row);
						alphaIndex = (height - oqlkwl.mkhgyn (1) - row) * width;
					}

					for (int x = oqlkwl.mkhgyn (0); x < width; x += oqlkwl.mkhgyn (1)) {
						// The three color bytes are written in reversed order, matching the
						// palette conversion in DecodeIndexed.
						pixels[dest] = Data[start + source + oqlkwl.mkhgyn (2)];
						pixels[dest + oqlkwl.mkhgyn (1)] = Data[start + source + oqlkwl.mkhgyn (1)];
						pixels[dest + oqlkwl.mkhgyn (2)] = Data[start + source];

						if (hasAlpha) {
							// The raw alpha byte goes both to the mask, as an int, and to the
							// alpha plane at the mirrored position.
							mask.elsmcq ((int)Data[start + source + oqlkwl.mkhgyn (3)]);
							alpha[alphaIndex] = Data[start + source + oqlkwl.mkhgyn (3)];
							alphaIndex += oqlkwl.mkhgyn (1);
						}

						// With alpha, the source step per pixel is fixed at mkhgyn(13), whatever
						// bytesPerPixel is.
						source += hasAlpha ? oqlkwl.mkhgyn (13) : bytesPerPixel;
						dest += oqlkwl.mkhgyn (3);
					} //ROF

					// Rows are padded to whole words
					source = oqlkwl.mkhgyn (13) * ((source + oqlkwl.mkhgyn (3)) / oqlkwl.mkhgyn (13));
				} //ROF
			}
			else if (bytesPerPixel == oqlkwl.mkhgyn (1))
				throw new NotImplementedException (oqlkwk.mkhgyn (400970));

			/*---Hand results to target---*/
			target.mqvkux = pixels;
			target.mqvkux = pixels.Length;
			if (alpha != null) {
				target.mqvkuv = alpha;
				target.mqvkuv = alpha.Length;
			}

			// A null mask means the format has no alpha, so the target receives no mask.
			if (mask == null) return;

			target.mqvkuw = mask.clmxcv;
			target.mqvkuw = mask.clmxcv.Length;
		} //EOM

		/*====================================================================
		 *      Decode                                 [Method]
		 *      Does  : Choose conversion for the header's pixel format
		 *====================================================================*/
		internal void Decode (oqlhkw target)
		{
			oqlhhp.rakuot format = unoehu.rnqgsi.wrhayh;

			// The format is shifted by mkhgyn(13), so cases 4 and 3 pick true color with or
			// without alpha, and cases 2 to 0 pick the three indexed depths.
			switch ((int)format - oqlkwl.mkhgyn (13)) {
			case 4:
				DecodeTrueColor (oqlkwl.mkhgyn (3), oqlkwl.mkhgyn (4), true, target);
				return;
			case 3:
				DecodeTrueColor (oqlkwl.mkhgyn (13), oqlkwl.mkhgyn (4), false, target);
				return;
			case 2:
				DecodeIndexed (oqlkwl.mkhgyn (4), target);
				return;
			case 1:
				DecodeIndexed (oqlkwl.mkhgyn (13), target);
				return;
			case 0:
				DecodeIndexed (oqlkwl.mkhgyn (1), target);
				return;
			default:
				// Any format outside the five handled cases throws.
				throw new NotImplementedException ();
			} //ETC
		} //EOM

	} //EOC
} //EON
