/*
 * Holds the settings of one record and writes them to a Stream as fixed byte segments with values
 * encoded by cvudhc between them. Setters fill the fields. The parameterless jwtgmq shifts offset
 * past the previous record, so any writer that emits offset should run after it. xnckny writes the
 * full record, choosing a code from formatCode and switching to a name-based layout when
 * formatCode equals kbljmm.ohbdnm(274). It reuses jwtgmr(Stream) for the length, offset and count
 * block, which jwtgms(Stream) also writes after a category-dependent header; every instance shares
 * the byte segments built once in the static constructor.
 */
using System.IO;
using System.Runtime;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Instances can be chained through previous, and each record's offset builds on the record
	/// before it.
	/// </summary>
	internal class kblilm : kblijk, kbliji, kblijh, kblihk
	{
		public const int jxqbpw = 2;

		public const int jxqbpx = 1;

		public const int jxqbpy = 0;

		public const int jxqbpz = 1000;

		public const int jxqbqa = 1022;

		public const int jxqbqb = 1000;

		public const int jxqbqc = 1023;

		public const int jxqbqd = 1006;

		public const int jxqbqe = 3;

		public const int jxqbqf = 5;

		public const int jxqbqg = 1004;

		public const int jxqbqh = 1002;

		public const int jxqbqi = 1255;

		public const int jxqbqj = 1;

		public const int jxqbqk = 1005;

		public const int jxqbql = 1007;

		public const int jxqbqm = -1;

		public const int jxqbqn = 2;

		public const int jxqbqo = 4;

		public const int jxqbqp = 1003;

		public const int jxqbqq = 1001;

		/// <summary>
		/// Byte segments written between encoded values; the static constructor fills each one once
		/// and the methods only read them afterwards.
		/// </summary>
		private static readonly byte[] segment01;

		private static readonly byte[] segment02;

		private static readonly byte[] segment03;

		private static readonly byte[] segment04;

		private static readonly byte[] segment05;

		private static readonly byte[] segment06;

		private static readonly byte[] segment07;

		private static readonly byte[] segment08;

		private static readonly byte[] segment09;

		private static readonly byte[] segment10;

		private static readonly byte[] segment11;

		private static readonly byte[] segment12;

		private static readonly byte[] segment13;

		private static readonly byte[] segment14;

		private static readonly byte[] segment15;

		private static readonly byte[] segment16;

		private static readonly byte[] segment17;

		private static readonly byte[] segment18;

		private static readonly byte[] segment19;

		private static readonly byte[] segment20;

		private static readonly byte[] segment21;

		private static readonly byte[] segment22;

		private static readonly byte[] segment23;

		private static readonly byte[] segment24;

		private int category;

		private string name;

		private kbligo linkedSource;

		private int length;

		private kblikd primaryRange;

		private kblikd secondaryRange;

		private bool firstOption;

		private bool secondOption;

		private int offset;

		private readonly int reservedValue;

		private int position;

		/// <summary>
		/// Preceding record in the chain; only the parameterless jwtgmq reads it, using its offset
		/// and length to shift this record's offset.
		/// </summary>
		private kblilm previous;

		private int groupIndex;

		private int itemIndex;

		private kblilk owner;

		private int count;

		private int repeatCount;

		/// <summary>
		/// A new value for each instance: the copy constructor takes a fresh one from jxqbiv.yny()
		/// rather than copying the source's identifier.
		/// </summary>
		private readonly int identifier;

		private int prefixValue;

		private int detailValue;

		private int formatCode;

		/// <summary>
		/// Copies most settings from other, including the base fields jxqbiw and jxqbix, but not
		/// linkedSource, the two option flags, position, previous or detailValue, which keep their
		/// default null, false or zero in the copy; the base is built from other's jxqbiv.
		/// </summary>
		public kblilm(kblilm other) : base(other.jxqbiv)
		{
			identifier = jxqbiv.yny();
			category = other.category;
			name = other.name;
			length = other.length;
			primaryRange = other.primaryRange;
			secondaryRange = other.secondaryRange;
			jxqbiw = other.jxqbiw;
			jxqbix = other.jxqbix;
			offset = other.offset;
			prefixValue = other.prefixValue;
			groupIndex = other.groupIndex;
			itemIndex = other.itemIndex;
			formatCode = other.formatCode;
			owner = other.owner;
			count = other.count;
			repeatCount = other.repeatCount;
		}

		/// <summary>
		/// Writes the kblilk.jxqbpi marker followed by the encoded prefixValue, and writes nothing
		/// when prefixValue is not above kbljmm.ohbdnm(0).
		/// </summary>
		protected void jwtgmq(Stream stream)
		{
			if (prefixValue > kbljmm.ohbdnm(0))
			{
				stream.Write(kblilk.jxqbpi, kbljmm.ohbdnm(0), kblilk.jxqbpi.Length);
				byte[] array = cvudhc(prefixValue);
				stream.Write(array, kbljmm.ohbdnm(0), array.Length);
			}
		}

		/// <summary>
		/// Adds the previous record's offset and length to this offset; e.g. own offset 5 with
		/// previous offset 100 and length 20 gives 125. A second call adds again, and with no
		/// previous the offset is unchanged. Call it in chain order so the previous offset is
		/// already final.
		/// </summary>
		protected internal void jwtgmq()
		{
			
			if (previous != null)
			{
				offset = offset + previous.jwtgms() + previous.jwtgmr();
			}
		}

		public int yng()
		{
			
			return category;
		}

		public string ynh()
		{
			
			return name;
		}

		public int jwtgmr()
		{
			
			return length;
		}

		public kblikd yni()
		{
			
			return primaryRange;
		}

		public kblikd ynm()
		{
			
			return secondaryRange;
		}

		public int jwtgms()
		{
			
			return offset;
		}

		public int jwtgmt()
		{
			
			return detailValue;
		}

		public int jwtgmu()
		{
			
			return position;
		}

		public int jwtgmv()
		{
			
			return prefixValue;
		}

		public kblilm ynj()
		{
			
			return previous;
		}

		public int jwtgmw()
		{
			
			return groupIndex;
		}

		public int jwtgmx()
		{
			
			return itemIndex;
		}

		public int jwtgmy()
		{
			
			return formatCode;
		}

		public kblilk ynk()
		{
			
			return owner;
		}

		public int jwtgmz()
		{
			
			return count;
		}

		public int jwtgna()
		{
			
			return repeatCount;
		}

		public bool ynl()
		{
			
			return firstOption;
		}

		public bool ynn()
		{
			
			return secondOption;
		}

		public void jwtgmq(int value)
		{
			
			category = value;
		}

		public void jwtgmq(string value)
		{
			
			name = value;
		}

		public void jwtgmq(kbligo value)
		{
			
			linkedSource = value;
		}

		/// <summary>
		/// Wraps value in a new kblikd tied to jxqbiv and replaces primaryRange with it.
		/// </summary>
		public void jwtgmq(kbligu value)
		{
			
			primaryRange = new kblikd(jxqbiv, value);
		}

		public void jwtgmr(int value)
		{
			
			length = value;
		}

		public void jwtgmq(kblikd value)
		{
			
			primaryRange = value;
		}

		public void jwtgmr(kblikd value)
		{
			
			secondaryRange = value;
		}

		public void jwtgms(int value)
		{
			
			offset = value;
		}

		public void jwtgmq(bool value)
		{
			
			firstOption = value;
		}

		public void jwtgmt(int value)
		{
			
			detailValue = value;
		}

		public void jwtgmu(int value)
		{
			
			position = value;
		}

		public void jwtgmv(int value)
		{
			
			prefixValue = value;
		}

		public void jwtgmq(kblilm value)
		{
			
			previous = value;
		}

		public void jwtgmw(int value)
		{
			
			groupIndex = value;
		}

		public void jwtgmx(int value)
		{
			
			itemIndex = value;
		}

		public void jwtgmy(int value)
		{
			
			formatCode = value;
		}

		public void jwtgmq(kblilk value)
		{
			
			owner = value;
		}

		public void jwtgmz(int value)
		{
			
			count = value;
		}

		public void jwtgna(int value)
		{
			
			repeatCount = value;
		}

		public void jwtgmr(bool value)
		{
			
			secondOption = value;
		}

		/// <summary>
		/// Writes nothing for this type.
		/// </summary>
		public override void ywdgql(Stream stream)
		{
		}

		/// <summary>
		/// Writes the whole record in a fixed order: the code pair, encoded kbljmm.ohbdnm(0)
		/// fields, detailValue, itemIndex, option flags, reservedValue, identifier, then position
		/// or name, and finally the range values and the length block.
		/// </summary>
		public void xnckny(Stream stream)
		{
			stream.Write(kblijk.jxqbiu, kbljmm.ohbdnm(0), kblijk.jxqbiu.Length);
			stream.Write(segment01, kbljmm.ohbdnm(0), segment01.Length);
			stream.Write(segment23, kbljmm.ohbdnm(0), segment23.Length);

			int code;
			bool hasCode = true;
			// Maps formatCode to code. At or below kbljmm.ohbdnm(1324), it first tries the
			// distance from kbljmm.ohbdnm(1) and then the distance from kbljmm.ohbdnm(263). Three
			// exact values above that get fixed codes, and anything else uses its distance above
			// kbljmm.ohbdnm(263). E.g. formatCode equal to kbljmm.ohbdnm(1) plus 2, if not above
			// kbljmm.ohbdnm(1324), yields kbljmm.ohbdnm(2).
			if (formatCode <= kbljmm.ohbdnm(1324))
			{
				switch (formatCode - kbljmm.ohbdnm(1))
				{
				case 0:
					code = kbljmm.ohbdnm(0);
					break;
				case 1:
					code = kbljmm.ohbdnm(6);
					break;
				case 2:
					code = kbljmm.ohbdnm(2);
					break;
				case 3:
					code = kbljmm.ohbdnm(1);
					break;
				case 4:
					code = kbljmm.ohbdnm(5);
					break;
				default:
					switch (formatCode - kbljmm.ohbdnm(263))
					{
					case 0:
						code = kbljmm.ohbdnm(0);
						break;
					case 1:
						code = kbljmm.ohbdnm(1);
						break;
					case 2:
						code = kbljmm.ohbdnm(5);
						break;
					case 3:
						code = kbljmm.ohbdnm(6);
						break;
					case 4:
						code = kbljmm.ohbdnm(35);
						break;
					case 5:
						code = kbljmm.ohbdnm(2);
						break;
					case 6:
						code = kbljmm.ohbdnm(28);
						break;
					case 7:
						code = kbljmm.ohbdnm(34);
						break;
					default:
						// Below kbljmm.ohbdnm(263), hasCode becomes false. code is still set but
						// never written.
						hasCode = formatCode >= kbljmm.ohbdnm(263);
						code = formatCode - kbljmm.ohbdnm(263);
						break;
					}
					break;
				}
			}
			else if (formatCode == kbljmm.ohbdnm(1325))
			{
				code = kbljmm.ohbdnm(84);
			}
			else if (formatCode == kbljmm.ohbdnm(274))
			{
				code = kbljmm.ohbdnm(85);
			}
			else if (formatCode == kbljmm.ohbdnm(1217))
			{
				code = kbljmm.ohbdnm(27);
			}
			else
			{
				hasCode = formatCode >= kbljmm.ohbdnm(263);
				code = formatCode - kbljmm.ohbdnm(263);
			}

			byte[] array;
			// The same code is written twice, once before and once after segment24; when hasCode
			// is false, only segment24 is written.
			if (hasCode)
			{
				array = cvudhc(code);
				stream.Write(array, kbljmm.ohbdnm(0), array.Length);
			}
			stream.Write(segment24, kbljmm.ohbdnm(0), segment24.Length);
			if (hasCode)
			{
				array = cvudhc(code);
				stream.Write(array, kbljmm.ohbdnm(0), array.Length);
			}
			stream.Write(segment02, kbljmm.ohbdnm(0), segment02.Length);

			array = cvudhc(kbljmm.ohbdnm(0));
			stream.Write(array, kbljmm.ohbdnm(0), array.Length);
			stream.Write(segment03, kbljmm.ohbdnm(0), segment03.Length);
			array = cvudhc(kbljmm.ohbdnm(0));
			stream.Write(array, kbljmm.ohbdnm(0), array.Length);
			stream.Write(segment05, kbljmm.ohbdnm(0), segment05.Length);
			array = cvudhc(detailValue);
			stream.Write(array, kbljmm.ohbdnm(0), array.Length);
			stream.Write(segment14, kbljmm.ohbdnm(0), segment14.Length);
			array = cvudhc(itemIndex);
			stream.Write(array, kbljmm.ohbdnm(0), array.Length);
			// secondOption is written before firstOption, and each adds its segment only when set.
			if (secondOption)
			{
				stream.Write(segment21, kbljmm.ohbdnm(0), segment21.Length);
			}
			if (firstOption)
			{
				stream.Write(segment07, kbljmm.ohbdnm(0), segment07.Length);
			}
			stream.Write(segment13, kbljmm.ohbdnm(0), segment13.Length);

			array = cvudhc(kbljmm.ohbdnm(0));
			stream.Write(array, kbljmm.ohbdnm(0), array.Length);
			stream.Write(segment06, kbljmm.ohbdnm(0), segment06.Length);
			array = cvudhc(kbljmm.ohbdnm(0));
			stream.Write(array, kbljmm.ohbdnm(0), array.Length);
			// reservedValue and its segment12 prefix are written only when it differs from -1.
			if (reservedValue != -1)
			{
				stream.Write(segment12, kbljmm.ohbdnm(0), segment12.Length);
				array = cvudhc(reservedValue);
				stream.Write(array, kbljmm.ohbdnm(0), array.Length);
			}

			stream.Write(kblijk.jxqbiu, kbljmm.ohbdnm(0), kblijk.jxqbiu.Length);
			stream.Write(segment22, kbljmm.ohbdnm(0), segment22.Length);
			stream.Write(segment20, kbljmm.ohbdnm(0), segment20.Length);
			array = cvudhc(identifier);
			stream.Write(array, kbljmm.ohbdnm(0), array.Length);
			// A formatCode equal to kbljmm.ohbdnm(274) changes three places together: the name
			// replaces position here, segment11 is left out below, and primaryRange replaces
			// secondaryRange in the range value.
			if (formatCode != kbljmm.ohbdnm(274))
			{
				stream.Write(segment17, kbljmm.ohbdnm(0), segment17.Length);
				// Positions below kbljmm.ohbdnm(16) get an extra encoded kbljmm.ohbdnm(0) written
				// before them.
				if (position < kbljmm.ohbdnm(16))
				{
					array = cvudhc(kbljmm.ohbdnm(0));
					stream.Write(array, kbljmm.ohbdnm(0), array.Length);
				}
				array = cvudhc(position);
				stream.Write(array, kbljmm.ohbdnm(0), array.Length);
				stream.Write(segment18, kbljmm.ohbdnm(0), segment18.Length);
			}
			else
			{
				stream.Write(segment15, kbljmm.ohbdnm(0), segment15.Length);
				jxqbiv.vwfbvf(stream, name, kbljmm.ohbdnm(0) != 0, kbljmm.ohbdnm(0) != 0);
				stream.Write(segment16, kbljmm.ohbdnm(0), segment16.Length);
			}
			stream.Write(kblijk.jxqbir, kbljmm.ohbdnm(0), kblijk.jxqbir.Length);
			stream.Write(kblijk.jxqbiu, kbljmm.ohbdnm(0), kblijk.jxqbiu.Length);
			stream.Write(segment09, kbljmm.ohbdnm(0), segment09.Length);
			if (formatCode != kbljmm.ohbdnm(274))
			{
				stream.Write(segment11, kbljmm.ohbdnm(0), segment11.Length);
			}
			stream.Write(segment10, kbljmm.ohbdnm(0), segment10.Length);
			stream.Write(kblijk.jxqbir, kbljmm.ohbdnm(0), kblijk.jxqbir.Length);
			stream.Write(kblike.jxqbos, kbljmm.ohbdnm(0), kblike.jxqbos.Length);
			// mseeac is called on the chosen range directly, so that range must be non-null.
			if (formatCode != kbljmm.ohbdnm(274))
			{
				array = cvudhc(secondaryRange.mseeac());
			}
			else
			{
				array = cvudhc(primaryRange.mseeac());
			}
			stream.Write(array, kbljmm.ohbdnm(0), array.Length);
			array = kbligr.yix(kbljmn.uemyro("", 57864));
			stream.Write(array, kbljmm.ohbdnm(0), array.Length);
			// This value always comes from secondaryRange, whatever formatCode is, so
			// secondaryRange must be set even when primaryRange was written above.
			array = cvudhc(jxqbiv.ynu().xamymq(new kblikb(jxqbiv, ((kbligu)ynm()).rtkoyp)));
			stream.Write(array, kbljmm.ohbdnm(0), array.Length);
			// Reuses the length, offset and count block, then ends with jxqbir and the call to
			// jxqbiv.vwfbvf(stream).
			jwtgmr(stream);
			stream.Write(kblijk.jxqbir, kbljmm.ohbdnm(0), kblijk.jxqbir.Length);
			jxqbiv.vwfbvf(stream);
		}

		/// <summary>
		/// Writes length, offset and count, each after its separator, then writes offset a second
		/// time after segment19. offset is written as stored, so the parameterless jwtgmq should
		/// already have applied the previous record's shift.
		/// </summary>
		public void jwtgmr(Stream stream)
		{
			stream.Write(segment04, kbljmm.ohbdnm(0), segment04.Length);
			byte[] array = cvudhc(length);
			stream.Write(array, kbljmm.ohbdnm(0), array.Length);
			stream.Write(kblikf.xowmzl, kbljmm.ohbdnm(0), kblikf.xowmzl.Length);
			array = cvudhc(offset);
			stream.Write(array, kbljmm.ohbdnm(0), array.Length);
			stream.Write(kblikf.xowmzm, kbljmm.ohbdnm(0), kblikf.xowmzm.Length);
			array = cvudhc(count);
			stream.Write(array, kbljmm.ohbdnm(0), array.Length);
			stream.Write(segment19, kbljmm.ohbdnm(0), segment19.Length);
			array = cvudhc(offset);
			stream.Write(array, kbljmm.ohbdnm(0), array.Length);
		}

		/// <summary>
		/// Writes a header, then the kblijs.jxqbix marker when the base flag jxqbix is set, then a
		/// category marker. Categories 0, 1 and 2 each have their own bytes, 3 and 8 share one, and
		/// any other category writes none.
		/// </summary>
		public void jwtgms(Stream stream)
		{
			stream.Write(kblijs.jxqbjp, kbljmm.ohbdnm(0), kblijs.jxqbjp.Length);
			if (jxqbix)
			{
				stream.Write(kblijs.jxqbix, kbljmm.ohbdnm(0), kblijs.jxqbix.Length);
			}
			switch (category)
			{
			case 0:
				stream.Write(kblikf.xowmzi, kbljmm.ohbdnm(0), kblikf.xowmzi.Length);
				break;
			case 2:
				stream.Write(kblikf.xowmzj, kbljmm.ohbdnm(0), kblikf.xowmzj.Length);
				break;
			case 1:
				stream.Write(kblikf.xowmzg, kbljmm.ohbdnm(0), kblikf.xowmzg.Length);
				break;
			case 3:
			case 8:
				stream.Write(kblikf.xowmzh, kbljmm.ohbdnm(0), kblikf.xowmzh.Length);
				break;
			}
			jwtgmr(stream);
			stream.Write(kblikd.xowmym, kbljmm.ohbdnm(0), kblikd.xowmym.Length);
			// Encodes secondaryRange.mseead() multiplied by kbljmm.ohbdnm(5); secondaryRange must
			// be non-null here.
			byte[] array = cvudhc(secondaryRange.mseead() * kbljmm.ohbdnm(5));
			stream.Write(array, kbljmm.ohbdnm(0), array.Length);
			// offset is repeated after segment19 only when repeatCount is above kbljmm.ohbdnm(0).
			if (repeatCount > kbljmm.ohbdnm(0))
			{
				stream.Write(segment19, kbljmm.ohbdnm(0), segment19.Length);
				array = cvudhc(offset);
				stream.Write(array, kbljmm.ohbdnm(0), array.Length);
			}
		}

		/// <summary>
		/// Builds every segment once, when the type is initialized. segment11 and segment15 are
		/// built from the same arguments, and so are segment10 and segment16.
		/// </summary>
		static kblilm()
		{
			segment01 = kbligr.yix(kbljmn.uemyro("", 58849));
			segment02 = kbligr.yix(kbljmn.uemyro("", 59480));
			segment03 = kbligr.yix(kbljmn.uemyro("", 57721));
			segment04 = kbligr.yix(kbljmn.uemyro("", 57707));
			segment05 = kbligr.yix(kbljmn.uemyro("", 62828));
			segment06 = kbligr.yix(kbljmn.uemyro("", 60169));
			segment07 = kbligr.yix(kbljmn.uemyro("", 60795));
			segment08 = kbligr.yix(kbljmn.uemyro("", 62865));
			segment09 = kbligr.yix(kbljmn.uemyro("", 61337));
			segment10 = kbligr.yix(kbljmn.uemyro("", 60441));
			segment11 = kbligr.yix(kbljmn.uemyro("", 59148));
			segment12 = kbligr.yix(kbljmn.uemyro("", 60743));
			segment13 = kbligr.yix(kbljmn.uemyro("", 63066));
			segment14 = kbligr.yix(kbljmn.uemyro("", 58269));
			segment15 = kbligr.yix(kbljmn.uemyro("", 59148));
			segment16 = kbligr.yix(kbljmn.uemyro("", 60441));
			segment17 = kbligr.yix(kbljmn.uemyro("", 58973));
			segment18 = kbligr.yix(kbljmn.uemyro("", 59196));
			segment19 = kbligr.yix(kbljmn.uemyro("", 60825));
			segment20 = kbligr.yix(kbljmn.uemyro("", 63594));
			segment21 = kbligr.yix(kbljmn.uemyro("", 60676));
			segment22 = kbligr.yix(kbljmn.uemyro("", 59214));
			segment23 = kbligr.yix(kbljmn.uemyro("", 61677));
			segment24 = kbligr.yix(kbljmn.uemyro("", 58381));
		}
	}

}
