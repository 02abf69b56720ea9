/*
 * Holds a BMP's data and length together with the layout details found while parsing its header:
 * where the color table and the pixel data start, and whether rows are stored top-down. Decode
 * picks a laeepx overload from the current pixel format, which is read from eajypr.ujqxft.vrmsku.
 */
using System;

namespace IronPdf.Extensions {
	internal partial class BmpImageInfo : ggagof {
		private readonly byte[] data;
		private readonly int length;
		/// <summary>
		/// ColorTableOffset, IsTopDown and PixelDataOffset are filled in by
		/// BmpFormatReader.TryReadInfoHeader before any decoding.
		/// </summary>
		internal int ColorTableOffset;
		internal bool IsTopDown;
		internal int PixelDataOffset;

		public BmpImageInfo(byte[] data, int length) {
			this.data = data;
			this.length = length;
		}

		internal void Decode(BmpDecodedImage image) {
			var format = eajypr.ujqxft.vrmsku;
			// Only five format values, counted from a fixed base, have a handler; any other format
			// throws NotSupportedException.
			switch ((int) format - ggakdd.aibjvo(13)) {
				case 4:
					laeepx(ggakdd.aibjvo(3), ggakdd.aibjvo(4), ggakdd.aibjvo(1) != 0, image);
					break;
				case 3:
					laeepx(ggakdd.aibjvo(13), ggakdd.aibjvo(4), ggakdd.aibjvo(0) != 0, image);
					break;
				case 2:
					laeepx(ggakdd.aibjvo(4), image);
					break;
				case 1:
					laeepx(ggakdd.aibjvo(13), image);
					break;
				case 0:
					laeepx(ggakdd.aibjvo(1), image);
					break;
				default:
					throw new NotSupportedException();
			}
		}

		public byte[] Data {
			get => data;
		}

		public int Length {
			get => length;
		}
	}
}
