/*
 * Stores one named property whose value is a long, double, bool, colour, int array, point array or
 * nested esytgd, and writes it to a stream through ykajhq. Each public constructor records a kind
 * code next to the boxed value. ykajhq writes esytij marker bytes and looked-up tokens around the
 * property name, then encodes the value in the way the kind code selects.
 */
using System.Drawing;
using System.Globalization;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class esytkt : esytii
	{
		private readonly string propertyName = string.Empty;

		/// <summary>
		/// Kind code from the Type constants, which picks the switch branch in ykajhq.
		/// </summary>
		private readonly int valueType;

		/// <summary>
		/// Boxed value whose runtime type matches valueType, which the casts in ykajhq rely on.
		/// </summary>
		private readonly object value;

		public const string ryuteq = "adjustValue";

		public const string ryuter = "fillColor";

		public const string ryutes = "fFlipH";

		public const string ryutet = "fFlipV";

		public const string ryuteu = "geoBottom";

		public const string ryutev = "geoLeft";

		public const string ryutew = "geoRight";

		public const string ryutex = "geoTop";

		public const string ryutey = "pib";

		public const string ryutez = "fLayoutInCell";

		public const string ryutfa = "lineColor";

		public const string ryutfb = "pVerticies";

		private const int TypeBool = 2;

		private const int TypeColor = 4;

		private const int TypeDouble = 3;

		private const int TypeShape = 6;

		private const int TypeLong = 1;

		private const int TypeArray = 5;

		public string fybbiz()
		{
			return propertyName;
		}

		/// <summary>
		/// Leaves valueType at 0, which no case in ykajhq matches, so only the name framing is
		/// written.
		/// </summary>
		private esytkt(string name, object propertyValue)
		{
			propertyName = name;
			value = propertyValue;
		}

		public esytkt(string name, long propertyValue)
		{
			propertyName = name;
			valueType = TypeLong;
			value = propertyValue;
		}

		public esytkt(string name, double propertyValue)
		{
			propertyName = name;
			valueType = TypeDouble;
			value = propertyValue;
		}

		public esytkt(string name, bool propertyValue)
		{
			propertyName = name;
			valueType = TypeBool;
			value = propertyValue;
		}

		public esytkt(string name, esytfj propertyValue)
		{
			propertyName = name;
			valueType = TypeColor;
			value = propertyValue;
		}

		/// <summary>
		/// Both array constructors use TypeArray, and ykajhq tells them apart by the runtime type
		/// of value.
		/// </summary>
		public esytkt(string name, int[] propertyValue)
		{
			propertyName = name;
			valueType = TypeArray;
			value = propertyValue;
		}

		public esytkt(string name, Point[] propertyValue)
		{
			propertyName = name;
			valueType = TypeArray;
			value = propertyValue;
		}

		public esytkt(string name, esytgd propertyValue)
		{
			propertyName = name;
			valueType = TypeShape;
			value = propertyValue;
		}

		/// <summary>
		/// Three ovfogr markers are written here and each is matched by an ovfogo: the one after
		/// the name, then the two final writes.
		/// </summary>
		public override void ykajhq(Stream chwb)
		{
			chwb.Write(esytij.ovfogr, 0, esytij.ovfogr.Length);
			byte[] bytes = esytfq.qfjegd(esyylf.vnctqi(500127));
			chwb.Write(bytes, 0, bytes.Length);
			chwb.Write(esytij.ovfogr, 0, esytij.ovfogr.Length);
			bytes = esytfq.qfjegd(esyylf.vnctqi(500103));
			chwb.Write(bytes, 0, bytes.Length);
			chwb.Write(esytij.ovfogq, 0, esytij.ovfogq.Length);
			bytes = esytfq.qfjegd(propertyName);
			chwb.Write(bytes, 0, bytes.Length);
			chwb.Write(esytij.ovfogo, 0, esytij.ovfogo.Length);
			chwb.Write(esytij.ovfogr, 0, esytij.ovfogr.Length);
			bytes = esytfq.qfjegd(esyylf.vnctqi(500123));
			chwb.Write(bytes, 0, bytes.Length);
			chwb.Write(esytij.ovfogq, 0, esytij.ovfogq.Length);
			switch (valueType)
			{
			case TypeLong:
			case TypeDouble:
				// Numbers are written with the invariant culture, so a double always uses a dot as
				// decimal separator.
				bytes = esytfq.qfjegd(System.Convert.ToString(value, CultureInfo.InvariantCulture));
				chwb.Write(bytes, 0, bytes.Length);
				break;
			case TypeBool:
				if ((bool)value)
				{
					bytes = esytfq.qfjegd(esyylf.vnctqi(500099));
				}
				else
				{
					bytes = esytfq.qfjegd(esyylf.vnctqi(500109));
				}
				chwb.Write(bytes, 0, bytes.Length);
				break;
			case TypeColor:
			{
				esytfj color = (esytfj)value;
				// Packs the components low to high, so with oqkxmh 0x12, oqkxmi 0x34 and oqkxmj
				// 0x56 (each under 256) the number is 0x123456.
				bytes = fddnot(color.oqkxmj | (color.oqkxmi << 8) | (color.oqkxmh << 16));
				chwb.Write(bytes, 0, bytes.Length);
				break;
			}
			case TypeArray:
				// For {4, 7} this writes a token, then 2, separator, 4, separator, 7, with no
				// separator after the last element.
				if (value is int[])
				{
					int[] numbers = (int[])value;
					bytes = esytfq.qfjegd(esyylf.vnctqi(500111));
					chwb.Write(bytes, 0, bytes.Length);
					bytes = fddnot(numbers.Length);
					chwb.Write(bytes, 0, bytes.Length);
					chwb.Write(esytij.ovfogp, 0, esytij.ovfogp.Length);
					for (int i = 0; i < numbers.Length; i++)
					{
						bytes = fddnot(numbers[i]);
						chwb.Write(bytes, 0, bytes.Length);
						if (i < numbers.Length - 1)
						{
							chwb.Write(esytij.ovfogp, 0, esytij.ovfogp.Length);
						}
					}
				}
				else if (value is Point[])
				{
					Point[] points = (Point[])value;
					bytes = esytfq.qfjegd(esyylf.vnctqi(500106));
					chwb.Write(bytes, 0, bytes.Length);
					bytes = fddnot(points.Length);
					chwb.Write(bytes, 0, bytes.Length);
					chwb.Write(esytij.ovfogp, 0, esytij.ovfogp.Length);
					// Each point is X and Y wrapped in three looked-up tokens, and ovfogp
					// separates points but does not follow the last one.
					for (int j = 0; j < points.Length; j++)
					{
						bytes = esytfq.qfjegd(esyylf.vnctqi(500149));
						chwb.Write(bytes, 0, bytes.Length);
						bytes = fddnot(points[j].X);
						chwb.Write(bytes, 0, bytes.Length);
						bytes = esytfq.qfjegd(esyylf.vnctqi(500145));
						chwb.Write(bytes, 0, bytes.Length);
						bytes = fddnot(points[j].Y);
						chwb.Write(bytes, 0, bytes.Length);
						bytes = esytfq.qfjegd(esyylf.vnctqi(500151));
						chwb.Write(bytes, 0, bytes.Length);
						if (j < points.Length - 1)
						{
							chwb.Write(esytij.ovfogp, 0, esytij.ovfogp.Length);
						}
					}
				}
				break;
			case TypeShape:
			{
				// The nested writer gets the flag set before writing and is wrapped in its own
				// ovfogr/ovfogo pair inside the value.
				esytkq shapeWriter = new esytkq(ryutby, (esytgd)value);
				shapeWriter.visupg(true);
				chwb.Write(esytij.ovfogr, 0, esytij.ovfogr.Length);
				shapeWriter.ykajhq(chwb);
				chwb.Write(esytij.ovfogo, 0, esytij.ovfogo.Length);
				break;
			}
			}
			chwb.Write(esytij.ovfogo, 0, esytij.ovfogo.Length);
			chwb.Write(esytij.ovfogo, 0, esytij.ovfogo.Length);
		}
	}
}
