/*
 * Holds one named property whose value is a long, double, bool, tmkzmv color, int array, Point
 * array or nested tmkznp shape, and serializes it to a stream as bytes from tmkznc.xjvbhw. Each
 * public constructor stores the name and value and tags valueKind through tmless.cilcdv, and
 * yvsver later switches on that tag to choose how the value is written. Framing tokens come from
 * tmkzpv, so tmkzsf shares its delimiters with the other writers.
 */
using System.Drawing;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class tmkzsf : tmkzpu
	{
		public const string gokygq = "adjustValue";

		public const string gokygr = "fillColor";

		public const string gokygs = "fFlipH";

		public const string gokygt = "fFlipV";

		public const string gokygu = "geoBottom";

		public const string gokygv = "geoLeft";

		public const string gokygw = "geoRight";

		public const string gokygx = "geoTop";

		public const string gokygy = "pib";

		public const string gokygz = "fLayoutInCell";

		public const string gokyha = "lineColor";

		public const string gokyhb = "pVerticies";

		/// <summary>
		/// Set only by the public constructors; yvsver reads it to choose the value encoding.
		/// </summary>
		private readonly int valueKind;

		private readonly object propertyValue;

		private readonly string propertyName = string.Empty;

		private const int ArrayKind = 5;

		private const int BoolKind = 2;

		private const int ColorKind = 4;

		private const int DoubleKind = 3;

		private const int ShapeKind = 6;

		private const int LongKind = 1;

		/// <summary>
		/// Leaves valueKind at its default of 0, so yvsver picks its branch from that default
		/// rather than from a tag.
		/// </summary>
		private tmkzsf(string name, object value)
		{
			propertyName = name;
			propertyValue = value;
		}

		public tmkzsf(string name, long value)
		{
			propertyName = name;
			propertyValue = value;
			valueKind = tmless.cilcdv(2);
		}

		public tmkzsf(string name, double value)
		{
			propertyName = name;
			propertyValue = value;
			valueKind = tmless.cilcdv(5);
		}

		public tmkzsf(string name, bool value)
		{
			propertyName = name;
			propertyValue = value;
			valueKind = tmless.cilcdv(4);
		}

		public tmkzsf(string name, tmkzmv value)
		{
			propertyName = name;
			propertyValue = value;
			valueKind = tmless.cilcdv(1);
		}

		public tmkzsf(string name, int[] value)
		{
			propertyName = name;
			propertyValue = value;
			valueKind = tmless.cilcdv(3);
		}

		/// <summary>
		/// Uses the same tag as the int[] constructor, so yvsver tells the two arrays apart by
		/// runtime type, not by valueKind.
		/// </summary>
		public tmkzsf(string name, System.Drawing.Point[] value)
		{
			propertyName = name;
			propertyValue = value;
			valueKind = tmless.cilcdv(3);
		}

		public tmkzsf(string name, tmkznp value)
		{
			propertyName = name;
			propertyValue = value;
			valueKind = tmless.cilcdv(33);
		}

		public string ccktsi()
		{
			return propertyName;
		}

		/// <summary>
		/// Writes the name group, then the value group, using the same delimiter sequence whatever
		/// the kind; only the value bytes between igfpcc and the closing writes vary.
		/// </summary>
		public override void yvsver(Stream stream)
		{
			stream.Write(tmkzpv.igfpcd, tmless.cilcdv(0), tmkzpv.igfpcd.Length);
			byte[] array = tmkznc.xjvbhw(tmlesr.cilcds(499804));
			stream.Write(array, tmless.cilcdv(0), array.Length);
			stream.Write(tmkzpv.igfpcd, tmless.cilcdv(0), tmkzpv.igfpcd.Length);
			array = tmkznc.xjvbhw(tmlesr.cilcds(499792));
			stream.Write(array, tmless.cilcdv(0), array.Length);
			stream.Write(tmkzpv.igfpcc, tmless.cilcdv(0), tmkzpv.igfpcc.Length);
			array = tmkznc.xjvbhw(propertyName);
			stream.Write(array, tmless.cilcdv(0), array.Length);
			stream.Write(tmkzpv.igfpca, tmless.cilcdv(0), tmkzpv.igfpca.Length);
			stream.Write(tmkzpv.igfpcd, tmless.cilcdv(0), tmkzpv.igfpcd.Length);
			array = tmkznc.xjvbhw(tmlesr.cilcds(499796));
			stream.Write(array, tmless.cilcdv(0), array.Length);
			stream.Write(tmkzpv.igfpcc, tmless.cilcdv(0), tmkzpv.igfpcc.Length);
			// There is no default branch: a kind that matches no case writes no value bytes, but
			// the closing writes after the switch still run.
			switch (valueKind - tmless.cilcdv(2))
			{
			case 0:
			case 2:
				// The invariant culture keeps the text independent of the machine's locale, for
				// example 1.5 is written as "1.5" and never "1,5".
				array = tmkznc.xjvbhw(System.Convert.ToString(propertyValue, System.Globalization.CultureInfo.InvariantCulture));
				stream.Write(array, tmless.cilcdv(0), array.Length);
				break;
			case 1:
				if ((bool)propertyValue)
				{
					array = tmkznc.xjvbhw(tmlesr.cilcds(499800));
				}
				else
				{
					array = tmkznc.xjvbhw(tmlesr.cilcds(499802));
				}
				stream.Write(array, tmless.cilcdv(0), array.Length);
				break;
			case 3:
			{
				tmkzmv color = (tmkzmv)propertyValue;
				// Packs the three color components into one integer by shifting hfguwh and hfguwg
				// and OR-ing them with hfguwi, so rtcldz writes a single number.
				array = rtcldz(color.hfguwi | color.hfguwh << tmless.cilcdv(7) | color.hfguwg << tmless.cilcdv(36));
				stream.Write(array, tmless.cilcdv(0), array.Length);
				break;
			}
			case 4:
				// Writes a fixed token, the element count and a separator before the elements, so
				// an empty array still produces the count 0 and one separator.
				if (propertyValue is int[])
				{
					int[] values = (int[])propertyValue;
					array = tmkznc.xjvbhw(tmlesr.cilcds(499780));
					stream.Write(array, tmless.cilcdv(0), array.Length);
					array = rtcldz(values.Length);
					stream.Write(array, tmless.cilcdv(0), array.Length);
					stream.Write(tmkzpv.igfpcb, tmless.cilcdv(0), tmkzpv.igfpcb.Length);
					for (int index = tmless.cilcdv(0); index < values.Length; index += tmless.cilcdv(2))
					{
						array = rtcldz(values[index]);
						stream.Write(array, tmless.cilcdv(0), array.Length);
						// For a positive step the last visited index is at least Length minus the
						// step, so no separator follows the final element.
						if (index < values.Length - tmless.cilcdv(2))
						{
							stream.Write(tmkzpv.igfpcb, tmless.cilcdv(0), tmkzpv.igfpcb.Length);
						}
					}
				}
				else if (propertyValue is Point[])
				{
					// Each point is written as X and Y framed by fixed tokens, with the same
					// count-first layout and no trailing separator as the int array branch.
					Point[] points = (Point[])propertyValue;
					array = tmkznc.xjvbhw(tmlesr.cilcds(499783));
					stream.Write(array, tmless.cilcdv(0), array.Length);
					array = rtcldz(points.Length);
					stream.Write(array, tmless.cilcdv(0), array.Length);
					stream.Write(tmkzpv.igfpcb, tmless.cilcdv(0), tmkzpv.igfpcb.Length);
					for (int index = tmless.cilcdv(0); index < points.Length; index += tmless.cilcdv(2))
					{
						array = tmkznc.xjvbhw(tmlesr.cilcds(499778));
						stream.Write(array, tmless.cilcdv(0), array.Length);
						array = rtcldz(points[index].X);
						stream.Write(array, tmless.cilcdv(0), array.Length);
						array = tmkznc.xjvbhw(tmlesr.cilcds(499790));
						stream.Write(array, tmless.cilcdv(0), array.Length);
						array = rtcldz(points[index].Y);
						stream.Write(array, tmless.cilcdv(0), array.Length);
						array = tmkznc.xjvbhw(tmlesr.cilcds(499788));
						stream.Write(array, tmless.cilcdv(0), array.Length);
						if (index < points.Length - tmless.cilcdv(2))
						{
							stream.Write(tmkzpv.igfpcb, tmless.cilcdv(0), tmkzpv.igfpcb.Length);
						}
					}
				}
				break;
			case 5:
			{
				// The nested shape writes itself through its own yvsver, framed here by one igfpcd
				// and one igfpca.
				tmkzsc shape = new tmkzsc(gokydy, (tmkznp)propertyValue);
				shape.lcgipy(tmless.cilcdv(2) != 0);
				stream.Write(tmkzpv.igfpcd, tmless.cilcdv(0), tmkzpv.igfpcd.Length);
				shape.yvsver(stream);
				stream.Write(tmkzpv.igfpca, tmless.cilcdv(0), tmkzpv.igfpca.Length);
				break;
			}
			}
			// These two writes, with the one after the name, match the three igfpcd writes made
			// before the switch.
			stream.Write(tmkzpv.igfpca, tmless.cilcdv(0), tmkzpv.igfpca.Length);
			stream.Write(tmkzpv.igfpca, tmless.cilcdv(0), tmkzpv.igfpca.Length);
		}
	}
}
