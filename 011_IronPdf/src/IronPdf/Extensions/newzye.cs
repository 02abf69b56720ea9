/*
 * Serializes one named shape property into an XML-like byte stream. Each typed constructor records
 * the name, the value and a type tag. ytkdje then writes the name and the value between separator
 * byte arrays taken from newzvu, and the tag decides how the value is formatted. Colors are packed
 * into one integer, arrays are written as a count followed by their items, and pictures go to a
 * newzyb writer that shares jtkvgq.
 */
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal class newzye : newzvt
	{
		/// <summary>
		/// Leaves valueType at 0, which matches no case in ytkdje, so only the name and the closing
		/// separators are written for such an entry.
		/// </summary>
		private newzye(string name, object value)
		{
			this.name = name;
			this.value = value;
		}

		public newzye(string name, long value)
		{
			this.name = name;
			this.valueType = LongType;
			this.value = value;
		}

		public newzye(string name, double value)
		{
			this.name = name;
			this.valueType = DoubleType;
			this.value = value;
		}

		public newzye(string name, bool value)
		{
			this.name = name;
			this.valueType = BooleanType;
			this.value = value;
		}

		public newzye(string name, newzsu value)
		{
			this.name = name;
			this.valueType = ColorType;
			this.value = value;
		}

		public newzye(string name, int[] value)
		{
			this.name = name;
			this.valueType = ArrayType;
			this.value = value;
		}

		/// <summary>
		/// Shares ArrayType with the int[] overload, so ytkdje tells the two apart by testing the
		/// runtime type of value.
		/// </summary>
		public newzye(string name, Point[] value)
		{
			this.name = name;
			this.valueType = ArrayType;
			this.value = value;
		}

		public newzye(string name, newzto value)
		{
			this.name = name;
			this.valueType = PictureType;
			this.value = value;
		}

		public string enxafc()
		{
			return this.name;
		}

		public override void ytkdje(Stream stream)
		{
			stream.Write(newzvu.syuqno, 0, newzvu.syuqno.Length);
			byte[] array = newztb.yjq("<sp>");
			stream.Write(array, 0, array.Length);
			stream.Write(newzvu.syuqno, 0, newzvu.syuqno.Length);
			array = newztb.yjq("<spName>");
			stream.Write(array, 0, array.Length);
			stream.Write(newzvu.syuqnn, 0, newzvu.syuqnn.Length);
			array = newztb.yjq(this.name);
			stream.Write(array, 0, array.Length);
			stream.Write(newzvu.syuqnl, 0, newzvu.syuqnl.Length);
			stream.Write(newzvu.syuqno, 0, newzvu.syuqno.Length);
			array = newztb.yjq("<spValue>");
			stream.Write(array, 0, array.Length);
			stream.Write(newzvu.syuqnn, 0, newzvu.syuqnn.Length);
			int num = this.valueType;
			switch (num)
			{
			case LongType:
			case DoubleType:
				// Invariant culture keeps the decimal point fixed, so 1.5 is written as "1.5"
				// whatever the thread culture is.
				array = newztb.yjq(System.Convert.ToString(this.value, System.Globalization.CultureInfo.InvariantCulture));
				stream.Write(array, 0, array.Length);
				break;
			case BooleanType:
				array = newztb.yjq((bool)this.value ? "true" : "false");
				stream.Write(array, 0, array.Length);
				break;
			case ColorType:
			{
				newzsu color = (newzsu)this.value;
				// Packs examyp into the low byte, examyo into the next byte and examyn above them,
				// so 0x11, 0x22 and 0x33 give the integer 0x332211.
				array = this.vwolhk((int)color.examyp | (int)color.examyo << 8 | (int)color.examyn << 16);
				stream.Write(array, 0, array.Length);
				break;
			}
			case ArrayType:
				if (this.value is int[])
				{
					stream.Write(newzvu.syuqnn, 0, newzvu.syuqnn.Length);
					int[] numbers = (int[])this.value;
					// The count goes first, then each number, with syuqnm between items and none
					// after the last, so {5, 7} yields the count 2, then 5 and 7.
					array = this.vwolhk(numbers.Length);
					stream.Write(array, 0, array.Length);
					stream.Write(newzvu.syuqnm, 0, newzvu.syuqnm.Length);
					for (int i = 0; i < numbers.Length; i++)
					{
						array = this.vwolhk(numbers[i]);
						stream.Write(array, 0, array.Length);
						if (i < numbers.Length - 1)
						{
							stream.Write(newzvu.syuqnm, 0, newzvu.syuqnm.Length);
						}
					}
				}
				if (this.value is Point[])
				{
					stream.Write(newzvu.syuqnn, 0, newzvu.syuqnn.Length);
					Point[] points = (Point[])this.value;
					array = this.vwolhk(points.Length);
					stream.Write(array, 0, array.Length);
					stream.Write(newzvu.syuqnm, 0, newzvu.syuqnm.Length);
					for (int j = 0; j < points.Length; j++)
					{
						// Each point becomes <pt><x>, X through vwolhk, </x><y>, Y through vwolhk
						// and </y></pt>, in the same count-first, separator-between layout as the
						// int[] branch.
						array = newztb.yjq("<pt><x>");
						stream.Write(array, 0, array.Length);
						array = this.vwolhk(points[j].X);
						stream.Write(array, 0, array.Length);
						array = newztb.yjq("</x><y>");
						stream.Write(array, 0, array.Length);
						array = this.vwolhk(points[j].Y);
						stream.Write(array, 0, array.Length);
						array = newztb.yjq("</y></pt>");
						stream.Write(array, 0, array.Length);
						if (j < points.Length - 1)
						{
							stream.Write(newzvu.syuqnm, 0, newzvu.syuqnm.Length);
						}
					}
				}
				break;
			case PictureType:
			{
				newzto picture = (newzto)this.value;
				newzyb pictureWriter = new newzyb(this.jtkvgq, picture);
				// The picture writer gets iumjbe(true) before its ytkdje runs, and its output is
				// enclosed in a syuqno and syuqnl pair.
				pictureWriter.iumjbe(true);
				stream.Write(newzvu.syuqno, 0, newzvu.syuqno.Length);
				pictureWriter.ytkdje(stream);
				stream.Write(newzvu.syuqnl, 0, newzvu.syuqnl.Length);
				break;
			}
			}
			// These two writes follow every value type, including a tag that matched no case.
			stream.Write(newzvu.syuqnl, 0, newzvu.syuqnl.Length);
			stream.Write(newzvu.syuqnl, 0, newzvu.syuqnl.Length);
		}

		private const int ArrayType = 5;

		private const int BooleanType = 2;

		private const int ColorType = 4;

		private const int DoubleType = 3;

		private const int PictureType = 6;

		private const int LongType = 1;

		private readonly int valueType;

		private readonly object value;

		private readonly string name = string.Empty;

		/// <summary>
		/// Property name constants. ytkdje writes whatever name is stored without checking it
		/// against these.
		/// </summary>
		public const string jtkvji = "adjustValue";

		public const string jtkvjj = "fillColor";

		public const string jtkvjk = "fFlipH";

		public const string jtkvjl = "fFlipV";

		public const string jtkvjm = "geoBottom";

		public const string jtkvjn = "geoLeft";

		public const string jtkvjo = "geoRight";

		public const string jtkvjp = "geoTop";

		public const string jtkvjq = "pib";

		public const string jtkvjr = "fLayoutInCell";

		public const string jtkvjs = "lineColor";

		public const string jtkvjt = "pVerticies";
	}
}
