/*
 * Holds six integer settings, two of them a width and a height, plus a landscape flag, and writes
 * them as labelled numbers. A page size is first matched against nine reference sizes, directly
 * and then in rotated form, and a match stores preset dimensions; otherwise the size is scaled and
 * truncated. The Stream override of yuldfs writes nothing, so output comes only from
 * yuldfr(Stream). That method writes the width and height pair, calls emvoaj.kttgsg, then writes
 * the remaining four values.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class jbyzis : jbyzfu, jbyzfs, jbyzfr, jbyzdu
	{
		private static readonly byte[] rotatedMarker = jbyzdb.ybs("Catalog");

		private static readonly byte[] reservedBytes1 = jbyzdb.ybs("FitH\n");

		private static readonly byte[] reservedBytes2 = jbyzdb.ybs("FitB\n");

		private static readonly byte[] reservedBytes3 = jbyzdb.ybs("FitBH\n");

		private static readonly byte[] reservedBytes4 = jbyzdb.ybs("FitBV\n");

		private static readonly byte[] reservedBytes5 = jbyzdb.ybs("FitV\n");

		private static readonly byte[] reservedBytes6 = jbyzdb.ybs("FitR ");

		private static readonly byte[] firstValueLabel = jbyzdb.ybs("Fit\n");

		private static readonly byte[] secondValueLabel = jbyzdb.ybs("Dest\n");

		private static readonly byte[] thirdValueLabel = jbyzdb.ybs("OpenAction\n");

		private static readonly byte[] fourthValueLabel = jbyzdb.ybs("Outlines\n");

		private static readonly byte[] heightLabel = jbyzdb.ybs("Page\n");

		private static readonly byte[] widthLabel = jbyzdb.ybs("Pages\n");

		/// <summary>
		/// Only SetSize and yuldfr(jbyzeh) set this flag; the plain width and height setters leave
		/// it unchanged.
		/// </summary>
		private bool landscape;

		private int firstValue = jbzaiw.upnwfu(182);

		private int secondValue = jbzaiw.upnwfu(1322);

		private int thirdValue = jbzaiw.upnwfu(1322);

		private int fourthValue = jbzaiw.upnwfu(182);

		private int height = jbzaiw.upnwfu(1327);

		private int width = jbzaiw.upnwfu(1328);

		public jbyzis(jbyzim owner)
			: base(owner)
		{
		}

		private bool MatchStandardSize(jbyzeh size, bool rotated)
		{
			// On the retry pass the size is replaced by size.fhnafw() before the nine comparisons.
			// The first reference that matches wins, so order matters if two references are equal.
			if (rotated)
			{
				size = size.fhnafw();
			}
			if (SameSize(size, jbyzee.qcmrfi))
			{
				return SetSize(jbzaiw.upnwfu(1329), jbzaiw.upnwfu(1330), rotated);
			}
			if (SameSize(size, jbyzee.qcmrfj))
			{
				return SetSize(jbzaiw.upnwfu(1331), jbzaiw.upnwfu(1327), rotated);
			}
			if (SameSize(size, jbyzee.qcmrfk))
			{
				return SetSize(jbzaiw.upnwfu(1332), jbzaiw.upnwfu(1331), rotated);
			}
			if (SameSize(size, jbyzee.qcmrfl))
			{
				return SetSize(jbzaiw.upnwfu(1333), jbzaiw.upnwfu(1334), rotated);
			}
			if (SameSize(size, jbyzee.qcmrfz))
			{
				return SetSize(jbzaiw.upnwfu(1335), jbzaiw.upnwfu(1336), rotated);
			}
			if (SameSize(size, jbyzee.qcmrga))
			{
				return SetSize(jbzaiw.upnwfu(1337), jbzaiw.upnwfu(1338), rotated);
			}
			if (SameSize(size, jbyzee.qcmrgm))
			{
				return SetSize(jbzaiw.upnwfu(1339), jbzaiw.upnwfu(1340), rotated);
			}
			if (SameSize(size, jbyzee.qcmrgu))
			{
				return SetSize(jbzaiw.upnwfu(1341), jbzaiw.upnwfu(1342), rotated);
			}
			if (SameSize(size, jbyzee.qcmrgt))
			{
				return SetSize(jbzaiw.upnwfu(1343), jbzaiw.upnwfu(1344), rotated);
			}
			// The retry recurses at most once, because the rotated call returns false here instead
			// of recursing again.
			if (rotated)
			{
				return false;
			}
			if (!MatchStandardSize(size, true))
			{
				return false;
			}
			// A rotated match has already set landscape to true with the preset pair. The pair is
			// then exchanged, so the final width is the preset height.
			int swap = width;
			width = height;
			height = swap;
			return true;
		}

		private bool SetSize(int newWidth, int newHeight, bool rotated)
		{
			width = newWidth;
			height = newHeight;
			landscape = rotated;
			return true;
		}

		private static bool SameSize(jbyzeh left, jbyzeh right)
		{
			// Both qcujbc and dnxcwj must pass jbyzbv.rfcalv, and the dnxcwj comparison is skipped
			// when the qcujbc one fails.
			if (jbyzbv.rfcalv(left.qcujbc, right.qcujbc))
			{
				return jbyzbv.rfcalv(left.dnxcwj, right.dnxcwj);
			}
			return false;
		}

		public int yuldfr()
		{
			return firstValue;
		}

		public int yuldfs()
		{
			return secondValue;
		}

		public int yuldft()
		{
			return thirdValue;
		}

		public int yuldfu()
		{
			return fourthValue;
		}

		public int yuldfv()
		{
			return height;
		}

		public int yuldfw()
		{
			return width;
		}

		public void yuldfr(int value)
		{
			firstValue = value;
		}

		public void yuldfs(int value)
		{
			secondValue = value;
		}

		public void yuldft(int value)
		{
			thirdValue = value;
		}

		public void yuldfu(int value)
		{
			fourthValue = value;
		}

		public void yuldfv(int value)
		{
			height = value;
		}

		public void yuldfr(jbyzeh size)
		{
			if (MatchStandardSize(size, false))
			{
				return;
			}
			// No preset matched, so each dimension is multiplied by jbzaiw.yyt(92) and cast to
			// int, which truncates toward zero. Landscape is true only when width strictly exceeds
			// height, so a square size stays portrait.
			height = (int)(size.dnxcwj * jbzaiw.yyt(92));
			width = (int)(size.qcujbc * jbzaiw.yyt(92));
			landscape = width > height;
		}

		public void yuldfw(int value)
		{
			width = value;
		}

		public override void yuldfs(Stream stream)
		{
		}

		public void yuldfr(Stream stream)
		{
			if (landscape)
			{
				// The marker bytes are written only for landscape, with no separator between them
				// and the following label.
				stream.Write(rotatedMarker, 0, rotatedMarker.Length);
			}
			stream.Write(widthLabel, 0, widthLabel.Length);
			WriteNumber(stream, width);
			stream.Write(heightLabel, 0, heightLabel.Length);
			WriteNumber(stream, height);
			emvoaj.kttgsg(stream);
			stream.Write(secondValueLabel, 0, secondValueLabel.Length);
			WriteNumber(stream, secondValue);
			stream.Write(thirdValueLabel, 0, thirdValueLabel.Length);
			WriteNumber(stream, thirdValue);
			stream.Write(fourthValueLabel, 0, fourthValueLabel.Length);
			WriteNumber(stream, fourthValue);
			stream.Write(firstValueLabel, 0, firstValueLabel.Length);
			WriteNumber(stream, firstValue);
		}

		private void WriteNumber(Stream stream, int value)
		{
			// aimulc comes from the base type and yields the number's bytes; nothing is written
			// before or after them.
			byte[] array = aimulc(value);
			stream.Write(array, 0, array.Length);
		}
	}
}
