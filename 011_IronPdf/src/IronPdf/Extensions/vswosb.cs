/*
 * Holds one named property with a typed value and writes it to a stream as a fixed byte framing
 * around the name and a value encoded by type. Each public constructor stores the name and value
 * and sets a type tag. yakeie always writes the same lead-in and the name, then picks a value
 * encoding from the tag, then closes with two end sequences. Shape values are written by a nested
 * writer into the same stream.
 */
using System.Drawing;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class vswosb : vswopq
	{
		/// <summary>
		/// Type tags stored in valueType and switched on in yakeie; both int[] and Point[] share
		/// TypeArray and are told apart by a runtime type test.
		/// </summary>
		private const int TypeArray = 5;
		private const int TypeBool = 2;
		private const int TypeColor = 4;
		private const int TypeDouble = 3;
		private const int TypeShape = 6;
		private const int TypeLong = 1;
		public const string lyurjj = "adjustValue";
		public const string lyurjk = "fillColor";
		public const string lyurjl = "fFlipH";
		public const string lyurjm = "fFlipV";
		public const string lyurjn = "geoBottom";
		public const string lyurjo = "geoLeft";
		public const string lyurjp = "geoRight";
		public const string lyurjq = "geoTop";
		public const string lyurjr = "pib";
		public const string lyurjs = "fLayoutInCell";
		public const string lyurjt = "lineColor";
		public const string lyurju = "pVerticies";

		/// <summary>
		/// Set only by the constructors; the private constructor leaves it at 0, which matches no
		/// case in yakeie.
		/// </summary>
		private readonly int valueType;
		private readonly object propertyValue;
		private readonly string propertyName = string.Empty;

		/// <summary>
		/// Sets no type tag, so yakeie writes only the name and framing for such an instance, with
		/// no value between them.
		/// </summary>
		private vswosb(string name, object value)
			: base()
		{
			propertyName = name;
			propertyValue = value;
		}

		public vswosb(string name, long value)
			: base()
		{
			propertyName = name;
			valueType = TypeLong;
			propertyValue = value;
		}

		public vswosb(string name, double value)
			: base()
		{
			propertyName = name;
			valueType = TypeDouble;
			propertyValue = value;
		}

		public vswosb(string name, bool value)
			: base()
		{
			propertyName = name;
			valueType = TypeBool;
			propertyValue = value;
		}

		public vswosb(string name, vswomr value)
			: base()
		{
			propertyName = name;
			valueType = TypeColor;
			propertyValue = value;
		}

		public vswosb(string name, int[] value)
			: base()
		{
			propertyName = name;
			valueType = TypeArray;
			propertyValue = value;
		}

		public vswosb(string name, Point[] value)
			: base()
		{
			propertyName = name;
			propertyValue = value;
			valueType = TypeArray;
		}

		public vswosb(string name, vswonl value)
			: base()
		{
			propertyName = name;
			propertyValue = value;
			valueType = TypeShape;
		}

		public string vjfnfk()
		{
			return propertyName;
		}

		/// <summary>
		/// Output order is lead-in, name, a second lead-in, the value, then two closing sequences;
		/// the switch fills only the value slot.
		/// </summary>
		public override void yakeie(Stream output)
		{
			byte[] bytes;
			output.Write(vswopr.tospbv, vswqqf.ymnhmm(0), vswopr.tospbv.Length);
			bytes = vswomy.kcgeka(vswqqi.ymnhmw("", 62572));
			output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
			output.Write(vswopr.tospbv, vswqqf.ymnhmm(0), vswopr.tospbv.Length);
			bytes = vswomy.kcgeka(vswqqi.ymnhmw("", 58670));
			output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
			output.Write(vswopr.tospbu, vswqqf.ymnhmm(0), vswopr.tospbu.Length);
			bytes = vswomy.kcgeka(propertyName);
			output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
			output.Write(vswopr.tospbs, vswqqf.ymnhmm(0), vswopr.tospbs.Length);
			output.Write(vswopr.tospbv, vswqqf.ymnhmm(0), vswopr.tospbv.Length);
			bytes = vswomy.kcgeka(vswqqi.ymnhmw("", 57770));
			output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
			output.Write(vswopr.tospbu, vswqqf.ymnhmm(0), vswopr.tospbu.Length);

			switch (valueType)
			{
				case TypeLong:
				case TypeDouble:
					// Invariant culture keeps the decimal separator and digits the same whatever
					// the thread culture, so 1.5 is always written as "1.5".
					bytes = vswomy.kcgeka(System.Convert.ToString(propertyValue, System.Globalization.CultureInfo.InvariantCulture));
					output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
					break;

				case TypeBool:
					if ((bool)propertyValue)
					{
						bytes = vswomy.kcgeka("#00000000");
					}
					else
					{
						bytes = vswomy.kcgeka("#ffffffff");
					}
					output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
					break;

				case TypeColor:
					{
						vswomr color = (vswomr)propertyValue;
						bytes = uniooi(color.gdljoj | color.gdljoi << vswqqf.ymnhmm(8) | color.gdljoh << vswqqf.ymnhmm(37));
						output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
						break;
					}

				case TypeArray:
					// The type test decides between the two array layouts; a TypeArray value of
					// any other type writes nothing in the value slot.
					if (propertyValue is int[])
					{
						int[] values = (int[])propertyValue;
						bytes = vswomy.kcgeka("M@0 @1");
						output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
						// The element count goes first, then a separator, then the elements. For
						// {3, 7} this gives the prefix, the count 2, a separator, 3, a separator,
						// 7. An empty array still writes its count and one separator.
						bytes = uniooi(values.Length);
						output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
						output.Write(vswopr.tospbt, vswqqf.ymnhmm(0), vswopr.tospbt.Length);
						for (int index = vswqqf.ymnhmm(0); index < values.Length; index += vswqqf.ymnhmm(1))
						{
							bytes = uniooi(values[index]);
							output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
							// A separator goes only between elements, so none follows the last
							// one.
							if (index < values.Length - vswqqf.ymnhmm(1))
							{
								output.Write(vswopr.tospbt, vswqqf.ymnhmm(0), vswopr.tospbt.Length);
							}
						}
					}
					else if (propertyValue is Point[])
					{
						Point[] points = (Point[])propertyValue;
						bytes = vswomy.kcgeka("M@0 @1");
						output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
						bytes = uniooi(points.Length);
						output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
						output.Write(vswopr.tospbt, vswqqf.ymnhmm(0), vswopr.tospbt.Length);
						for (int index = vswqqf.ymnhmm(0); index < points.Length; index += vswqqf.ymnhmm(1))
						{
							// Each point is written as "@", X, "@", Y and a fixed closing
							// sequence, with separators only between points, not after the last.
							bytes = vswomy.kcgeka("@");
							output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
							bytes = uniooi(points[index].X);
							output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
							bytes = vswomy.kcgeka("@");
							output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
							bytes = uniooi(points[index].Y);
							output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
							bytes = vswomy.kcgeka(vswqqi.ymnhmw("", 62078));
							output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
							if (index < points.Length - vswqqf.ymnhmm(1))
							{
								output.Write(vswopr.tospbt, vswqqf.ymnhmm(0), vswopr.tospbt.Length);
							}
						}
					}
					break;

				case TypeShape:
					{
						vswonl shape = (vswonl)propertyValue;
						// The nested writer is built over this object's lyurgr and the stored
						// shape, and writes into the same output stream inside a tospbv/tospbs
						// pair.
						vswory shapeWriter = new vswory(lyurgr, shape);
						shapeWriter.rlwetj(vswqqf.ymnhmm(1) != 0);
						output.Write(vswopr.tospbv, vswqqf.ymnhmm(0), vswopr.tospbv.Length);
						shapeWriter.yakeie(output);
						output.Write(vswopr.tospbs, vswqqf.ymnhmm(0), vswopr.tospbs.Length);
						break;
					}
			}

			// These two closings are written for every type, including when no case wrote a value.
			output.Write(vswopr.tospbs, vswqqf.ymnhmm(0), vswopr.tospbs.Length);
			output.Write(vswopr.tospbs, vswqqf.ymnhmm(0), vswopr.tospbs.Length);
		}
	}
}
