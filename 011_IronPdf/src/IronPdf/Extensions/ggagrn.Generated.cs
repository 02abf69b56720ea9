/*
 * Detects a JPEG and reads its frame details. whdwgz checks a start marker, advances the position,
 * creates a JpegImageInfo and a JpegImageSource, and requires nkbong to accept them. It then steps
 * through segments with TryMoveToNextSegment. At each stop it tries TryReadComponentInfo first,
 * then TryReadFrameSize, and these write the pixel format and the dimensions into source.ujqxft.
 * The source is returned only if both were found at some point; otherwise, or on any exception,
 * the result is null.
 */
using System;

namespace IronPdf.Extensions {
	internal partial class JpegFormatReader : ImageFormatReaderBase, ggagob {
		/// <summary>
		/// Reads a prefix byte, a marker and a length. It stops on a wrong prefix or on one marker
		/// value. For one marker value, and for a range of them, it advances only 2; otherwise it
		/// advances 2 plus the length, so a length of 16 moves ahead 18.
		/// </summary>
		private bool TryMoveToNextSegment(ggagoc reader) {
			int segmentLength = reader.awok(ggakdd.aibjvo(2), ggakdd.aibjvo(1)!=0);
			byte prefix = reader.aceulf(ggakdd.aibjvo(0));
			int marker = reader.aceulf(ggakdd.aibjvo(1));
			if(prefix != ggakdd.aibjvo(25))
			{
				return ggakdd.aibjvo(0) != 0;
			}
			if(marker == ggakdd.aibjvo(206))
			{
				return ggakdd.aibjvo(0) != 0;
			}
			if(marker == ggakdd.aibjvo(1) 
			   || (ggakdd.aibjvo(197)<= marker 
			   && marker<= ggakdd.aibjvo(268)))
			{
				reader.tyfhxu += ggakdd.aibjvo(2);
				return ggakdd.aibjvo(1) != 0;
			}
			reader.tyfhxu += ggakdd.aibjvo(2) + segmentLength;
			return ggakdd.aibjvo(1) != 0;
		}

		private bool TryReadComponentInfo(ggagoc reader, ggagod source) {
			if (reader.awok(ggakdd.aibjvo(0), ggakdd.aibjvo(1)!=0) != ggakdd.aibjvo(2089))
			{
				return ggakdd.aibjvo(0) != 0;
			}
			// Count must lie in a fixed range, and one value inside that range is rejected
			// separately below.
			int componentCount = reader.aceulf(ggakdd.aibjvo(13));
			if (componentCount < ggakdd.aibjvo(1) 
			    || componentCount > ggakdd.aibjvo(13))
			{
				return ggakdd.aibjvo(0) != 0;
			}
			if (componentCount == ggakdd.aibjvo(2))
			{
				return ggakdd.aibjvo(0) != 0;
			}
			// The stored length must equal a fixed base plus a per-component multiple of the
			// count.
			if (reader.awok(ggakdd.aibjvo(2), ggakdd.aibjvo(1)!=0) != ggakdd.aibjvo(32) + ggakdd.aibjvo(2) * componentCount)
			{
				return ggakdd.aibjvo(0) != 0;
			}
			// The format is chosen by count through a nested conditional: one count gives one
			// value, another count a second value, and all other counts a third.
			source.ujqxft.vrmsku = (ggagoe.hcprpe) (componentCount == ggakdd.aibjvo(3) ? ggakdd.aibjvo(0) : componentCount == ggakdd.aibjvo(1) ? ggakdd.aibjvo(1) : ggakdd.aibjvo(2));
			return ggakdd.aibjvo(1) != 0;
		}

		private bool HasStartMarker(ggagoc reader) {
			return reader.awok(ggakdd.aibjvo(0), ggakdd.aibjvo(1)!=0) == ggakdd.aibjvo(2090);
		}

		private bool TryReadFrameSize(ggagoc reader, ggagod source) {
			int marker = reader.awok(ggakdd.aibjvo(0), ggakdd.aibjvo(1)!=0);
			// The marker must fall in one of two inclusive ranges before height and width are
			// read.
			bool inFirstRange = ggakdd.aibjvo(2091) <= marker && marker <= ggakdd.aibjvo(2092);
			bool inSecondRange = ggakdd.aibjvo(2093) <= marker && marker <= ggakdd.aibjvo(2094);
			if (!inFirstRange && !inSecondRange)
			{
				return ggakdd.aibjvo(0) != 0;
			}
			int height = reader.awok(ggakdd.aibjvo(26), ggakdd.aibjvo(1)!=0);
			int width = reader.awok(ggakdd.aibjvo(33), ggakdd.aibjvo(1)!=0);
			source.ujqxft.vrmskq = (uint) height;
			source.ujqxft.vrmsky = (uint) width;
			return ggakdd.aibjvo(1) != 0;
		}

		public ggagod whdwgz(ggagoc reader, ggagfp settings) {
			try {
				reader.tyfhxu = ggakdd.aibjvo(0);
				if (!HasStartMarker(reader))
				{
					return null;
				}
				reader.tyfhxu += ggakdd.aibjvo(2);
				var info = new JpegImageInfo(reader.tyfhxu, reader.tyfhxv);
				ggagod source = new JpegImageSource(this, info, settings);
				if (!nkbong(reader, source))
				{
					return null;
				}
				bool hasComponentInfo = ggakdd.aibjvo(0) != 0;
				bool hasFrameSize = ggakdd.aibjvo(0) != 0;
				// Because of the else-if, at most one reader succeeds per segment. The flags only
				// ever become true, so segment order does not matter, but a later matching segment
				// overwrites the fields set earlier.
				while (TryMoveToNextSegment(reader))
				{
					if (TryReadComponentInfo(reader, source))
					{
						hasComponentInfo = ggakdd.aibjvo(1) != 0;
					}
					else if (TryReadFrameSize(reader, source))
					{
						hasFrameSize = ggakdd.aibjvo(1) != 0;
					}
				}
				if (hasComponentInfo & hasFrameSize)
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
