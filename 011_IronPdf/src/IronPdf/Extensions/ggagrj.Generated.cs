/*
 * Detects a BMP and reads its headers. whdwgz sets the reader position to zero and calls
 * TryReadFileHeader, which checks the header and returns the pixel data offset. It then creates a
 * BmpImageInfo and a BmpImageSource and calls TryReadInfoHeader. That step validates the info
 * header and writes the height, width, resolution, pixel format and color count into
 * source.ujqxft, and the offsets and orientation into the info. Any failed check, or any
 * exception, makes whdwgz return null.
 */
using System;

namespace IronPdf.Extensions {
	internal class BmpFormatReader : ImageFormatReaderBase, ggagob {
		private bool TryReadFileHeader(ggagoc reader, out int pixelDataOffset) {
			pixelDataOffset = ggakdd.aibjvo(0);
			// Rejects the data unless the value at the start of the data matches a fixed constant.
			if (reader.awok(ggakdd.aibjvo(0), ggakdd.aibjvo(1) != 0) != ggakdd.aibjvo(2088))
			{
				return ggakdd.aibjvo(0) != 0;
			}
			// Also rejects it when the value read here is smaller than tyfhxv.
			if ((int)reader.aceulf(ggakdd.aibjvo(2), ggakdd.aibjvo(0) != 0) < reader.tyfhxv)
			{
				return ggakdd.aibjvo(0) != 0;
			}
			pixelDataOffset = (int)reader.aceulf(ggakdd.aibjvo(14), ggakdd.aibjvo(0) != 0);
			// Moves the position past the file header; TryReadInfoHeader later uses this position
			// plus headerSize as the color table offset.
			reader.tyfhxu += ggakdd.aibjvo(79);
			return ggakdd.aibjvo(1) != 0;
		}

		private bool TryReadInfoHeader(ggagoc reader, ggagod source, int pixelDataOffset) {
			int headerSize = (int)reader.aceulf(ggakdd.aibjvo(0), ggakdd.aibjvo(0) != 0);
			// Only three header sizes are accepted; any other size rejects the data.
			if (headerSize != ggakdd.aibjvo(96)
			    && headerSize != ggakdd.aibjvo(70)
			    && headerSize != ggakdd.aibjvo(410))
			{
				return ggakdd.aibjvo(0) != 0;
			}
			uint width = reader.aceulf(ggakdd.aibjvo(13), ggakdd.aibjvo(0) != 0);
			int height = (int)reader.aceulf(ggakdd.aibjvo(4), ggakdd.aibjvo(0) != 0);
			int planes = reader.awok(ggakdd.aibjvo(77), ggakdd.aibjvo(0) != 0);
			int bitCount = reader.awok(ggakdd.aibjvo(79), ggakdd.aibjvo(0) != 0);
			int compression = (int)reader.aceulf(ggakdd.aibjvo(35), ggakdd.aibjvo(0) != 0);
			int imageSize = (int)reader.aceulf(ggakdd.aibjvo(39), ggakdd.aibjvo(0) != 0);
			int verticalResolution = (int)reader.aceulf(ggakdd.aibjvo(84), ggakdd.aibjvo(0) != 0);
			int horizontalResolution = (int)reader.aceulf(ggakdd.aibjvo(88), ggakdd.aibjvo(0) != 0);
			uint colorsUsed = reader.aceulf(ggakdd.aibjvo(36), ggakdd.aibjvo(0) != 0);
			// Reads one more field and discards it.
			reader.aceulf(ggakdd.aibjvo(93), ggakdd.aibjvo(0) != 0);

			// A zero imageSize skips this bound check. For example, imageSize 1000 with
			// pixelDataOffset 100 against a tyfhxv of 1000 gives 1100, which is rejected.
			if (imageSize != 0 && imageSize + pixelDataOffset > reader.tyfhxv)
			{
				return ggakdd.aibjvo(0) != 0;
			}
			var info = (BmpImageInfo) source.kxocvm;
			// Only compression 0 or one other value is accepted.
			if (compression != 0 && compression != ggakdd.aibjvo(3))
			{
				return ggakdd.aibjvo(0) != 0;
			}
			info.PixelDataOffset = pixelDataOffset;
			info.ColorTableOffset = reader.tyfhxu + headerSize;
			// A negative height marks rows as top-down, and the stored height is its absolute
			// value. For example, -200 gives IsTopDown true and a height of 200. int.MinValue
			// makes Math.Abs throw OverflowException, which whdwgz catches, so it returns null.
			info.IsTopDown = height < ggakdd.aibjvo(0);
			source.ujqxft.vrmskq = (uint) Math.Abs(height);
			source.ujqxft.vrmsky = width;
			source.ujqxft.vrmskx = horizontalResolution;
			source.ujqxft.vrmskt = verticalResolution;
			// A default format is set first, so the first bit-count branch keeps it unchanged.
			source.ujqxft.vrmsku = (ggagoe.hcprpe) ggakdd.aibjvo(33);
			if (planes == ggakdd.aibjvo(1) && bitCount == ggakdd.aibjvo(84))
			{
				return ggakdd.aibjvo(1) != 0;
			}

			if (planes == ggakdd.aibjvo(1) && bitCount == ggakdd.aibjvo(36))
			{
				// For this bit count, the format depends on whether compression is 0.
				source.ujqxft.vrmsku = (ggagoe.hcprpe) (compression == 0 ? ggakdd.aibjvo(33) : ggakdd.aibjvo(4));
				return ggakdd.aibjvo(1) != 0;
			}

			if (planes == ggakdd.aibjvo(1) && bitCount == ggakdd.aibjvo(4))
			{
				source.ujqxft.vrmsku = (ggagoe.hcprpe) ggakdd.aibjvo(32);
				source.ujqxft.vrmskp = colorsUsed;

				return ggakdd.aibjvo(1) != 0;
			}

			if (planes == ggakdd.aibjvo(1) && bitCount == ggakdd.aibjvo(13))
			{
				source.ujqxft.vrmsku = (ggagoe.hcprpe) ggakdd.aibjvo(26);
				source.ujqxft.vrmskp = colorsUsed;

				return ggakdd.aibjvo(1) != 0;
			}

			if (planes == ggakdd.aibjvo(1) && bitCount == ggakdd.aibjvo(1))
			{
				source.ujqxft.vrmsku = (ggagoe.hcprpe) ggakdd.aibjvo(13);
				source.ujqxft.vrmskp = colorsUsed;
				return ggakdd.aibjvo(1) != 0;
			}
			// Any other planes/bitCount combination rejects the data, even though the size and
			// resolution fields above were already written to the source.
			return ggakdd.aibjvo(0) != 0;
		}

		public ggagod whdwgz(ggagoc reader, ggagfp settings) {
			try {
				reader.tyfhxu = ggakdd.aibjvo(0);
				if (!TryReadFileHeader(reader, out int pixelDataOffset))
				{
					return null;
				}
				// The info is created before TryReadInfoHeader runs, because that method casts
				// source.kxocvm back to BmpImageInfo and fills it.
				var info = new BmpImageInfo(reader.tyfhxu, reader.tyfhxv);
				ggagod source = new BmpImageSource(this, info, settings);
				if (TryReadInfoHeader(reader, source, pixelDataOffset))
				{
					return source;
				}
			} catch(Exception)
			{
			}

			return null;
		}
	}
}
