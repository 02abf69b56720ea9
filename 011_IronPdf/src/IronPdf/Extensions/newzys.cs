/*
 * Keeps a page's width, height, four margins and an orientation flag, and writes them to a stream
 * as byte markers interleaved with numbers converted by frvdxf. A newzuh size is first checked
 * against a fixed list of known sizes, which supply preset dimensions; unmatched sizes are scaled
 * and truncated instead. The two writers emit the same six values in different layouts and read
 * the fields at write time, so setters must run before writing.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class newzys : newzvu, newzvs, newzvr, newztu
	{
		private static readonly byte[] token01;

		private static readonly byte[] token02;

		private static readonly byte[] token03;

		private static readonly byte[] token04;

		private static readonly byte[] token05;

		private static readonly byte[] token06;

		private static readonly byte[] token07;

		private static readonly byte[] token08;

		private static readonly byte[] token09;

		private static readonly byte[] token10;

		private static readonly byte[] token11;

		private static readonly byte[] token12;

		private static readonly byte[] token13;

		/// <summary>
		/// Set to rotate on a known-size match, or to height &gt; width for scaled sizes; only
		/// tctfuo(Stream) reads it, writing token01 when true.
		/// </summary>
		private bool orientationFlag;

		/// <summary>
		/// Defaults come from nexayw.uugero: margin1 and margin4 use one argument, margin2 and
		/// margin3 another, so each pair starts equal.
		/// </summary>
		private int margin1 = nexayw.uugero(182);

		private int margin2 = nexayw.uugero(1322);

		private int margin3 = nexayw.uugero(1322);

		private int margin4 = nexayw.uugero(182);

		private int pageWidth = nexayw.uugero(1327);

		private int pageHeight = nexayw.uugero(1328);

		public newzys(newzym owner)
			: base(owner)
		{
		}

		/// <summary>
		/// Rotates the input first when asked, then tests each known newzue size in order; the
		/// first match stores its preset height and width and records rotate. An unrotated call
		/// with no match retries with a computed flag and, if that succeeds, swaps the stored
		/// dimensions.
		/// </summary>
		private bool TryMatchKnownSize(newzuh size, bool rotate)
		{
			if (rotate)
			{
				newzuh rotated = size.ykd();
				size = rotated;
			}
			if (IsSameSize(size, newzue.voxuxa))
			{
				pageHeight = nexayw.uugero(1329);
				pageWidth = nexayw.uugero(1330);
				orientationFlag = rotate;
				return nexayw.uugero(2) != 0;
			}
			if (IsSameSize(size, newzue.voxuxb))
			{
				pageHeight = nexayw.uugero(1331);
				pageWidth = nexayw.uugero(1327);
				orientationFlag = rotate;
				return nexayw.uugero(2) != 0;
			}
			if (IsSameSize(size, newzue.voxuxc))
			{
				pageHeight = nexayw.uugero(1332);
				pageWidth = nexayw.uugero(1331);
				orientationFlag = rotate;
				return nexayw.uugero(2) != 0;
			}
			if (IsSameSize(size, newzue.voxuxd))
			{
				pageHeight = nexayw.uugero(1333);
				pageWidth = nexayw.uugero(1334);
				orientationFlag = rotate;
				return nexayw.uugero(2) != 0;
			}
			if (IsSameSize(size, newzue.voxuxr))
			{
				pageHeight = nexayw.uugero(1335);
				pageWidth = nexayw.uugero(1336);
				orientationFlag = rotate;
				return nexayw.uugero(2) != 0;
			}
			if (IsSameSize(size, newzue.voxuxs))
			{
				pageHeight = nexayw.uugero(1337);
				pageWidth = nexayw.uugero(1338);
				orientationFlag = rotate;
				return nexayw.uugero(2) != 0;
			}
			if (IsSameSize(size, newzue.voxuye))
			{
				pageHeight = nexayw.uugero(1339);
				pageWidth = nexayw.uugero(1340);
				orientationFlag = rotate;
				return nexayw.uugero(2) != 0;
			}
			if (IsSameSize(size, newzue.voxuym))
			{
				pageHeight = nexayw.uugero(1341);
				pageWidth = nexayw.uugero(1342);
				orientationFlag = rotate;
				return nexayw.uugero(2) != 0;
			}
			if (IsSameSize(size, newzue.voxuyl))
			{
				pageHeight = nexayw.uugero(1343);
				pageWidth = nexayw.uugero(1344);
				orientationFlag = rotate;
				return nexayw.uugero(2) != 0;
			}
			// A call with rotate set that matched nothing returns the failure result without
			// retrying.
			if (rotate || !TryMatchKnownSize(size, nexayw.uugero(2) != 0))
			{
				return nexayw.uugero(0) != 0;
			}
			int previousHeight = pageHeight;
			pageHeight = pageWidth;
			pageWidth = previousHeight;
			return nexayw.uugero(2) != 0;
		}

		/// <summary>
		/// Both dimensions must match through newzrv.esihpf; the second comparison runs only when
		/// the first succeeds.
		/// </summary>
		private static bool IsSameSize(newzuh left, newzuh right)
		{
			return newzrv.esihpf(left.yigkwe, right.yigkwe) ? newzrv.esihpf(left.xwbnjw, right.xwbnjw) : nexayw.uugero(0) != 0;
		}

		public int tctfuo()
		{
			return margin1;
		}

		public int tctfup()
		{
			return margin2;
		}

		public int tctfuq()
		{
			return margin3;
		}

		public int tctfur()
		{
			return margin4;
		}

		public int tctfus()
		{
			return pageWidth;
		}

		public int tctfut()
		{
			return pageHeight;
		}

		/// <summary>
		/// Setters store values as given; the width and height setters leave orientationFlag
		/// unchanged, so it can stop agreeing with them.
		/// </summary>
		public void tctfuo(int value)
		{
			margin1 = value;
		}

		public void tctfup(int value)
		{
			margin2 = value;
		}

		public void tctfuq(int value)
		{
			margin3 = value;
		}

		public void tctfur(int value)
		{
			margin4 = value;
		}

		public void tctfus(int value)
		{
			pageWidth = value;
		}

		/// <summary>
		/// Known sizes take their preset dimensions; otherwise yigkwe and xwbnjw are multiplied by
		/// nexayw.zmo(92) and truncated by the int cast, e.g. products 300.9 and 200.4 give height
		/// 300 and width 200 and set orientationFlag since 300 &gt; 200.
		/// </summary>
		public void tctfuo(newzuh size)
		{
			if (!TryMatchKnownSize(size, nexayw.uugero(0) != 0))
			{
				pageHeight = (int)(size.yigkwe * nexayw.zmo(92));
				pageWidth = (int)(size.xwbnjw * nexayw.zmo(92));
				orientationFlag = pageHeight > pageWidth;
			}
		}

		public void tctfut(int value)
		{
			pageHeight = value;
		}

		public override void ytkdje(Stream stream)
		{
		}

		/// <summary>
		/// Writes marker and value pairs for height, width, margin2, margin3, margin4, margin1,
		/// then ends with syuqnp.bjrxbn.
		/// </summary>
		public virtual void xdaqnu(Stream stream)
		{
			stream.Write(token07, nexayw.uugero(0), token07.Length);
			byte[] bytes = frvdxf(pageHeight);
			stream.Write(bytes, nexayw.uugero(0), bytes.Length);
			stream.Write(token06, nexayw.uugero(0), token06.Length);
			bytes = frvdxf(pageWidth);
			stream.Write(bytes, nexayw.uugero(0), bytes.Length);
			stream.Write(token03, nexayw.uugero(0), token03.Length);
			bytes = frvdxf(margin2);
			stream.Write(bytes, nexayw.uugero(0), bytes.Length);
			stream.Write(token04, nexayw.uugero(0), token04.Length);
			bytes = frvdxf(margin3);
			stream.Write(bytes, nexayw.uugero(0), bytes.Length);
			stream.Write(token05, nexayw.uugero(0), token05.Length);
			bytes = frvdxf(margin4);
			stream.Write(bytes, nexayw.uugero(0), bytes.Length);
			stream.Write(token02, nexayw.uugero(0), token02.Length);
			bytes = frvdxf(margin1);
			stream.Write(bytes, nexayw.uugero(0), bytes.Length);
			syuqnp.bjrxbn(stream);
		}

		/// <summary>
		/// Unlike xdaqnu, calls syuqnp.bjrxbn right after the size pair rather than at the end, and
		/// uses its own markers for the margins.
		/// </summary>
		public void tctfuo(Stream stream)
		{
			if (orientationFlag)
			{
				stream.Write(token01, nexayw.uugero(0), token01.Length);
			}
			stream.Write(token13, nexayw.uugero(0), token13.Length);
			byte[] bytes = frvdxf(pageHeight);
			stream.Write(bytes, nexayw.uugero(0), bytes.Length);
			stream.Write(token12, nexayw.uugero(0), token12.Length);
			bytes = frvdxf(pageWidth);
			stream.Write(bytes, nexayw.uugero(0), bytes.Length);
			syuqnp.bjrxbn(stream);
			stream.Write(token09, nexayw.uugero(0), token09.Length);
			bytes = frvdxf(margin2);
			stream.Write(bytes, nexayw.uugero(0), bytes.Length);
			stream.Write(token10, nexayw.uugero(0), token10.Length);
			bytes = frvdxf(margin3);
			stream.Write(bytes, nexayw.uugero(0), bytes.Length);
			stream.Write(token11, nexayw.uugero(0), token11.Length);
			bytes = frvdxf(margin4);
			stream.Write(bytes, nexayw.uugero(0), bytes.Length);
			stream.Write(token08, nexayw.uugero(0), token08.Length);
			bytes = frvdxf(margin1);
			stream.Write(bytes, nexayw.uugero(0), bytes.Length);
		}
	}
}
