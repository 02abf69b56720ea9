/*
 * Holds one named property with a value of a single kind and writes it to a stream. Each typed
 * constructor records the name, the value and a kind code. yprnwy then switches on that code to
 * choose the number, flag, color, array or nested-shape encoding. That value is framed by fixed
 * fvdyis byte markers and fixed fvedlo.igfdbp strings.
 */
using System.Drawing;
using System.Globalization;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class fvdylc : fvdyir
	{
		private const int ArrayKind = 5;

		private const int BoolKind = 2;

		private const int ColorKind = 4;

		private const int DoubleKind = 3;

		private const int ShapeKind = 6;

		private const int LongKind = 1;

		public const string pgnovi = "adjustValue";

		public const string pgnovj = "fillColor";

		public const string pgnovk = "fFlipH";

		public const string pgnovl = "fFlipV";

		public const string pgnovm = "geoBottom";

		public const string pgnovn = "geoLeft";

		public const string pgnovo = "geoRight";

		public const string pgnovp = "geoTop";

		public const string pgnovq = "pib";

		public const string pgnovr = "fLayoutInCell";

		public const string pgnovs = "lineColor";

		public const string pgnovt = "pVerticies";

		private readonly int valueKind;

		private readonly object propertyValue;

		private readonly string propertyName = string.Empty;

		/// <summary>
		/// This constructor leaves valueKind at 0, which no switch case handles, so yprnwy writes
		/// the name and markers but no value.
		/// </summary>
		private fvdylc(string name, object value)
		{
			propertyName = name;
			propertyValue = value;
		}

		public fvdylc(string name, long value)
		{
			propertyName = name;
			valueKind = LongKind;
			propertyValue = value;
		}

		public fvdylc(string name, double value)
		{
			propertyName = name;
			propertyValue = value;
			valueKind = DoubleKind;
		}

		public fvdylc(string name, bool value)
		{
			propertyName = name;
			valueKind = BoolKind;
			propertyValue = value;
		}

		public fvdylc(string name, fvdyfs value)
		{
			propertyName = name;
			propertyValue = value;
			valueKind = ColorKind;
		}

		/// <summary>
		/// int[] and Point[] share ArrayKind, and yprnwy tells them apart by the runtime type of
		/// propertyValue.
		/// </summary>
		public fvdylc(string name, int[] value)
		{
			propertyName = name;
			propertyValue = value;
			valueKind = ArrayKind;
		}

		public fvdylc(string name, Point[] value)
		{
			propertyName = name;
			propertyValue = value;
			valueKind = ArrayKind;
		}

		public fvdylc(string name, fvdygm value)
		{
			propertyName = name;
			propertyValue = value;
			valueKind = ShapeKind;
		}

		public string bhvefm()
		{
			return propertyName;
		}

		public override void yprnwy(Stream stream)
		{
			stream.Write(fvdyis.ejuxuj, 0, fvdyis.ejuxuj.Length);
			WriteBytes(stream, fvdyfz.xkbtls(fvedlo.igfdbp(506846)));
			stream.Write(fvdyis.ejuxuj, 0, fvdyis.ejuxuj.Length);
			WriteBytes(stream, fvdyfz.xkbtls(fvedlo.igfdbp(506790)));
			stream.Write(fvdyis.ejuxui, 0, fvdyis.ejuxui.Length);
			WriteBytes(stream, fvdyfz.xkbtls(propertyName));
			stream.Write(fvdyis.ejuxug, 0, fvdyis.ejuxug.Length);
			stream.Write(fvdyis.ejuxuj, 0, fvdyis.ejuxuj.Length);
			WriteBytes(stream, fvdyfz.xkbtls(fvedlo.igfdbp(506786)));
			stream.Write(fvdyis.ejuxui, 0, fvdyis.ejuxui.Length);
			switch (valueKind)
			{
			case LongKind:
			case DoubleKind:
				// Invariant culture keeps the output independent of the thread culture, so 2.5 is
				// written as 2.5, not 2,5.
				WriteBytes(stream, fvdyfz.xkbtls(System.Convert.ToString(propertyValue, CultureInfo.InvariantCulture)));
				break;
			case BoolKind:
				if ((bool)propertyValue)
				{
					WriteBytes(stream, fvdyfz.xkbtls(fvedlo.igfdbp(506794)));
				}
				else
				{
					WriteBytes(stream, fvdyfz.xkbtls(fvedlo.igfdbp(506792)));
				}
				break;
			case ColorKind:
			{
				fvdyfs color = (fvdyfs)propertyValue;
				// Packs yxanqg into the low byte, yxanqf into the next byte and yxanqe into the
				// third. For example, yxanqe 1, yxanqf 2 and yxanqg 3 give 3 + 512 + 65536 =
				// 66051.
				WriteBytes(stream, mbueoy(color.yxanqg | color.yxanqf << 8 | color.yxanqe << 16));
				break;
			}
			case ArrayKind:
				if (propertyValue is int[])
				{
					int[] values = (int[])propertyValue;
					WriteBytes(stream, fvdyfz.xkbtls(fvedlo.igfdbp(506798)));
					// The count comes first and a separator always follows it, even for an empty
					// array. Later separators go only between elements, so [4, 7] yields count 2,
					// separator, 4, separator, 7.
					WriteBytes(stream, mbueoy(values.Length));
					stream.Write(fvdyis.ejuxuh, 0, fvdyis.ejuxuh.Length);
					for (int i = 0; i < values.Length; i++)
					{
						WriteBytes(stream, mbueoy(values[i]));
						if (i < values.Length - 1)
						{
							stream.Write(fvdyis.ejuxuh, 0, fvdyis.ejuxuh.Length);
						}
					}
				}
				else if (propertyValue is Point[])
				{
					Point[] points = (Point[])propertyValue;
					WriteBytes(stream, fvdyfz.xkbtls(fvedlo.igfdbp(506803)));
					WriteBytes(stream, mbueoy(points.Length));
					stream.Write(fvdyis.ejuxuh, 0, fvdyis.ejuxuh.Length);
					for (int i = 0; i < points.Length; i++)
					{
						// Each point's X and Y are enclosed by fixed strings, with a third string
						// between them.
						WriteBytes(stream, fvdyfz.xkbtls(fvedlo.igfdbp(506800)));
						WriteBytes(stream, mbueoy(points[i].X));
						WriteBytes(stream, fvdyfz.xkbtls(fvedlo.igfdbp(506804)));
						WriteBytes(stream, mbueoy(points[i].Y));
						WriteBytes(stream, fvdyfz.xkbtls(fvedlo.igfdbp(506806)));
						if (i < points.Length - 1)
						{
							stream.Write(fvdyis.ejuxuh, 0, fvdyis.ejuxuh.Length);
						}
					}
				}
				break;
			case ShapeKind:
			{
				fvdygm shape = (fvdygm)propertyValue;
				fvdykz shapeWriter = new fvdykz(pgnosq, shape);
				// desnyg(true) is set on the nested writer before it writes.
				shapeWriter.desnyg(true);
				stream.Write(fvdyis.ejuxuj, 0, fvdyis.ejuxuj.Length);
				shapeWriter.yprnwy(stream);
				stream.Write(fvdyis.ejuxug, 0, fvdyis.ejuxug.Length);
				break;
			}
			}
			// These two ejuxug writes and the one after the name match the three ejuxuj writes
			// above. The shape case adds its own matched pair.
			stream.Write(fvdyis.ejuxug, 0, fvdyis.ejuxug.Length);
			stream.Write(fvdyis.ejuxug, 0, fvdyis.ejuxug.Length);
		}

		private static void WriteBytes(Stream stream, byte[] bytes)
		{
			stream.Write(bytes, 0, bytes.Length);
		}
	}
}
