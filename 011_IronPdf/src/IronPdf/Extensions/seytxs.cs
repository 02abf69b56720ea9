/*
 * Holds one named property with a typed value and serializes it to a stream. Each public
 * constructor stores a type code for the kind of value it receives. ydujlp writes nested groups
 * for the name and the value, then picks the value's encoding by that code: invariant-culture text
 * for numbers, one of two fixed strings for booleans, a packed integer for colors, a counted list
 * for integer or point arrays, and a nested seytxp for drawings.
 */
using System.IO;

namespace IronPdf.Extensions
{
internal sealed class seytxs : seytvh
	{
		private const int TypeArray = 5;

		private const int TypeBoolean = 2;

		private const int TypeColor = 4;

		private const int TypeDouble = 3;

		private const int TypeDrawing = 6;

		private const int TypeInteger = 1;

		public const string gwjmcc = "adjustValue";

		public const string gwjmcd = "fillColor";

		public const string gwjmce = "fFlipH";

		public const string gwjmcf = "fFlipV";

		public const string gwjmcg = "geoBottom";

		public const string gwjmch = "geoLeft";

		public const string gwjmci = "geoRight";

		public const string gwjmcj = "geoTop";

		public const string gwjmck = "pib";

		public const string gwjmcl = "fLayoutInCell";

		public const string gwjmcm = "lineColor";

		public const string gwjmcn = "pVerticies";

		private readonly int propertyType;

		private readonly object propertyValue;

		private readonly string propertyName = string.Empty;

		/// <summary>
		/// Leaves propertyType at its default of zero, so its type code does not come from any of
		/// the overloads below.
		/// </summary>
		private seytxs(string name, object value)
		{
			propertyName = name;
			propertyValue = value;
		}

		public seytxs(string name, long value)
		{
			propertyName = name;
			propertyType = seyvvw.vgnykc(1);
			propertyValue = value;
		}

		public seytxs(string name, double value)
		{
			propertyName = name;
			propertyType = seyvvw.vgnykc(7);
			propertyValue = value;
		}

		public seytxs(string name, bool value)
		{
			propertyName = name;
			propertyType = seyvvw.vgnykc(6);
			propertyValue = value;
		}

		public seytxs(string name, seytsi value)
		{
			propertyName = name;
			propertyType = seyvvw.vgnykc(2);
			propertyValue = value;
		}

		public seytxs(string name, int[] value)
		{
			propertyName = name;
			propertyType = seyvvw.vgnykc(29);
			propertyValue = value;
		}

		/// <summary>
		/// Shares its type code with the int[] overload, and ydujlp tells the two apart by the
		/// runtime type of the value.
		/// </summary>
		public seytxs(string name, System.Drawing.Point[] value)
		{
			propertyName = name;
			propertyType = seyvvw.vgnykc(29);
			propertyValue = value;
		}

		public seytxs(string name, seyttc value)
		{
			propertyName = name;
			propertyType = seyvvw.vgnykc(5);
			propertyValue = value;
		}

		public string gqkxkr()
		{
			return propertyName;
		}

		public override void ydujlp(Stream output)
		{
			// Three wvqvlt writes open groups here and below, balanced by the wvqvlq written after
			// the name and the two written at the end.
			output.Write(seytvi.wvqvlt, seyvvw.vgnykc(0), seytvi.wvqvlt.Length);
			byte[] bytes = seytsp.dvydvm(seyvvz.vgnykm("", 61298));
			output.Write(bytes, seyvvw.vgnykc(0), bytes.Length);
			output.Write(seytvi.wvqvlt, seyvvw.vgnykc(0), seytvi.wvqvlt.Length);
			bytes = seytsp.dvydvm(seyvvz.vgnykm("", 62386));
			output.Write(bytes, seyvvw.vgnykc(0), bytes.Length);
			output.Write(seytvi.wvqvls, seyvvw.vgnykc(0), seytvi.wvqvls.Length);
			bytes = seytsp.dvydvm(propertyName);
			output.Write(bytes, seyvvw.vgnykc(0), bytes.Length);
			output.Write(seytvi.wvqvlq, seyvvw.vgnykc(0), seytvi.wvqvlq.Length);
			output.Write(seytvi.wvqvlt, seyvvw.vgnykc(0), seytvi.wvqvlt.Length);
			bytes = seytsp.dvydvm(seyvvz.vgnykm("", 61579));
			output.Write(bytes, seyvvw.vgnykc(0), bytes.Length);
			output.Write(seytvi.wvqvls, seyvvw.vgnykc(0), seytvi.wvqvls.Length);
			// Several cases cast propertyValue to a fixed type, so the stored type code must match
			// the constructor that stored the value; a mismatch throws InvalidCastException in
			// those cases.
			switch (propertyType - seyvvw.vgnykc(1))
			{
			case 0:
			case 2:
				// Invariant culture keeps a period as the decimal separator whatever the thread's
				// locale, so 1.5 is written as 1.5 rather than 1,5.
				bytes = seytsp.dvydvm(System.Convert.ToString(propertyValue, System.Globalization.CultureInfo.InvariantCulture));
				output.Write(bytes, seyvvw.vgnykc(0), bytes.Length);
				break;
			case 1:
				if ((bool)propertyValue)
				{
					bytes = seytsp.dvydvm(seyvvz.vgnykm("", 59016));
				}
				else
				{
					bytes = seytsp.dvydvm(seyvvz.vgnykm("", 58326));
				}
				output.Write(bytes, seyvvw.vgnykc(0), bytes.Length);
				break;
			case 3:
			{
				seytsi color = (seytsi)propertyValue;
				// Packs the three color components into one integer, with bklcvo in the lowest
				// bits and the others shifted above it, then writes the bytes rxbvcq returns for
				// it.
				bytes = rxbvcq(color.bklcvo | color.bklcvn << seyvvw.vgnykc(8) | color.bklcvm << seyvvw.vgnykc(37));
				output.Write(bytes, seyvvw.vgnykc(0), bytes.Length);
				break;
			}
			case 4:
				// An array of any other element type writes nothing here, leaving only the closing
				// groups.
				if (propertyValue is int[])
				{
					int[] values = (int[])propertyValue;
					bytes = seytsp.dvydvm(seyvvz.vgnykm("", 57771));
					output.Write(bytes, seyvvw.vgnykc(0), bytes.Length);
					// Writes the element count before the elements. For example, {3, 7} produces
					// the prefix, 2, a separator, 3, a separator, 7, and no separator follows the
					// last element.
					bytes = rxbvcq(values.Length);
					output.Write(bytes, seyvvw.vgnykc(0), bytes.Length);
					output.Write(seytvi.wvqvlr, seyvvw.vgnykc(0), seytvi.wvqvlr.Length);
					for (int index = seyvvw.vgnykc(0); index < values.Length; index += seyvvw.vgnykc(1))
					{
						bytes = rxbvcq(values[index]);
						output.Write(bytes, seyvvw.vgnykc(0), bytes.Length);
						if (index < values.Length - seyvvw.vgnykc(1))
						{
							output.Write(seytvi.wvqvlr, seyvvw.vgnykc(0), seytvi.wvqvlr.Length);
						}
					}
				}
				else if (propertyValue is System.Drawing.Point[])
				{
					System.Drawing.Point[] points = (System.Drawing.Point[])propertyValue;
					bytes = seytsp.dvydvm(seyvvz.vgnykm("", 59292));
					output.Write(bytes, seyvvw.vgnykc(0), bytes.Length);
					bytes = rxbvcq(points.Length);
					output.Write(bytes, seyvvw.vgnykc(0), bytes.Length);
					output.Write(seytvi.wvqvlr, seyvvw.vgnykc(0), seytvi.wvqvlr.Length);
					for (int index = seyvvw.vgnykc(0); index < points.Length; index += seyvvw.vgnykc(1))
					{
						// Each point is written as fixed text around its X and its Y, with the
						// same between-element separator rule as the integer list.
						bytes = seytsp.dvydvm(seyvvz.vgnykm("", 57391));
						output.Write(bytes, seyvvw.vgnykc(0), bytes.Length);
						bytes = rxbvcq(points[index].X);
						output.Write(bytes, seyvvw.vgnykc(0), bytes.Length);
						bytes = seytsp.dvydvm(seyvvz.vgnykm("", 62213));
						output.Write(bytes, seyvvw.vgnykc(0), bytes.Length);
						bytes = rxbvcq(points[index].Y);
						output.Write(bytes, seyvvw.vgnykc(0), bytes.Length);
						bytes = seytsp.dvydvm(seyvvz.vgnykm("", 62192));
						output.Write(bytes, seyvvw.vgnykc(0), bytes.Length);
						if (index < points.Length - seyvvw.vgnykc(1))
						{
							output.Write(seytvi.wvqvlr, seyvvw.vgnykc(0), seytvi.wvqvlr.Length);
						}
					}
				}
				break;
			case 5:
			{
				seyttc drawing = (seyttc)propertyValue;
				// The nested seytxp shares this property's gwjlzk and is flagged through uiaeoc
				// before it writes, and its output is wrapped in a group of its own.
				seytxp seytxp = new seytxp(gwjlzk, drawing);
				seytxp.uiaeoc(seyvvw.vgnykc(1) != 0);
				output.Write(seytvi.wvqvlt, seyvvw.vgnykc(0), seytvi.wvqvlt.Length);
				seytxp.ydujlp(output);
				output.Write(seytvi.wvqvlq, seyvvw.vgnykc(0), seytvi.wvqvlq.Length);
				break;
			}
			}
			// Closes the value group and then the outermost group opened at the start.
			output.Write(seytvi.wvqvlq, seyvvw.vgnykc(0), seytvi.wvqvlq.Length);
			output.Write(seytvi.wvqvlq, seyvvw.vgnykc(0), seytvi.wvqvlq.Length);
		}
	}
}
