/*
 * Checks and parses an image stream's two headers, returning a seyvgt image or null. quolup
 * rewinds the stream and lets TryReadFileHeader test a fixed marker and a stored size against
 * stream.rnjmpf and read the data offset. It then builds a seyvgv over the stream and wraps it in
 * a seyvgt, which TryReadInfoHeader fills with size, resolution, orientation and pixel format. A
 * rejected field or any thrown exception yields null.
 */
using IronPdf;
using IronPdf.Extensions;
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	[Serializable]
	internal sealed partial class seyvgs : seyvha, seyvdo
	{
		/// <summary>
		/// On failure dataOffset stays zero. On success stream.rnjmpd moves past the header so that
		/// TryReadInfoHeader reads from there.
		/// </summary>
		private bool TryReadFileHeader(seyvdp stream, out int dataOffset)
		{
			dataOffset = seyvvw.vgnykc(0);
			if (stream.pedrvq(seyvvw.vgnykc(0), seyvvw.vgnykc(1) != 0) != seyvvw.vgnykc(4747))
			{
				return false;
			}
			// Rejects a stream whose stored size is smaller than stream.rnjmpf.
			if ((int)stream.pedrvp(seyvvw.vgnykc(6), seyvvw.vgnykc(0) != 0) < stream.rnjmpf)
			{
				return false;
			}
			dataOffset = (int)stream.pedrvp(seyvvw.vgnykc(17), seyvvw.vgnykc(0) != 0);
			stream.rnjmpd += seyvvw.vgnykc(75);
			return true;
		}

		private bool TryReadInfoHeader(seyvdp stream, seyvdq image, int dataOffset)
		{
			int headerSize = (int)stream.pedrvp(seyvvw.vgnykc(0), seyvvw.vgnykc(0) != 0);
			// Only three header sizes are accepted, and any other value rejects the stream before
			// more fields are read.
			if (headerSize != seyvvw.vgnykc(67) && headerSize != seyvvw.vgnykc(94) && headerSize != seyvvw.vgnykc(206))
			{
				return false;
			}
			uint width = stream.pedrvp(seyvvw.vgnykc(2), seyvvw.vgnykc(0) != 0);
			int height = (int)stream.pedrvp(seyvvw.vgnykc(8), seyvvw.vgnykc(0) != 0);
			int planes = stream.pedrvq(seyvvw.vgnykc(73), seyvvw.vgnykc(0) != 0);
			int bitCount = stream.pedrvq(seyvvw.vgnykc(75), seyvvw.vgnykc(0) != 0);
			int compression = (int)stream.pedrvp(seyvvw.vgnykc(37), seyvvw.vgnykc(0) != 0);
			int imageSize = (int)stream.pedrvp(seyvvw.vgnykc(49), seyvvw.vgnykc(0) != 0);
			// This value is read but not used.
			stream.pedrvp(seyvvw.vgnykc(91), seyvvw.vgnykc(0) != 0);
			int resolutionX = (int)stream.pedrvp(seyvvw.vgnykc(82), seyvvw.vgnykc(0) != 0);
			int resolutionY = (int)stream.pedrvp(seyvvw.vgnykc(86), seyvvw.vgnykc(0) != 0);
			uint colorsUsed = stream.pedrvp(seyvvw.vgnykc(38), seyvvw.vgnykc(0) != 0);
			// A zero imageSize skips this bound. For example, dataOffset 54 and imageSize 100
			// against an rnjmpf of 120 sum to 154, which overruns, so the stream is rejected.
			if (imageSize != 0 && imageSize + dataOffset > stream.rnjmpf)
			{
				return false;
			}
			// If jeutsr isn't a seyvgv, the cast throws, and quolup turns that into null.
			seyvgv bitmap = (seyvgv)image.jeutsr;
			if (compression != 0 && compression != seyvvw.vgnykc(7))
			{
				return false;
			}
			// These fields are written before the planes and bit-count checks, so a later false
			// leaves image partly filled, and quolup then discards it.
			bitmap.ssnasq = dataOffset;
			bitmap.ssnaso = stream.rnjmpd + headerSize;
			// A negative height sets ssnasp and is stored as its magnitude, so -200 gives ssnasp
			// true and tfviop 200.
			bitmap.ssnasp = height < seyvvw.vgnykc(0);
			image.abgawh.tfviop = (uint)Math.Abs(height);
			image.abgawh.tfviox = width;
			image.abgawh.tfvios = (decimal)resolutionX;
			image.abgawh.tfviow = (decimal)resolutionY;
			if (planes != seyvvw.vgnykc(1))
			{
				return false;
			}
			if (bitCount == seyvvw.vgnykc(82))
			{
				image.abgawh.tfviot = (seyvdr.wenaxh)seyvvw.vgnykc(35);
				return true;
			}
			if (bitCount == seyvvw.vgnykc(38))
			{
				// For this bit count the format depends on compression: zero picks one value and
				// the other accepted compression picks another.
				image.abgawh.tfviot = (seyvdr.wenaxh)((compression == 0) ? seyvvw.vgnykc(35) : seyvvw.vgnykc(8));
				return true;
			}
			if (bitCount == seyvvw.vgnykc(8))
			{
				image.abgawh.tfviot = (seyvdr.wenaxh)seyvvw.vgnykc(5);
				// Only this branch and the next two record colorsUsed in tfvioo.
				image.abgawh.tfvioo = colorsUsed;
				return true;
			}
			if (bitCount == seyvvw.vgnykc(2))
			{
				image.abgawh.tfviot = (seyvdr.wenaxh)seyvvw.vgnykc(29);
				image.abgawh.tfvioo = colorsUsed;
				return true;
			}
			if (bitCount == seyvvw.vgnykc(1))
			{
				image.abgawh.tfviot = (seyvdr.wenaxh)seyvvw.vgnykc(2);
				image.abgawh.tfvioo = colorsUsed;
				return true;
			}
			// Any other bit count is rejected.
			return false;
		}

		/// <summary>
		/// Returns null instead of throwing, both for unrecognised and for malformed streams.
		/// </summary>
		public seyvdq quolup(seyvdp stream, seyuuw context)
		{
			seyvdq result;
			try
			{
				// Reading always starts from position zero, whatever position the stream was left
				// at.
				stream.rnjmpd = seyvvw.vgnykc(0);
				int dataOffset;
				if (!TryReadFileHeader(stream, out dataOffset))
				{
					return null;
				}
				seyvgv bitmap = new seyvgv(stream.rnjmpe, stream.rnjmpf);
				seyvdq image = new seyvgt(this, bitmap, context);
				result = TryReadInfoHeader(stream, image, dataOffset) ? image : null;
			}
			catch (Exception)
			{
				result = null;
			}
			return result;
		}
	}
}
