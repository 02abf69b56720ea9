/*
 * Probes a stream for a segmented image header and fills an lmbusb info object with its component
 * layout, frame size and density. nsnrtx first requires the start marker at offset 0, then a
 * density segment. It then walks the segments through the nsnrtx(stream) overload, trying each one
 * as a component segment and then as a frame-size segment. A result is returned only if both were
 * found, and any exception or failed check gives null.
 */
using System;
using IronPdf;

namespace IronPdf.Extensions
{
	internal partial class lmbuvl : lmbuvp, lmburz
	{
		/// <summary>
		/// All reads are relative to the stream's current segment position. The marker must match,
		/// the count must lie in the accepted range excluding one value, and the declared length
		/// must equal a fixed base plus a multiple of the count.
		/// </summary>
		private bool ReadComponents(lmbusa stream, lmbusb info)
		{
			if (stream.awls(lmbyhb.ykscjw(0), lmbyhb.ykscjw(1) != 0) != lmbyhb.ykscjw(2089))
			{
				return false;
			}
			int count = stream.lypcyo(lmbyhb.ykscjw(8));
			if (count < lmbyhb.ykscjw(1))
			{
				return false;
			}
			if (count > lmbyhb.ykscjw(8))
			{
				return false;
			}
			if (count == lmbyhb.ykscjw(7))
			{
				return false;
			}
			if (stream.awls(lmbyhb.ykscjw(7), lmbyhb.ykscjw(1) != 0) != lmbyhb.ykscjw(30) + lmbyhb.ykscjw(7) * count)
			{
				return false;
			}
			// Maps the component count to one of three ioehaq codes.
			info.hncfsw.ioehaq = (lmbusc.erecpy)((count == lmbyhb.ykscjw(18)) ? lmbyhb.ykscjw(0) : ((count == lmbyhb.ykscjw(1)) ? lmbyhb.ykscjw(1) : lmbyhb.ykscjw(7)));
			return true;
		}

		private bool IsStartOfImage(lmbusa stream)
		{
			return stream.awls(lmbyhb.ykscjw(0), lmbyhb.ykscjw(1) != 0) == lmbyhb.ykscjw(2090);
		}

		private bool ReadFrameSize(lmbusa stream, lmbusb info)
		{
			int marker = stream.awls(lmbyhb.ykscjw(0), lmbyhb.ykscjw(1) != 0);
			// Accepts markers in either of two ranges. Anything else means this segment is not a
			// frame header.
			if (marker < lmbyhb.ykscjw(2091) || marker > lmbyhb.ykscjw(2092))
			{
				if (marker < lmbyhb.ykscjw(2093) || marker > lmbyhb.ykscjw(2094))
				{
					return false;
				}
			}
			// Height is read at the lower offset and width after it.
			int height = stream.awls(lmbyhb.ykscjw(32), lmbyhb.ykscjw(1) != 0);
			int width = stream.awls(lmbyhb.ykscjw(31), lmbyhb.ykscjw(1) != 0);
			info.hncfsw.ioehau = (uint)width;
			info.hncfsw.ioeham = (uint)height;
			return true;
		}

		private bool ReadDensity(lmbusa stream, lmbusb info)
		{
			if (stream.awls(lmbyhb.ykscjw(0), lmbyhb.ykscjw(1) != 0) != lmbyhb.ykscjw(2095))
			{
				return false;
			}
			// The density segment needs a matching marker, identifier and a minimum length before
			// its fields are trusted.
			if ((int)stream.lypcyo(lmbyhb.ykscjw(8), lmbyhb.ykscjw(1) != 0) != lmbyhb.ykscjw(2096))
			{
				return false;
			}
			if (stream.awls(lmbyhb.ykscjw(7), lmbyhb.ykscjw(1) != 0) < lmbyhb.ykscjw(35))
			{
				return false;
			}
			// The value read here is discarded.
			stream.awls(lmbyhb.ykscjw(29), lmbyhb.ykscjw(1) != 0);
			int unit = stream.lypcyo(lmbyhb.ykscjw(78));
			int horizontal = stream.awls(lmbyhb.ykscjw(79), lmbyhb.ykscjw(1) != 0);
			int vertical = stream.awls(lmbyhb.ykscjw(81), lmbyhb.ykscjw(1) != 0);
			// The unit decides which pair of density fields is filled, and unit 2 values are
			// scaled. Any other unit leaves all of them unset but still succeeds.
			switch (unit)
			{
			case 0:
				info.hncfsw.ioehan = horizontal;
				info.hncfsw.ioehar = vertical;
				break;
			case 1:
				info.hncfsw.ioehao = horizontal;
				info.hncfsw.ioehas = vertical;
				break;
			case 2:
				info.hncfsw.ioehap = horizontal * lmbyhb.ykscjw(42);
				info.hncfsw.ioehat = vertical * lmbyhb.ykscjw(42);
				break;
			}
			return true;
		}

		public lmbusb nsnrtx(lmbusa stream, lmbujn options)
		{
			try
			{
				// Rewinds to the start, so the position left by earlier use does not matter.
				stream.ybcywl = lmbyhb.ykscjw(0);
				if (!IsStartOfImage(stream))
				{
					return null;
				}
				stream.ybcywl += lmbyhb.ykscjw(7);
				// The frame records where the segments begin, which is just past the start marker.
				lmbuvo frame = new lmbuvo(stream.ybcywl, stream.ybcywm);
				lmbusb result = new lmbuvm(this, frame, options);
				if (!ReadDensity(stream, result))
				{
					return null;
				}
				bool hasComponents = lmbyhb.ykscjw(0) != 0;
				bool hasSize = lmbyhb.ykscjw(0) != 0;
				// Component segments are tried first. A segment that is neither kind is skipped,
				// and later matches overwrite earlier ones.
				while (nsnrtx(stream))
				{
					if (ReadComponents(stream, result))
					{
						hasComponents = lmbyhb.ykscjw(1) != 0;
					}
					else if (ReadFrameSize(stream, result))
					{
						hasSize = lmbyhb.ykscjw(1) != 0;
					}
				}
				if (hasComponents & hasSize)
				{
					return result;
				}
			}
			catch (Exception)
			{
			}
			return null;
		}

		public lmbuvl()
		{
		}
	}
}
