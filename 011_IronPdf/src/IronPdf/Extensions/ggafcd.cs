/*
 * Holds the settings of one numbered entry owned by a ggafcb and writes them to a Stream. The
 * output mixes fixed byte fragments, shared markers from ggafab, ggafaw, ggafaj and ggafau, and
 * integers encoded by the inherited qesavc. ytowgx writes the full record, uses lyagar(Stream) for
 * the base value, position and alternate, and ends with the document's qinxdg.rouoqv.
 * lyagas(Stream) writes a shorter form whose marker depends on kind, and lyagaq(Stream) writes
 * depth. The parameterless lyagaq() shifts position by the previous entry's values, so entries
 * linked through previous must be adjusted in chain order before they are written.
 */
using System.IO;

#pragma warning disable

namespace IronPdf.Extensions
{
	internal class ggafcd : ggafab, ggaezz, ggaezy, ggaeyb
	{
		public const int qinxkh = 2;

		public const int qinxki = 1;

		public const int qinxkj = 0;

		public const int qinxkk = 1000;

		public const int qinxkl = 1022;

		public const int qinxkm = 1000;

		public const int qinxkn = 1023;

		public const int qinxko = 1006;

		public const int qinxkp = 3;

		public const int qinxkq = 5;

		public const int qinxkr = 1004;

		public const int qinxks = 1002;

		public const int qinxkt = 1255;

		public const int qinxku = 1;

		public const int qinxkv = 1005;

		public const int qinxkw = 1007;

		public const int qinxkx = -1;

		public const int qinxky = 2;

		public const int qinxkz = 4;

		public const int qinxla = 1003;

		public const int qinxlb = 1001;

		/// <summary>
		/// These byte sequences are built once by the static constructor and only read afterwards,
		/// where the stream writers copy them out whole.
		/// </summary>
		private static readonly byte[] fragment01;

		private static readonly byte[] fragment02;

		private static readonly byte[] fragment03;

		private static readonly byte[] fragment04;

		private static readonly byte[] fragment05;

		private static readonly byte[] fragment06;

		private static readonly byte[] fragment07;

		private static readonly byte[] fragment08;

		private static readonly byte[] fragment09;

		private static readonly byte[] fragment10;

		private static readonly byte[] fragment11;

		private static readonly byte[] fragment12;

		private static readonly byte[] fragment13;

		private static readonly byte[] fragment14;

		private static readonly byte[] fragment15;

		private static readonly byte[] fragment16;

		private static readonly byte[] fragment17;

		private static readonly byte[] fragment18;

		private static readonly byte[] fragment19;

		private static readonly byte[] fragment20;

		private static readonly byte[] fragment21;

		private static readonly byte[] fragment22;

		private static readonly byte[] fragment23;

		private static readonly byte[] fragment24;

		/// <summary>
		/// Chooses the marker that lyagas(Stream) writes: 0, 1 and 2 each map to their own ggafaw
		/// field, 3 and 8 share one, and any other value writes no marker.
		/// </summary>
		private int kind;

		/// <summary>
		/// Written only when formatType equals ggakdd.aibjvo(274), through qinxdg.rouoqv between
		/// fragment15 and fragment16. The main constructor seeds it from ggakdc.aibjvo(313665).
		/// </summary>
		private string formatText;

		private ggaexf linkedFormat;

		/// <summary>
		/// Read by lyagaq() on a following entry, where it is added with position into that entry's
		/// position. lyagar(Stream) writes it first.
		/// </summary>
		private int baseValue;

		/// <summary>
		/// ytowgx writes firstMeasure only in the ggakdd.aibjvo(274) case. secondMeasure is used in
		/// every other case, by lyagas(Stream) and by the ggafas lookup, so it must not be null
		/// when either writer runs.
		/// </summary>
		private ggafau firstMeasure;

		private ggafau secondMeasure;

		/// <summary>
		/// firstFlag adds fragment07 to the record, and secondFlag adds fragment21 ahead of it. The
		/// main constructor sets secondFlag from ggakdd.aibjvo(1) != 0.
		/// </summary>
		private bool firstFlag;

		private bool secondFlag;

		/// <summary>
		/// Written by lyagar(Stream), and again by lyagas(Stream) when count is large enough.
		/// lyagaq() grows it from the previous entry.
		/// </summary>
		private int position;

		private readonly int optionalId;

		/// <summary>
		/// Written in every case except ggakdd.aibjvo(274). Values below ggakdd.aibjvo(14) are
		/// preceded by an extra encoded value.
		/// </summary>
		private int number;

		/// <summary>
		/// The entry whose position and base value lyagaq() adds to this one's position. With null,
		/// no shift happens.
		/// </summary>
		private ggafcd previous;

		private int level;

		private int start;

		private ggafcb owner;

		/// <summary>
		/// The last value written by lyagar(Stream), after the trbekz and trbela markers.
		/// </summary>
		private int alternate;

		/// <summary>
		/// When greater than ggakdd.aibjvo(0), lyagas(Stream) appends fragment19 and position a
		/// second time.
		/// </summary>
		private int count;

		/// <summary>
		/// Assigned by qinxdg.avkk() in both constructors, so a copy never shares the source's
		/// value. ytowgx writes it after fragment20.
		/// </summary>
		private readonly int identifier;

		/// <summary>
		/// lyagaq(Stream) writes it only when it is greater than ggakdd.aibjvo(0).
		/// </summary>
		private int depth;

		/// <summary>
		/// code and start are written in every ytowgx call, code after fragment05 and start after
		/// fragment14.
		/// </summary>
		private int code;

		/// <summary>
		/// Picks the value that ytowgx writes twice near the start of the record. It also switches
		/// the record between its number form and its text form at ggakdd.aibjvo(274). The main
		/// constructor starts it at -1.
		/// </summary>
		private int formatType;

		/// <summary>
		/// Copies the level's settings from source but takes a fresh identifier from the document's
		/// allocator (qinxdg.avkk). It does not copy number, previous, code, firstFlag, secondFlag,
		/// linkedFormat or optionalId; optionalId is set to -1, as the main constructor does, and
		/// the rest keep their field defaults in the copy.
		/// </summary>
		public ggafcd(ggafcd source)
			: base(source.qinxdg)
		{
			identifier = qinxdg.avkk();
			optionalId = -1;
			kind = source.kind;
			formatText = source.formatText;
			baseValue = source.baseValue;
			firstMeasure = source.firstMeasure;
			secondMeasure = source.secondMeasure;
			// qinxdh and qinxdi are inherited. qinxdi is copied because lyagas(Stream) reads it to
			// decide whether to write ggafaj.qinxdi.
			qinxdh = source.qinxdh;
			qinxdi = source.qinxdi;
			position = source.position;
			depth = source.depth;
			level = source.level;
			start = source.start;
			formatType = source.formatType;
			owner = source.owner;
			alternate = source.alternate;
			count = source.count;
		}

		/// <summary>
		/// base(document) runs first, so qinxdg is ready for avkk and for the ggafau constructor.
		/// identifier is set to -1 and then replaced by the allocated value. The two measures come
		/// from ggaexl values that differ only in their first argument: ggakdd.aibjvo(2) for the
		/// second measure, which is wrapped in ggafau here, and ggakdd.aibjvo(3) for the first,
		/// which lyagaq(ggaexl) wraps.
		/// </summary>
		public ggafcd(ggafct document, ggafcb a)
			: base(document)
		{
			formatText = ggakdc.aibjvo(313665);
			secondFlag = ggakdd.aibjvo(1) != 0;
			optionalId = -1;
			start = ggakdd.aibjvo(1);
			identifier = -1;
			formatType = -1;
			owner = a;
			identifier = qinxdg.avkk();
			lyagar(new ggafau(qinxdg, new ggaexl(ggakdd.aibjvo(2), ggakdd.ayeq(120), ggakdd.aibjvo(0), new ggaexb(ggakdd.aibjvo(0), ggakdd.aibjvo(0), ggakdd.aibjvo(0)))));
			lyagaq(new ggaexl(ggakdd.aibjvo(3), ggakdd.ayeq(120), ggakdd.aibjvo(0), new ggaexb(ggakdd.aibjvo(0), ggakdd.aibjvo(0), ggakdd.aibjvo(0))));
		}

		/// <summary>
		/// Writes the ggafcb.qinxjt marker followed by depth. If depth is not greater than
		/// ggakdd.aibjvo(0), the stream is left untouched.
		/// </summary>
		protected void lyagaq(Stream stream)
		{
			if (depth <= ggakdd.aibjvo(0))
			{
				return;
			}
			stream.Write(ggafcb.qinxjt, ggakdd.aibjvo(0), ggafcb.qinxjt.Length);
			byte[] value = qesavc(depth);
			stream.Write(value, ggakdd.aibjvo(0), value.Length);
		}

		/// <summary>
		/// Adds previous.lyagas() plus previous.lyagar(), the previous entry's position and base
		/// value, to position. For example, with the previous entry at position 10 with base 5, a
		/// position of 3 becomes 18. Each call adds again, and the previous entry should be shifted
		/// first so that offsets build up along the chain.
		/// </summary>
		protected internal void lyagaq()
		{
			if (previous != null)
			{
				position = position + previous.lyagas() + previous.lyagar();
			}
		}

		public int avjs()
		{
			return kind;
		}

		public string avjt()
		{
			return formatText;
		}

		/// <summary>
		/// The lyagar overloads work on different fields depending on their parameter. This one
		/// returns baseValue; the int overload sets baseValue, ggafau sets secondMeasure, bool sets
		/// secondFlag, and Stream writes the base block.
		/// </summary>
		public int lyagar()
		{
			return baseValue;
		}

		public ggafau avju()
		{
			return firstMeasure;
		}

		public ggafau avjy()
		{
			return secondMeasure;
		}

		public int lyagas()
		{
			return position;
		}

		public int lyagat()
		{
			return code;
		}

		public int lyagau()
		{
			return number;
		}

		public int lyagav()
		{
			return depth;
		}

		public ggafcd avjv()
		{
			return previous;
		}

		public int lyagaw()
		{
			return level;
		}

		public int lyagax()
		{
			return start;
		}

		public int lyagay()
		{
			return formatType;
		}

		public ggafcb avjw()
		{
			return owner;
		}

		public int lyagaz()
		{
			return alternate;
		}

		public int lyagba()
		{
			return count;
		}

		public bool avjx()
		{
			return firstFlag;
		}

		public bool avjz()
		{
			return secondFlag;
		}

		/// <summary>
		/// Of the lyagaq overloads, int sets kind, string sets formatText, ggaexf sets
		/// linkedFormat, ggaexl and ggafau set firstMeasure, bool sets firstFlag, ggafcd sets
		/// previous and ggafcb sets owner.
		/// </summary>
		public void lyagaq(int value)
		{
			kind = value;
		}

		public void lyagaq(string value)
		{
			formatText = value;
		}

		public void lyagaq(ggaexf value)
		{
			linkedFormat = value;
		}

		/// <summary>
		/// Wraps value in a new ggafau bound to qinxdg, whereas lyagaq(ggafau) stores the instance
		/// it is given.
		/// </summary>
		public void lyagaq(ggaexl value)
		{
			firstMeasure = new ggafau(qinxdg, value);
		}

		public void lyagar(int value)
		{
			baseValue = value;
		}

		public void lyagaq(ggafau value)
		{
			firstMeasure = value;
		}

		public void lyagar(ggafau value)
		{
			secondMeasure = value;
		}

		public void lyagas(int value)
		{
			position = value;
		}

		public void lyagaq(bool value)
		{
			firstFlag = value;
		}

		public void lyagat(int value)
		{
			code = value;
		}

		public void lyagau(int value)
		{
			number = value;
		}

		public void lyagav(int value)
		{
			depth = value;
		}

		public void lyagaq(ggafcd value)
		{
			previous = value;
		}

		public void lyagaw(int value)
		{
			level = value;
		}

		public void lyagax(int value)
		{
			start = value;
		}

		public void lyagay(int value)
		{
			formatType = value;
		}

		public void lyagaq(ggafcb value)
		{
			owner = value;
		}

		public void lyagaz(int value)
		{
			alternate = value;
		}

		public void lyagba(int value)
		{
			count = value;
		}

		public void lyagar(bool value)
		{
			secondFlag = value;
		}

		public override void ywacxk(Stream amdr)
		{
		}

		/// <summary>
		/// The record opens with the qinxdf marker, fragment01 and fragment23. The closing qinxdc
		/// and qinxdf markers split it into sections that follow below.
		/// </summary>
		public void ytowgx(Stream stream)
		{
			stream.Write(ggafab.qinxdf, ggakdd.aibjvo(0), ggafab.qinxdf.Length);
			stream.Write(fragment01, ggakdd.aibjvo(0), fragment01.Length);
			stream.Write(fragment23, ggakdd.aibjvo(0), fragment23.Length);
			// Maps formatType to an encoded value. Several cases share an argument: 3 and 268 use
			// ggakdd.aibjvo(13), 4 and 264 use ggakdd.aibjvo(1), and 5 and 265 use
			// ggakdd.aibjvo(2). The default writes formatType minus ggakdd.aibjvo(263) when
			// formatType is at least ggakdd.aibjvo(263), and writes nothing otherwise.
			switch (formatType)
			{
				case 1:
					{
						byte[] value = qesavc(ggakdd.aibjvo(0));
						stream.Write(value, ggakdd.aibjvo(0), value.Length);
						break;
					}
				case 2:
					{
						byte[] value = qesavc(ggakdd.aibjvo(3));
						stream.Write(value, ggakdd.aibjvo(0), value.Length);
						break;
					}
				case 3:
					{
						byte[] value = qesavc(ggakdd.aibjvo(13));
						stream.Write(value, ggakdd.aibjvo(0), value.Length);
						break;
					}
				case 4:
					{
						byte[] value = qesavc(ggakdd.aibjvo(1));
						stream.Write(value, ggakdd.aibjvo(0), value.Length);
						break;
					}
				case 5:
					{
						byte[] value = qesavc(ggakdd.aibjvo(2));
						stream.Write(value, ggakdd.aibjvo(0), value.Length);
						break;
					}
				case 263:
					{
						byte[] value = qesavc(ggakdd.aibjvo(0));
						stream.Write(value, ggakdd.aibjvo(0), value.Length);
						break;
					}
				case 264:
					{
						byte[] value = qesavc(ggakdd.aibjvo(1));
						stream.Write(value, ggakdd.aibjvo(0), value.Length);
						break;
					}
				case 265:
					{
						byte[] value = qesavc(ggakdd.aibjvo(2));
						stream.Write(value, ggakdd.aibjvo(0), value.Length);
						break;
					}
				case 266:
					{
						byte[] value = qesavc(ggakdd.aibjvo(3));
						stream.Write(value, ggakdd.aibjvo(0), value.Length);
						break;
					}
				case 267:
					{
						byte[] value = qesavc(ggakdd.aibjvo(33));
						stream.Write(value, ggakdd.aibjvo(0), value.Length);
						break;
					}
				case 268:
					{
						byte[] value = qesavc(ggakdd.aibjvo(13));
						stream.Write(value, ggakdd.aibjvo(0), value.Length);
						break;
					}
				case 269:
					{
						byte[] value = qesavc(ggakdd.aibjvo(26));
						stream.Write(value, ggakdd.aibjvo(0), value.Length);
						break;
					}
				case 270:
					{
						byte[] value = qesavc(ggakdd.aibjvo(32));
						stream.Write(value, ggakdd.aibjvo(0), value.Length);
						break;
					}
				case 274:
					{
						byte[] value = qesavc(ggakdd.aibjvo(68));
						stream.Write(value, ggakdd.aibjvo(0), value.Length);
						break;
					}
				case 1253:
					{
						byte[] value = qesavc(ggakdd.aibjvo(83));
						stream.Write(value, ggakdd.aibjvo(0), value.Length);
						break;
					}
				case 1145:
					{
						byte[] value = qesavc(ggakdd.aibjvo(25));
						stream.Write(value, ggakdd.aibjvo(0), value.Length);
						break;
					}
				default:
					{
						if (formatType >= ggakdd.aibjvo(263))
						{
							byte[] value = qesavc(formatType - ggakdd.aibjvo(263));
							stream.Write(value, ggakdd.aibjvo(0), value.Length);
						}
						break;
					}
			}
			stream.Write(fragment24, ggakdd.aibjvo(0), fragment24.Length);
			// Repeats the mapping above so the same value follows fragment24. A change to one
			// switch must also be made to the other, or the two values will differ.
			switch (formatType)
			{
				case 1:
					{
						byte[] value = qesavc(ggakdd.aibjvo(0));
						stream.Write(value, ggakdd.aibjvo(0), value.Length);
						break;
					}
				case 2:
					{
						byte[] value = qesavc(ggakdd.aibjvo(3));
						stream.Write(value, ggakdd.aibjvo(0), value.Length);
						break;
					}
				case 3:
					{
						byte[] value = qesavc(ggakdd.aibjvo(13));
						stream.Write(value, ggakdd.aibjvo(0), value.Length);
						break;
					}
				case 4:
					{
						byte[] value = qesavc(ggakdd.aibjvo(1));
						stream.Write(value, ggakdd.aibjvo(0), value.Length);
						break;
					}
				case 5:
					{
						byte[] value = qesavc(ggakdd.aibjvo(2));
						stream.Write(value, ggakdd.aibjvo(0), value.Length);
						break;
					}
				case 263:
					{
						byte[] value = qesavc(ggakdd.aibjvo(0));
						stream.Write(value, ggakdd.aibjvo(0), value.Length);
						break;
					}
				case 264:
					{
						byte[] value = qesavc(ggakdd.aibjvo(1));
						stream.Write(value, ggakdd.aibjvo(0), value.Length);
						break;
					}
				case 265:
					{
						byte[] value = qesavc(ggakdd.aibjvo(2));
						stream.Write(value, ggakdd.aibjvo(0), value.Length);
						break;
					}
				case 266:
					{
						byte[] value = qesavc(ggakdd.aibjvo(3));
						stream.Write(value, ggakdd.aibjvo(0), value.Length);
						break;
					}
				case 267:
					{
						byte[] value = qesavc(ggakdd.aibjvo(33));
						stream.Write(value, ggakdd.aibjvo(0), value.Length);
						break;
					}
				case 268:
					{
						byte[] value = qesavc(ggakdd.aibjvo(13));
						stream.Write(value, ggakdd.aibjvo(0), value.Length);
						break;
					}
				case 269:
					{
						byte[] value = qesavc(ggakdd.aibjvo(26));
						stream.Write(value, ggakdd.aibjvo(0), value.Length);
						break;
					}
				case 270:
					{
						byte[] value = qesavc(ggakdd.aibjvo(32));
						stream.Write(value, ggakdd.aibjvo(0), value.Length);
						break;
					}
				case 274:
					{
						byte[] value = qesavc(ggakdd.aibjvo(68));
						stream.Write(value, ggakdd.aibjvo(0), value.Length);
						break;
					}
				case 1253:
					{
						byte[] value = qesavc(ggakdd.aibjvo(83));
						stream.Write(value, ggakdd.aibjvo(0), value.Length);
						break;
					}
				case 1145:
					{
						byte[] value = qesavc(ggakdd.aibjvo(25));
						stream.Write(value, ggakdd.aibjvo(0), value.Length);
						break;
					}
				default:
					{
						if (formatType >= ggakdd.aibjvo(263))
						{
							byte[] value = qesavc(formatType - ggakdd.aibjvo(263));
							stream.Write(value, ggakdd.aibjvo(0), value.Length);
						}
						break;
					}
			}
			// Two fixed ggakdd.aibjvo(0) values follow fragment02 and fragment03, and then come
			// the code and start fields.
			stream.Write(fragment02, ggakdd.aibjvo(0), fragment02.Length);
			byte[] value1 = qesavc(ggakdd.aibjvo(0));
			stream.Write(value1, ggakdd.aibjvo(0), value1.Length);
			stream.Write(fragment03, ggakdd.aibjvo(0), fragment03.Length);
			byte[] value2 = qesavc(ggakdd.aibjvo(0));
			stream.Write(value2, ggakdd.aibjvo(0), value2.Length);
			stream.Write(fragment05, ggakdd.aibjvo(0), fragment05.Length);
			byte[] value3 = qesavc(code);
			stream.Write(value3, ggakdd.aibjvo(0), value3.Length);
			stream.Write(fragment14, ggakdd.aibjvo(0), fragment14.Length);
			byte[] value4 = qesavc(start);
			stream.Write(value4, ggakdd.aibjvo(0), value4.Length);
			// The flag fragments are optional and keep this order: fragment21 for secondFlag
			// first, then fragment07 for firstFlag.
			if (secondFlag)
			{
				stream.Write(fragment21, ggakdd.aibjvo(0), fragment21.Length);
			}
			if (firstFlag)
			{
				stream.Write(fragment07, ggakdd.aibjvo(0), fragment07.Length);
			}
			stream.Write(fragment13, ggakdd.aibjvo(0), fragment13.Length);
			byte[] value5 = qesavc(ggakdd.aibjvo(0));
			stream.Write(value5, ggakdd.aibjvo(0), value5.Length);
			stream.Write(fragment06, ggakdd.aibjvo(0), fragment06.Length);
			byte[] value6 = qesavc(ggakdd.aibjvo(0));
			stream.Write(value6, ggakdd.aibjvo(0), value6.Length);
			if (optionalId != -1)
			{
				stream.Write(fragment12, ggakdd.aibjvo(0), fragment12.Length);
				byte[] value7 = qesavc(optionalId);
				stream.Write(value7, ggakdd.aibjvo(0), value7.Length);
			}
			stream.Write(ggafab.qinxdf, ggakdd.aibjvo(0), ggafab.qinxdf.Length);
			stream.Write(fragment22, ggakdd.aibjvo(0), fragment22.Length);
			stream.Write(fragment20, ggakdd.aibjvo(0), fragment20.Length);
			byte[] value8 = qesavc(identifier);
			stream.Write(value8, ggakdd.aibjvo(0), value8.Length);
			// For ggakdd.aibjvo(274) the record carries formatText between fragment15 and
			// fragment16. For any other formatType it carries number between fragment17 and
			// fragment18.
			if (formatType != ggakdd.aibjvo(274))
			{
				stream.Write(fragment17, ggakdd.aibjvo(0), fragment17.Length);
				// Numbers below ggakdd.aibjvo(14) get an extra qesavc(ggakdd.aibjvo(0)) in front,
				// so this section holds one more encoded value than it does for larger numbers.
				if (number < ggakdd.aibjvo(14))
				{
					byte[] value9 = qesavc(ggakdd.aibjvo(0));
					stream.Write(value9, ggakdd.aibjvo(0), value9.Length);
				}
				byte[] value10 = qesavc(number);
				stream.Write(value10, ggakdd.aibjvo(0), value10.Length);
				stream.Write(fragment18, ggakdd.aibjvo(0), fragment18.Length);
			}
			else
			{
				stream.Write(fragment15, ggakdd.aibjvo(0), fragment15.Length);
				qinxdg.rouoqv(stream, formatText, ggakdd.aibjvo(0) != 0, ggakdd.aibjvo(0) != 0);
				stream.Write(fragment16, ggakdd.aibjvo(0), fragment16.Length);
			}
			stream.Write(ggafab.qinxdc, ggakdd.aibjvo(0), ggafab.qinxdc.Length);
			stream.Write(ggafab.qinxdf, ggakdd.aibjvo(0), ggafab.qinxdf.Length);
			stream.Write(fragment09, ggakdd.aibjvo(0), fragment09.Length);
			// fragment11 appears between fragment09 and fragment10 only outside the
			// ggakdd.aibjvo(274) case, just as number does in the section above.
			if (formatType != ggakdd.aibjvo(274))
			{
				stream.Write(fragment11, ggakdd.aibjvo(0), fragment11.Length);
			}
			stream.Write(fragment10, ggakdd.aibjvo(0), fragment10.Length);
			stream.Write(ggafab.qinxdc, ggakdd.aibjvo(0), ggafab.qinxdc.Length);
			stream.Write(ggafav.qinxjd, ggakdd.aibjvo(0), ggafav.qinxjd.Length);
			// Writes fhblwu() from the measure that matches the branch: the second measure for the
			// number form, the first for the text form.
			if (formatType != ggakdd.aibjvo(274))
			{
				byte[] value11 = qesavc(secondMeasure.fhblwu());
				stream.Write(value11, ggakdd.aibjvo(0), value11.Length);
			}
			else
			{
				byte[] value12 = qesavc(firstMeasure.fhblwu());
				stream.Write(value12, ggakdd.aibjvo(0), value12.Length);
			}
			byte[] value13 = ggaexi.avfh(ggakdc.aibjvo(313666));
			stream.Write(value13, ggakdd.aibjvo(0), value13.Length);
			// Converts avjy(), the second measure, to ggaexl and wraps its waieqj in a new ggafas.
			// It then writes the number that qinxdg.avkg().duyvms returns for it. This runs for
			// every formatType, so secondMeasure is needed even in the text form.
			byte[] value14 = qesavc(qinxdg.avkg().duyvms(new ggafas(qinxdg, ((ggaexl)avjy()).waieqj)));
			stream.Write(value14, ggakdd.aibjvo(0), value14.Length);
			// Adds the base block before the closing qinxdc marker, and qinxdg.rouoqv(stream) then
			// completes the write.
			lyagar(stream);
			stream.Write(ggafab.qinxdc, ggakdd.aibjvo(0), ggafab.qinxdc.Length);
			qinxdg.rouoqv(stream);
		}

		/// <summary>
		/// Writes fragment04, then baseValue and position, then fragment19 with the ggafaw trbekz
		/// and trbela markers, and finally alternate. Both ytowgx and lyagas(Stream) use it.
		/// </summary>
		public void lyagar(Stream stream)
		{
			stream.Write(fragment04, ggakdd.aibjvo(0), fragment04.Length);
			byte[] value1 = qesavc(baseValue);
			stream.Write(value1, ggakdd.aibjvo(0), value1.Length);
			byte[] value2 = qesavc(position);
			stream.Write(value2, ggakdd.aibjvo(0), value2.Length);
			stream.Write(fragment19, ggakdd.aibjvo(0), fragment19.Length);
			stream.Write(ggafaw.trbekz, ggakdd.aibjvo(0), ggafaw.trbekz.Length);
			stream.Write(ggafaw.trbela, ggakdd.aibjvo(0), ggafaw.trbela.Length);
			byte[] value3 = qesavc(alternate);
			stream.Write(value3, ggakdd.aibjvo(0), value3.Length);
		}

		/// <summary>
		/// Starts with ggafaj.qinxea, adding ggafaj.qinxdi only when the inherited qinxdi flag is
		/// set, and follows with the kind marker and the base block.
		/// </summary>
		public void lyagas(Stream stream)
		{
			stream.Write(ggafaj.qinxea, ggakdd.aibjvo(0), ggafaj.qinxea.Length);
			if (qinxdi)
			{
				stream.Write(ggafaj.qinxdi, ggakdd.aibjvo(0), ggafaj.qinxdi.Length);
			}
			switch (kind)
			{
				case 0:
					stream.Write(ggafaw.trbekw, ggakdd.aibjvo(0), ggafaw.trbekw.Length);
					break;
				case 2:
					stream.Write(ggafaw.trbekx, ggakdd.aibjvo(0), ggafaw.trbekx.Length);
					break;
				case 1:
					stream.Write(ggafaw.trbeku, ggakdd.aibjvo(0), ggafaw.trbeku.Length);
					break;
				case 3:
				case 8:
					stream.Write(ggafaw.trbekv, ggakdd.aibjvo(0), ggafaw.trbekv.Length);
					break;
			}
			lyagar(stream);
			stream.Write(ggafau.trbeka, ggakdd.aibjvo(0), ggafau.trbeka.Length);
			// The value written is secondMeasure.fhblwv() multiplied by ggakdd.aibjvo(2), so
			// secondMeasure must be set.
			byte[] value1 = qesavc(secondMeasure.fhblwv() * ggakdd.aibjvo(2));
			stream.Write(value1, ggakdd.aibjvo(0), value1.Length);
			// lyagar(Stream) has already written position once, so a count above ggakdd.aibjvo(0)
			// puts it in the output a second time, after fragment19.
			if (count > ggakdd.aibjvo(0))
			{
				stream.Write(fragment19, ggakdd.aibjvo(0), fragment19.Length);
				byte[] value2 = qesavc(position);
				stream.Write(value2, ggakdd.aibjvo(0), value2.Length);
			}
		}

		/// <summary>
		/// Runs once before the type is first used. Each fragment comes from ggaexi.avfh applied to
		/// ggakdc.aibjvo of its id, and ids 313611 and 313775 are each used twice.
		/// </summary>
		static ggafcd()
		{
			fragment01 = ggaexi.avfh(ggakdc.aibjvo(313694));
			fragment02 = ggaexi.avfh(ggakdc.aibjvo(313842));
			fragment03 = ggaexi.avfh(ggakdc.aibjvo(313848));
			fragment04 = ggaexi.avfh(ggakdc.aibjvo(313657));
			fragment05 = ggaexi.avfh(ggakdc.aibjvo(313957));
			fragment06 = ggaexi.avfh(ggakdc.aibjvo(313606));
			fragment07 = ggaexi.avfh(ggakdc.aibjvo(313745));
			fragment08 = ggaexi.avfh(ggakdc.aibjvo(313797));
			fragment09 = ggaexi.avfh(ggakdc.aibjvo(313769));
			fragment10 = ggaexi.avfh(ggakdc.aibjvo(313775));
			fragment11 = ggaexi.avfh(ggakdc.aibjvo(313611));
			fragment12 = ggaexi.avfh(ggakdc.aibjvo(313791));
			fragment13 = ggaexi.avfh(ggakdc.aibjvo(313637));
			fragment14 = ggaexi.avfh(ggakdc.aibjvo(313653));
			fragment15 = ggaexi.avfh(ggakdc.aibjvo(313611));
			fragment16 = ggaexi.avfh(ggakdc.aibjvo(313775));
			fragment17 = ggaexi.avfh(ggakdc.aibjvo(313644));
			fragment18 = ggaexi.avfh(ggakdc.aibjvo(313683));
			fragment19 = ggaexi.avfh(ggakdc.aibjvo(313852));
			fragment20 = ggaexi.avfh(ggakdc.aibjvo(313734));
			fragment21 = ggaexi.avfh(ggakdc.aibjvo(313621));
			fragment22 = ggaexi.avfh(ggakdc.aibjvo(313741));
			fragment23 = ggaexi.avfh(ggakdc.aibjvo(313813));
			fragment24 = ggaexi.avfh(ggakdc.aibjvo(313835));
		}
	}
}
