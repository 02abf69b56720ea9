/*
 * Holds the values of one object and writes them to a stream as a fixed sequence of byte tokens,
 * each followed by a value encoded by wtohvg. The static constructor builds all token arrays once.
 * vedmxv writes the full body and picks between two layouts depending on whether typeCode equals
 * wxfbbf.ohecwr(229); it and bbybsb both call bbybsa for a shared block holding offset, number and
 * thirdValue. bbybqn changes number in place using the parent, so it affects the output only if it
 * runs before the writers.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class wxezct : wxezar, wxezap, wxezao, wxeyyr
	{
		/// <summary>
		/// Several of these public constants share a value (1, 2 and 1000 each appear twice), so a
		/// raw value alone does not show which constant a caller meant.
		/// </summary>
		public const int xkfrys = 2;

		public const int xkfryt = 1;

		public const int xkfryu = 0;

		public const int xkfryv = 1000;

		public const int xkfryw = 1022;

		public const int xkfryx = 1000;

		public const int xkfryy = 1023;

		public const int xkfryz = 1006;

		public const int xkfrza = 3;

		public const int xkfrzb = 5;

		public const int xkfrzc = 1004;

		public const int xkfrzd = 1002;

		public const int xkfrze = 1255;

		public const int xkfrzf = 1;

		public const int xkfrzg = 1005;

		public const int xkfrzh = 1007;

		public const int xkfrzi = -1;

		public const int xkfrzj = 2;

		public const int xkfrzk = 4;

		public const int xkfrzl = 1003;

		public const int xkfrzm = 1001;

		/// <summary>
		/// These token arrays are written verbatim around the encoded values; each is assigned once
		/// in the static constructor.
		/// </summary>
		private static readonly byte[] Token01;

		private static readonly byte[] Token02;

		private static readonly byte[] Token03;

		private static readonly byte[] Token04;

		private static readonly byte[] Token05;

		private static readonly byte[] Token06;

		private static readonly byte[] Token07;

		private static readonly byte[] Token08;

		private static readonly byte[] Token09;

		private static readonly byte[] Token10;

		private static readonly byte[] Token11;

		private static readonly byte[] Token12;

		private static readonly byte[] Token13;

		private static readonly byte[] Token14;

		private static readonly byte[] Token15;

		private static readonly byte[] Token16;

		private static readonly byte[] Token17;

		private static readonly byte[] Token18;

		private static readonly byte[] Token19;

		private static readonly byte[] Token20;

		private static readonly byte[] Token21;

		private static readonly byte[] Token22;

		private static readonly byte[] Token23;

		private static readonly byte[] Token24;

		/// <summary>
		/// Selects which marker bbybsb writes; only 0, 1, 2, 3 and 8 produce one.
		/// </summary>
		private int kind;

		private string name;

		private wxeyxv source;

		private int offset;

		private wxezbk primaryObject;

		private wxezbk secondaryObject;

		private bool firstFlag;

		private bool secondFlag;

		private int number;

		private readonly int reservedNumber;

		private int size;

		/// <summary>
		/// Used only by bbybqn, whose adjustment of number reads the parent's number and offset.
		/// </summary>
		private wxezct parent;

		private int firstValue;

		private int secondValue;

		private wxezcr related;

		private int thirdValue;

		/// <summary>
		/// bbybsb tests only whether this is above wxfbbf.ohecwr(0), which decides whether a
		/// trailing Token19 and number are written.
		/// </summary>
		private int count;

		/// <summary>
		/// Readonly and assigned in the constructor from xkfrrr.qunska(), so a copy gets its own
		/// value instead of the source's; vedmxv writes it after Token20.
		/// </summary>
		private readonly int serial;

		/// <summary>
		/// bbybqm writes this, with its leading marker, only when it is above wxfbbf.ohecwr(0).
		/// </summary>
		private int extraNumber;

		private int fourthValue;

		/// <summary>
		/// Drives most branching in vedmxv: the value mapping, the size-or-name layout and which
		/// object reference is written.
		/// </summary>
		private int typeCode;

		/// <summary>
		/// Copies most of the other instance's state and shares its object references, but source,
		/// both flags, size, parent and fourthValue are not copied, so they stay at their field
		/// defaults (null, false or 0) until set.
		/// </summary>
		public wxezct(wxezct other) : base(other.xkfrrr)
		{
			serial = xkfrrr.qunska();
			number = other.number;
			xkfrrs = other.xkfrrs;
			kind = other.kind;
			firstValue = other.firstValue;
			primaryObject = other.primaryObject;
			extraNumber = other.extraNumber;
			typeCode = other.typeCode;
			secondValue = other.secondValue;
			secondaryObject = other.secondaryObject;
			related = other.related;
			name = other.name;
			xkfrrt = other.xkfrrt;
			count = other.count;
			offset = other.offset;
			thirdValue = other.thirdValue;
		}

		protected void bbybqm(Stream stream)
		{
			// When the test fails, nothing at all is written, not even the marker.
			if (extraNumber > wxfbbf.ohecwr(0))
			{
				stream.Write(wxezcr.xkfrye, wxfbbf.ohecwr(0), wxezcr.xkfrye.Length);
				byte[] bytes = wtohvg(extraNumber);
				stream.Write(bytes, wxfbbf.ohecwr(0), bytes.Length);
			}
		}

		/// <summary>
		/// Adds the parent's number and offset to this number, for example 5 with a parent number
		/// of 10 and offset 3 becomes 18. It is not idempotent: each call adds again, and it does
		/// nothing when parent is null.
		/// </summary>
		protected internal void bbybqn()
		{
			if (parent != null)
			{
				number = number + parent.bbybqt() + parent.bbybqq();
			}
		}

		public int bbybqo()
		{
			return kind;
		}

		public string bbybqp()
		{
			return name;
		}

		public int bbybqq()
		{
			return offset;
		}

		public wxezbk bbybqr()
		{
			return primaryObject;
		}

		public wxezbk bbybqs()
		{
			return secondaryObject;
		}

		public int bbybqt()
		{
			return number;
		}

		public int bbybqu()
		{
			return fourthValue;
		}

		public int bbybqv()
		{
			return size;
		}

		public int bbybqw()
		{
			return extraNumber;
		}

		public wxezct bbybqx()
		{
			return parent;
		}

		public int bbybqy()
		{
			return firstValue;
		}

		public int bbybqz()
		{
			return secondValue;
		}

		public int bbybra()
		{
			return typeCode;
		}

		public wxezcr bbybrb()
		{
			return related;
		}

		public int bbybrc()
		{
			return thirdValue;
		}

		public int bbybrd()
		{
			return count;
		}

		public bool bbybre()
		{
			return firstFlag;
		}

		public bool bbybrf()
		{
			return secondFlag;
		}

		public void bbybrg(int value)
		{
			kind = value;
		}

		public void bbybrh(string value)
		{
			name = value;
		}

		public void bbybri(wxeyxv value)
		{
			source = value;
		}

		/// <summary>
		/// Replaces primaryObject with a new wxezbk built from xkfrrr and the value; bbybrl stores
		/// an existing wxezbk instead.
		/// </summary>
		public void bbybrj(wxeyyb value)
		{
			primaryObject = new wxezbk(xkfrrr, value);
		}

		public void bbybrk(int value)
		{
			offset = value;
		}

		public void bbybrl(wxezbk value)
		{
			primaryObject = value;
		}

		public void bbybrm(wxezbk value)
		{
			secondaryObject = value;
		}

		public void bbybrn(int value)
		{
			number = value;
		}

		public void bbybro(bool value)
		{
			firstFlag = value;
		}

		public void bbybrp(int value)
		{
			fourthValue = value;
		}

		public void bbybrq(int value)
		{
			size = value;
		}

		public void bbybrr(int value)
		{
			extraNumber = value;
		}

		public void bbybrs(wxezct value)
		{
			parent = value;
		}

		public void bbybrt(int value)
		{
			firstValue = value;
		}

		public void bbybru(int value)
		{
			secondValue = value;
		}

		public void bbybrv(int value)
		{
			typeCode = value;
		}

		public void bbybrw(wxezcr value)
		{
			related = value;
		}

		public void bbybrx(int value)
		{
			thirdValue = value;
		}

		public void bbybry(int value)
		{
			count = value;
		}

		public void bbybrz(bool value)
		{
			secondFlag = value;
		}

		public override void yprppd(Stream stream)
		{
		}

		/// <summary>
		/// The order of the writes defines the layout and must not change. secondaryObject is
		/// dereferenced below on every path, so it must be set before calling; primaryObject must
		/// also be set when typeCode equals wxfbbf.ohecwr(229).
		/// </summary>
		public void vedmxv(Stream stream)
		{
			byte[] bytes;
			int currentCode;
			int? mapped;

			stream.Write(wxezar.xkfrrq, wxfbbf.ohecwr(0), wxezar.xkfrrq.Length);
			stream.Write(Token01, wxfbbf.ohecwr(0), Token01.Length);
			stream.Write(Token23, wxfbbf.ohecwr(0), Token23.Length);

			// typeCode is translated into another value. Codes up to wxfbbf.ohecwr(3697) are
			// looked up by their distance from wxfbbf.ohecwr(1); if that finds nothing, they are
			// looked up by their distance from wxfbbf.ohecwr(149). Three larger or special codes
			// have their own results.
			currentCode = typeCode;
			mapped = null;
			if (currentCode <= wxfbbf.ohecwr(3697))
			{
				switch (currentCode - wxfbbf.ohecwr(1))
				{
				case 0:
					mapped = wxfbbf.ohecwr(0);
					break;
				case 1:
					mapped = wxfbbf.ohecwr(7);
					break;
				case 2:
					mapped = wxfbbf.ohecwr(2);
					break;
				case 3:
					mapped = wxfbbf.ohecwr(1);
					break;
				case 4:
					mapped = wxfbbf.ohecwr(6);
					break;
				default:
					switch (currentCode - wxfbbf.ohecwr(149))
					{
					case 0:
						mapped = wxfbbf.ohecwr(0);
						break;
					case 1:
						mapped = wxfbbf.ohecwr(1);
						break;
					case 2:
						mapped = wxfbbf.ohecwr(6);
						break;
					case 3:
						mapped = wxfbbf.ohecwr(7);
						break;
					case 4:
						mapped = wxfbbf.ohecwr(35);
						break;
					case 5:
						mapped = wxfbbf.ohecwr(2);
						break;
					case 6:
						mapped = wxfbbf.ohecwr(29);
						break;
					case 7:
						mapped = wxfbbf.ohecwr(5);
						break;
					}
					break;
				}
			}
			else if (currentCode == wxfbbf.ohecwr(3698))
			{
				mapped = wxfbbf.ohecwr(80);
			}
			else if (currentCode == wxfbbf.ohecwr(229))
			{
				mapped = wxfbbf.ohecwr(81);
			}
			else if (currentCode == wxfbbf.ohecwr(3594))
			{
				mapped = wxfbbf.ohecwr(28);
			}
			// If no mapping was found, a code at or above wxfbbf.ohecwr(149) is written as its
			// difference from it, and a lower unmapped code writes nothing after the token.
			if (mapped.HasValue)
			{
				bytes = wtohvg(mapped.Value);
				stream.Write(bytes, wxfbbf.ohecwr(0), bytes.Length);
			}
			else if (typeCode >= wxfbbf.ohecwr(149))
			{
				bytes = wtohvg(typeCode - wxfbbf.ohecwr(149));
				stream.Write(bytes, wxfbbf.ohecwr(0), bytes.Length);
			}

			stream.Write(Token24, wxfbbf.ohecwr(0), Token24.Length);

			// The same translation runs again, so the value written after Token24 equals the one
			// written before it.
			currentCode = typeCode;
			mapped = null;
			if (currentCode <= wxfbbf.ohecwr(3697))
			{
				switch (currentCode - wxfbbf.ohecwr(1))
				{
				case 0:
					mapped = wxfbbf.ohecwr(0);
					break;
				case 1:
					mapped = wxfbbf.ohecwr(7);
					break;
				case 2:
					mapped = wxfbbf.ohecwr(2);
					break;
				case 3:
					mapped = wxfbbf.ohecwr(1);
					break;
				case 4:
					mapped = wxfbbf.ohecwr(6);
					break;
				default:
					switch (currentCode - wxfbbf.ohecwr(149))
					{
					case 0:
						mapped = wxfbbf.ohecwr(0);
						break;
					case 1:
						mapped = wxfbbf.ohecwr(1);
						break;
					case 2:
						mapped = wxfbbf.ohecwr(6);
						break;
					case 3:
						mapped = wxfbbf.ohecwr(7);
						break;
					case 4:
						mapped = wxfbbf.ohecwr(35);
						break;
					case 5:
						mapped = wxfbbf.ohecwr(2);
						break;
					case 6:
						mapped = wxfbbf.ohecwr(29);
						break;
					case 7:
						mapped = wxfbbf.ohecwr(5);
						break;
					}
					break;
				}
			}
			else if (currentCode == wxfbbf.ohecwr(3698))
			{
				mapped = wxfbbf.ohecwr(80);
			}
			else if (currentCode == wxfbbf.ohecwr(229))
			{
				mapped = wxfbbf.ohecwr(81);
			}
			else if (currentCode == wxfbbf.ohecwr(3594))
			{
				mapped = wxfbbf.ohecwr(28);
			}
			if (mapped.HasValue)
			{
				bytes = wtohvg(mapped.Value);
				stream.Write(bytes, wxfbbf.ohecwr(0), bytes.Length);
			}
			else if (typeCode >= wxfbbf.ohecwr(149))
			{
				bytes = wtohvg(typeCode - wxfbbf.ohecwr(149));
				stream.Write(bytes, wxfbbf.ohecwr(0), bytes.Length);
			}

			stream.Write(Token02, wxfbbf.ohecwr(0), Token02.Length);
			bytes = wtohvg(wxfbbf.ohecwr(0));
			stream.Write(bytes, wxfbbf.ohecwr(0), bytes.Length);
			stream.Write(Token03, wxfbbf.ohecwr(0), Token03.Length);
			bytes = wtohvg(wxfbbf.ohecwr(0));
			stream.Write(bytes, wxfbbf.ohecwr(0), bytes.Length);
			stream.Write(Token05, wxfbbf.ohecwr(0), Token05.Length);
			bytes = wtohvg(fourthValue);
			stream.Write(bytes, wxfbbf.ohecwr(0), bytes.Length);
			stream.Write(Token14, wxfbbf.ohecwr(0), Token14.Length);
			bytes = wtohvg(secondValue);
			stream.Write(bytes, wxfbbf.ohecwr(0), bytes.Length);
			// Token21 and Token07 are each written only when their flag is set, with no
			// placeholder otherwise.
			if (secondFlag)
			{
				stream.Write(Token21, wxfbbf.ohecwr(0), Token21.Length);
			}
			if (firstFlag)
			{
				stream.Write(Token07, wxfbbf.ohecwr(0), Token07.Length);
			}
			stream.Write(Token13, wxfbbf.ohecwr(0), Token13.Length);
			bytes = wtohvg(wxfbbf.ohecwr(0));
			stream.Write(bytes, wxfbbf.ohecwr(0), bytes.Length);
			stream.Write(Token06, wxfbbf.ohecwr(0), Token06.Length);
			bytes = wtohvg(wxfbbf.ohecwr(0));
			stream.Write(bytes, wxfbbf.ohecwr(0), bytes.Length);
			// reservedNumber and its Token12 prefix are written only when it differs from -1.
			if (reservedNumber != -1)
			{
				stream.Write(Token12, wxfbbf.ohecwr(0), Token12.Length);
				bytes = wtohvg(reservedNumber);
				stream.Write(bytes, wxfbbf.ohecwr(0), bytes.Length);
			}

			stream.Write(wxezar.xkfrrq, wxfbbf.ohecwr(0), wxezar.xkfrrq.Length);
			stream.Write(Token22, wxfbbf.ohecwr(0), Token22.Length);
			stream.Write(Token20, wxfbbf.ohecwr(0), Token20.Length);
			bytes = wtohvg(serial);
			stream.Write(bytes, wxfbbf.ohecwr(0), bytes.Length);
			// The layout changes here. For any typeCode other than wxfbbf.ohecwr(229), size is
			// written between Token17 and Token18. For that code, name is written through
			// xkfrrr.qunsju between Token15 and Token16 instead.
			if (typeCode != wxfbbf.ohecwr(229))
			{
				stream.Write(Token17, wxfbbf.ohecwr(0), Token17.Length);
				// Sizes below wxfbbf.ohecwr(17) get an extra encoded wxfbbf.ohecwr(0) value
				// written before the size.
				if (size < wxfbbf.ohecwr(17))
				{
					bytes = wtohvg(wxfbbf.ohecwr(0));
					stream.Write(bytes, wxfbbf.ohecwr(0), bytes.Length);
				}
				bytes = wtohvg(size);
				stream.Write(bytes, wxfbbf.ohecwr(0), bytes.Length);
				stream.Write(Token18, wxfbbf.ohecwr(0), Token18.Length);
			}
			else
			{
				stream.Write(Token15, wxfbbf.ohecwr(0), Token15.Length);
				xkfrrr.qunsju(stream, name, wxfbbf.ohecwr(0) != 0, wxfbbf.ohecwr(0) != 0);
				stream.Write(Token16, wxfbbf.ohecwr(0), Token16.Length);
			}
			stream.Write(wxezar.xkfrrn, wxfbbf.ohecwr(0), wxezar.xkfrrn.Length);
			stream.Write(wxezar.xkfrrq, wxfbbf.ohecwr(0), wxezar.xkfrrq.Length);
			stream.Write(Token09, wxfbbf.ohecwr(0), Token09.Length);
			// Token11 is left out for the same typeCode that takes the name branch above.
			if (typeCode != wxfbbf.ohecwr(229))
			{
				stream.Write(Token11, wxfbbf.ohecwr(0), Token11.Length);
			}
			stream.Write(Token10, wxfbbf.ohecwr(0), Token10.Length);
			stream.Write(wxezar.xkfrrn, wxfbbf.ohecwr(0), wxezar.xkfrrn.Length);
			stream.Write(wxezbl.xkfrxo, wxfbbf.ohecwr(0), wxezbl.xkfrxo.Length);
			// The reference written here comes from secondaryObject in the usual case and from
			// primaryObject for typeCode wxfbbf.ohecwr(229).
			if (typeCode != wxfbbf.ohecwr(229))
			{
				bytes = wtohvg(secondaryObject.gqpttc());
				stream.Write(bytes, wxfbbf.ohecwr(0), bytes.Length);
			}
			else
			{
				bytes = wtohvg(primaryObject.gqpttc());
				stream.Write(bytes, wxfbbf.ohecwr(0), bytes.Length);
			}
			bytes = wxeyxy.qutsue(wxfbbi.ohecxb("", 61811));
			stream.Write(bytes, wxfbbf.ohecwr(0), bytes.Length);
			// Looks up a value in xkfrrr.qunsjw() for a new wxezbi built from
			// secondaryObject.buewqu, and writes its encoding. This runs for every typeCode.
			bytes = wtohvg(xkfrrr.qunsjw().rrixgx(new wxezbi(xkfrrr, bbybqs().buewqu)));
			stream.Write(bytes, wxfbbf.ohecwr(0), bytes.Length);
			bbybsa(stream);
			stream.Write(wxezar.xkfrrn, wxfbbf.ohecwr(0), wxezar.xkfrrn.Length);
			// The body ends with bbybsa's block and a closing marker, then xkfrrr.qunskc takes the
			// stream last.
			xkfrrr.qunskc(stream);
		}

		/// <summary>
		/// Writes offset, number, thirdValue and number again, each after its own token or marker.
		/// It depends on number, so any bbybqn adjustment must happen first.
		/// </summary>
		public void bbybsa(Stream stream)
		{
			stream.Write(Token04, wxfbbf.ohecwr(0), Token04.Length);
			byte[] bytes = wtohvg(offset);
			stream.Write(bytes, wxfbbf.ohecwr(0), bytes.Length);
			stream.Write(wxezbm.xsxvdm, wxfbbf.ohecwr(0), wxezbm.xsxvdm.Length);
			bytes = wtohvg(number);
			stream.Write(bytes, wxfbbf.ohecwr(0), bytes.Length);
			stream.Write(wxezbm.xsxvdn, wxfbbf.ohecwr(0), wxezbm.xsxvdn.Length);
			bytes = wtohvg(thirdValue);
			stream.Write(bytes, wxfbbf.ohecwr(0), bytes.Length);
			stream.Write(Token19, wxfbbf.ohecwr(0), Token19.Length);
			bytes = wtohvg(number);
			stream.Write(bytes, wxfbbf.ohecwr(0), bytes.Length);
		}

		/// <summary>
		/// Writes a shorter record: a leading marker, an optional xkfrrt marker, a marker chosen by
		/// kind, the shared bbybsa block, and a value computed from secondaryObject.
		/// </summary>
		public void bbybsb(Stream stream)
		{
			stream.Write(wxezaz.xkfrsl, wxfbbf.ohecwr(0), wxezaz.xkfrsl.Length);
			if (xkfrrt)
			{
				stream.Write(wxezaz.xkfrrt, wxfbbf.ohecwr(0), wxezaz.xkfrrt.Length);
			}
			// Kinds 3 and 8 share a marker, and any kind outside 0, 1, 2, 3 and 8 writes no
			// marker, with no error.
			switch (kind)
			{
			case 0:
				stream.Write(wxezbm.xsxvdj, wxfbbf.ohecwr(0), wxezbm.xsxvdj.Length);
				break;
			case 2:
				stream.Write(wxezbm.xsxvdk, wxfbbf.ohecwr(0), wxezbm.xsxvdk.Length);
				break;
			case 1:
				stream.Write(wxezbm.xsxvdh, wxfbbf.ohecwr(0), wxezbm.xsxvdh.Length);
				break;
			case 3:
			case 8:
				stream.Write(wxezbm.xsxvdi, wxfbbf.ohecwr(0), wxezbm.xsxvdi.Length);
				break;
			}
			bbybsa(stream);
			stream.Write(wxezbk.xsxvcn, wxfbbf.ohecwr(0), wxezbk.xsxvcn.Length);
			// Writes secondaryObject.gqpttd() multiplied by wxfbbf.ohecwr(6), so secondaryObject
			// must be non-null here too.
			byte[] bytes = wtohvg(secondaryObject.gqpttd() * wxfbbf.ohecwr(6));
			stream.Write(bytes, wxfbbf.ohecwr(0), bytes.Length);
			if (count > wxfbbf.ohecwr(0))
			{
				stream.Write(Token19, wxfbbf.ohecwr(0), Token19.Length);
				bytes = wtohvg(number);
				stream.Write(bytes, wxfbbf.ohecwr(0), bytes.Length);
			}
		}

		/// <summary>
		/// Runs once before the type is first used. Each token is produced by passing a numeric
		/// argument through wxfbbi.ohecxb and then wxeyxy.qutsue. Token11 and Token15 use the same
		/// argument, as do Token10 and Token16.
		/// </summary>
		static wxezct()
		{
			Token01 = wxeyxy.qutsue(wxfbbi.ohecxb("", 61631));
			Token14 = wxeyxy.qutsue(wxfbbi.ohecxb("", 59712));
			Token08 = wxeyxy.qutsue(wxfbbi.ohecxb("", 59162));
			Token04 = wxeyxy.qutsue(wxfbbi.ohecxb("", 63357));
			Token17 = wxeyxy.qutsue(wxfbbi.ohecxb("", 57616));
			Token11 = wxeyxy.qutsue(wxfbbi.ohecxb("", 62311));
			Token12 = wxeyxy.qutsue(wxfbbi.ohecxb("", 58921));
			Token10 = wxeyxy.qutsue(wxfbbi.ohecxb("", 63261));
			Token07 = wxeyxy.qutsue(wxfbbi.ohecxb("", 63369));
			Token24 = wxeyxy.qutsue(wxfbbi.ohecxb("", 62139));
			Token20 = wxeyxy.qutsue(wxfbbi.ohecxb("", 62175));
			Token15 = wxeyxy.qutsue(wxfbbi.ohecxb("", 62311));
			Token18 = wxeyxy.qutsue(wxfbbi.ohecxb("", 62804));
			Token06 = wxeyxy.qutsue(wxfbbi.ohecxb("", 57402));
			Token05 = wxeyxy.qutsue(wxfbbi.ohecxb("", 61509));
			Token21 = wxeyxy.qutsue(wxfbbi.ohecxb("", 58365));
			Token03 = wxeyxy.qutsue(wxfbbi.ohecxb("", 59413));
			Token22 = wxeyxy.qutsue(wxfbbi.ohecxb("", 61618));
			Token02 = wxeyxy.qutsue(wxfbbi.ohecxb("", 62790));
			Token16 = wxeyxy.qutsue(wxfbbi.ohecxb("", 63261));
			Token19 = wxeyxy.qutsue(wxfbbi.ohecxb("", 60325));
			Token13 = wxeyxy.qutsue(wxfbbi.ohecxb("", 59689));
			Token23 = wxeyxy.qutsue(wxfbbi.ohecxb("", 59658));
			Token09 = wxeyxy.qutsue(wxfbbi.ohecxb("", 58418));
		}
	}
}
