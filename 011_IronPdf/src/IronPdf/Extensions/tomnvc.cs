/*
 * Parses an image info header from a tomnrz reader and builds a tomnvd frame around a tomnvf that
 * holds the reader's raw bytes. pvfxjd rewinds the reader and lets nwndas supply the pixel-data
 * offset. ReadInfoHeader then validates the header and copies its size, resolution, row order and
 * format into the frame; that format value later selects the decoder in tomnvf.infiom. Any failure
 * or exception gives null, and pvfxje always throws NotSupportedException.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class tomnvc : tomnvk, tomnry
    {
		/// <summary>
		/// Returns false for an unknown header size, an image size that runs past the reader's
		/// length, an unaccepted compression, or an unaccepted planes/bit-count pair; in that last
		/// case the frame is already partly filled.
		/// </summary>
		private bool ReadInfoHeader(tomnrz reader, tomnsa frame, int pixelOffset)
		{
			int headerSize = (int)reader.frfnuw(0, false);
			if (headerSize != tomokh.bfpxhg(94) && headerSize != tomokh.bfpxhg(67) && headerSize != tomokh.bfpxhg(207))
			{
				return false;
			}
			uint width = reader.frfnuw(tomokh.bfpxhg(2), false);
			int height = (int)reader.frfnuw(tomokh.bfpxhg(8), false);
			int planes = reader.frfnux(tomokh.bfpxhg(73), false);
			int bitCount = reader.frfnux(tomokh.bfpxhg(75), false);
			int compression = (int)reader.frfnuw(tomokh.bfpxhg(37), false);
			int imageSize = (int)reader.frfnuw(tomokh.bfpxhg(49), false);
			int horizontalResolution = (int)reader.frfnuw(tomokh.bfpxhg(82), false);
			int verticalResolution = (int)reader.frfnuw(tomokh.bfpxhg(86), false);
			uint colorsUsed = reader.frfnuw(tomokh.bfpxhg(38), false);
			reader.frfnuw(tomokh.bfpxhg(91), false);

			if (imageSize != 0 && imageSize + pixelOffset > reader.nnsxdw)
			{
				return false;
			}
			tomnvf image = (tomnvf)frame.jeorkt;
			if (compression != 0 && compression != tomokh.bfpxhg(7))
			{
				return false;
			}
			image.jstjmn = pixelOffset;
			// The palette is taken to start right after the header, at the reader's current
			// position plus the header size.
			image.jstjml = reader.nnsxdu + headerSize;
			frame.rgffou.ymbcyk = width;
			frame.rgffou.ymbcyc = (uint)Math.Abs(height);
			frame.rgffou.ymbcyf = horizontalResolution;
			frame.rgffou.ymbcyj = verticalResolution;
			// A negative height marks rows stored top-down, and the frame keeps only its absolute
			// value.
			image.jstjmm = height < 0;

			if (planes == 1 && bitCount == tomokh.bfpxhg(82))
			{
				frame.rgffou.ymbcyg = (tomnsb.xynstx)tomokh.bfpxhg(35);
				return true;
			}
			if (planes == 1 && bitCount == tomokh.bfpxhg(38))
			{
				// For this bit count the chosen format also depends on whether compression is
				// zero.
				frame.rgffou.ymbcyg = (tomnsb.xynstx)(compression == 0 ? tomokh.bfpxhg(35) : tomokh.bfpxhg(8));
				return true;
			}
			if (planes == 1 && bitCount == tomokh.bfpxhg(8))
			{
				frame.rgffou.ymbcyg = (tomnsb.xynstx)tomokh.bfpxhg(5);
				frame.rgffou.ymbcyb = colorsUsed;
				return true;
			}
			if (planes == 1 && bitCount == tomokh.bfpxhg(2))
			{
				frame.rgffou.ymbcyg = (tomnsb.xynstx)tomokh.bfpxhg(29);
				frame.rgffou.ymbcyb = colorsUsed;
				return true;
			}
			if (planes == 1 && bitCount == 1)
			{
				frame.rgffou.ymbcyg = (tomnsb.xynstx)tomokh.bfpxhg(2);
				frame.rgffou.ymbcyb = colorsUsed;
				return true;
			}
			return false;
		}

		public tomnsa pvfxjd(tomnrz reader, tomnjg options)
		{
			int pixelOffset;
			try
			{
				reader.nnsxdu = 0;
				if (nwndas(reader, out pixelOffset))
				{
					tomnvf image = new tomnvf(reader.nnsxdv, reader.nnsxdw);
					tomnsa frame = new tomnvd(this, image, options);
					if (ReadInfoHeader(reader, frame, pixelOffset))
					{
						return frame;
					}
				}
			}
			catch (Exception)
			{
			}
			return null;
		}

		public tomnsd pvfxje(tomnsc image)
		{
			throw new NotSupportedException();
		}
	}
}
