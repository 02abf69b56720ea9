/*
 * Represents a named set of layout settings (alignment, three indents, line spacing, space before
 * and after, two flags) that can inherit from another style looked up by name, and writes itself
 * to a stream as byte tags followed by values. Setters record each directly assigned property in a
 * bit mask, and uwxkqj later fills every unmarked property from the resolved base style, resolving
 * that base's own chain first. uwxkqy writes a short form (index and formatting) and uwxkqw writes
 * a full definition that also includes the inherited formatting, the name and output from the
 * shared options object.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class vswoqm : vswoqk
	{
		private const int FlagBit0 = 1;

		private const int FlagBit8 = 256;

		private const int FlagBit5 = 32;

		private const int FlagBit6 = 64;

		private const int FlagBit7 = 128;

		private const int FlagBit1 = 2;

		private const int FlagBit2 = 4;

		private const int FlagBit10 = 1024;

		private const int FlagBit11 = 2048;

		private const int FlagBit9 = 512;

		private const int FlagNone = 0;

		private const int FlagBit4 = 16;

		private const int FlagBit3 = 8;

		/// <summary>
		/// Each tag is built once at type load by passing an encoded string through vswqqi.ymnhmw
		/// and then vswomy.kcgeka; WriteFormatting writes these tags ahead of the values they
		/// introduce.
		/// </summary>
		public static readonly byte[] puqsey = vswomy.kcgeka(vswqqi.ymnhmw("ࠌ匒碎䥐丒摔㥖氘奚夜弞䬠ू嘢呤唦䬨址唪嘬", 62486));

		public static readonly byte[] puqsez = vswomy.kcgeka(vswqqi.ymnhmw("࠼匌碊䥈上摌㥎民奒夔弖䬘॒嘚呜唞䬠ي嘤呦唨", 60266));

		public static readonly byte[] puqsfa = vswomy.kcgeka(vswqqi.ymnhmw("࠼匌碊䥈上摌㥎民奒夔弖䬘॒嘚呜唞䬠ي嘤呦唨", 58471));

		public static readonly byte[] puqsfb = vswomy.kcgeka(vswqqi.ymnhmw("ࠌ匌碊䥈上摌㥎民奒夔弖䬘॒嘚呜唞䬠ي嘤呦唨", 60308));

		public static readonly byte[] puqsfc = vswomy.kcgeka(vswqqi.ymnhmw("ࠌ匒碎䥐丒摔㥖氘奚夜弞䬠ू嘢呤唦䬨址唪嘬", 63293));

		public static readonly byte[] puqsfd = vswomy.kcgeka(vswqqi.ymnhmw("ࠌ匑碍䥁丂摍㥅氆契夗弔䬔ঀ嘭呣唫䬫支唼嘯", 58175));

		public static readonly byte[] puqsfe = vswomy.kcgeka(vswqqi.ymnhmw("ࠌ匒碎䥐丒摔㥖氘奚夜弞䬠ू嘢呤唦䬨址唪嘬", 61160));

		public static readonly byte[] puqsff = vswomy.kcgeka(vswqqi.ymnhmw("ࠌ匒碎䥐丒摔㥖氘奚夜弞䬠ू嘢呤唦䬨址唪嘬", 62049));

		public static readonly byte[] puqsfg = vswomy.kcgeka(vswqqi.ymnhmw("", 61776));

		public static readonly byte[] puqsfh = vswomy.kcgeka(vswqqi.ymnhmw("ࠌ匒碎䥐丒摔㥖氘奚夜弞䬠ू嘢呤唦䬨址唪嘬", 59514));

		public static readonly byte[] puqsfi = vswomy.kcgeka(vswqqi.ymnhmw("ࠦ匦碤䥢两摦㥨氫奬央弰䬲॥嘪呬售䬰泤", 63249));

		/// <summary>
		/// These four shared instances have no base style of their own to resolve; the static
		/// constructor sets further properties on three of them.
		/// </summary>
		public static readonly vswoqm puqsfj = new vswoqm(vswqqi.ymnhmw("ࠌ匒碎䥐丒摔㥖氘奚夜弞䬠ू嘢呤唦䬨址唪嘬", 58113), vswqqi.ymnhmw("", 61265));

		public static readonly vswoqm puqsfk = new vswoqm(vswqqi.ymnhmw("", 58327), vswqqi.ymnhmw("", 61265));

		public static readonly vswoqm puqsfl = new vswoqm(vswqqi.ymnhmw("", 61964), vswqqi.ymnhmw("", 61265));

		public static readonly vswoqm puqsfm = new vswoqm(vswqqi.ymnhmw("", 61265), vswqqi.ymnhmw("", 61029), vswqqf.ymnhmm(73), vswqqf.ymnhmm(0), vswomr.dhutpm);

		private int alignment;

		private readonly string baseStyleName;

		/// <summary>
		/// Stays null until uwxkqj finds a style registered under baseStyleName.
		/// </summary>
		private vswoqm baseStyle;

		private int firstLineIndent;

		private int leftIndent;

		private int rightIndent;

		private bool primaryFlag;

		private bool secondaryFlag;

		private int spaceAfter;

		private int spaceBefore;

		private int lineSpacing;

		/// <summary>
		/// Holds the bits of every property assigned through a setter; uwxkqj copies a base value
		/// only when that property's bits are not all present here.
		/// </summary>
		private int explicitMask;

		private readonly string name = string.Empty;

		/// <summary>
		/// Keeps -1 until uwxkpx assigns a position; both writers emit it through bebnnh.
		/// </summary>
		private int index = -1;

		static vswoqm()
		{
			// These calls go through the overrides, so they also set explicitMask bits, and later
			// inheritance leaves these values in place.
			puqsfj.ophmic = vswqqf.ymnhmo(35);
			puqsfj.uwxkqu(vswqqf.ymnhmm(1));
			puqsfk.ophmic = vswqqf.ymnhmo(116);
			puqsfk.uwxkqu(vswqqf.ymnhmm(7));
			puqsfl.ophmic = vswqqf.ymnhmo(117);
			puqsfl.uwxkqu(vswqqf.ymnhmm(1));
		}

		/// <summary>
		/// Passes null options to the base, so puqsej stays unset here unless something else
		/// assigns it.
		/// </summary>
		public vswoqm(string name, string baseStyleName)
			: base(null, new vswonb())
		{
			this.name = name;
			this.baseStyleName = baseStyleName;
		}

		/// <summary>
		/// Copies another style, and each measurement is multiplied by vswqqf.ymnhmp(94) and
		/// truncated to int by the cast; the mask, index and base style name are copied unchanged,
		/// and yabpkj runs only when options are given.
		/// </summary>
		public vswoqm(vswosj options, vswoqm source)
			: base(options, source)
		{
			puqsej = options;
			name = source.uwxkqi();
			alignment = source.uwxkpy();
			firstLineIndent = (int)(source.uwxkqa() * vswqqf.ymnhmp(94));
			leftIndent = (int)(source.uwxkqb() * vswqqf.ymnhmp(94));
			rightIndent = (int)(source.uwxkqc() * vswqqf.ymnhmp(94));
			lineSpacing = (int)(source.uwxkqh() * vswqqf.ymnhmp(94));
			spaceBefore = (int)(source.uwxkqg() * vswqqf.ymnhmp(94));
			spaceAfter = (int)(source.uwxkqf() * vswqqf.ymnhmp(94));
			primaryFlag = source.uwxkqd();
			secondaryFlag = source.uwxkqe();
			baseStyleName = source.baseStyleName;
			explicitMask = source.explicitMask;
			index = source.GetIndex();
			if (puqsej != null)
			{
				yabpkj(puqsej);
			}
		}

		/// <summary>
		/// Builds the inherited formatting from a format name, size, flags and kind, and leaves
		/// baseStyleName null, so uwxkqj does nothing for these styles.
		/// </summary>
		public vswoqm(string name, string baseFormat, int size, int flags, vswomr kind)
			: base(null, new vswoqk(baseFormat, size, flags, kind))
		{
			this.name = name;
		}

		public override float ophmic
		{
			set
			{
				// Marks this value as explicit so uwxkqj keeps it rather than taking the base
				// style's.
				explicitMask |= vswqqf.ymnhmm(60);
				base.ophmic = value;
			}
		}

		private static void WriteBytes(Stream output, byte[] bytes)
		{
			output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
		}

		private int GetIndex()
		{
			return index;
		}

		/// <summary>
		/// Writes the two flag tags when set, then an alignment tag chosen from 0, 1, 2, or 3/8
		/// (other values write none), then all three indents, and finally line spacing and the two
		/// spacings, each written only when it is above vswqqf.ymnhmm(0).
		/// </summary>
		private void WriteFormatting(Stream output)
		{
			if (primaryFlag)
			{
				WriteBytes(output, puqsff);
			}
			if (secondaryFlag)
			{
				WriteBytes(output, puqsfg);
			}
			switch (alignment)
			{
			case 0:
				WriteBytes(output, puqsfa);
				break;
			case 2:
				WriteBytes(output, puqsfb);
				break;
			case 1:
				WriteBytes(output, puqsey);
				break;
			case 3:
			case 8:
				WriteBytes(output, puqsez);
				break;
			}
			WriteBytes(output, puqsfc);
			WriteBytes(output, bebnnh(firstLineIndent));
			WriteBytes(output, puqsfd);
			WriteBytes(output, bebnnh(leftIndent));
			WriteBytes(output, puqsfe);
			WriteBytes(output, bebnnh(rightIndent));
			if (lineSpacing > vswqqf.ymnhmm(0))
			{
				WriteBytes(output, puqsfi);
				WriteBytes(output, bebnnh(lineSpacing));
			}
			if (spaceBefore > vswqqf.ymnhmm(0))
			{
				WriteBytes(output, puqsfh);
				WriteBytes(output, bebnnh(spaceBefore));
			}
			if (spaceAfter > vswqqf.ymnhmm(0))
			{
				WriteBytes(output, vswopz.tospcp);
				WriteBytes(output, bebnnh(spaceAfter));
			}
		}

		protected internal void uwxkpx(int value)
		{
			index = value;
		}

		public override bool Equals(object o)
		{
			// Styles are equal when their names are equal, which matches GetHashCode hashing the
			// name; anything that is not a vswoqm gets the result of the vswqqf comparison.
			return (!(o is vswoqm other)) ? (vswqqf.ymnhmm(0) != 0) : uwxkqi().Equals(other.uwxkqi());
		}

		public int uwxkpy()
		{
			return alignment;
		}

		public string uwxkpz()
		{
			return baseStyleName;
		}

		public int uwxkqa()
		{
			return firstLineIndent;
		}

		public override int GetHashCode()
		{
			return name.GetHashCode();
		}

		public int uwxkqb()
		{
			return leftIndent;
		}

		public int uwxkqc()
		{
			return rightIndent;
		}

		public bool uwxkqd()
		{
			return primaryFlag;
		}

		public bool uwxkqe()
		{
			return secondaryFlag;
		}

		public int uwxkqf()
		{
			return spaceAfter;
		}

		public int uwxkqg()
		{
			return spaceBefore;
		}

		public int uwxkqh()
		{
			return lineSpacing;
		}

		public string uwxkqi()
		{
			return name;
		}

		/// <summary>
		/// Looks the base style up in the registry reached through puqsej and resolves it first, so
		/// values pass down the whole chain; each property is then copied only if its mask bits are
		/// not all set.
		/// </summary>
		public void uwxkqj()
		{
			if (baseStyleName != null)
			{
				vswoqm candidate = puqsej.hlsdoo().gyjueb(baseStyleName);
				if (candidate != null)
				{
					baseStyle = puqsej.hlsdoo().gyjueb(baseStyleName);
					baseStyle.uwxkqj();
					if ((explicitMask & vswqqf.ymnhmm(1)) != vswqqf.ymnhmm(1))
					{
						alignment = baseStyle.uwxkpy();
					}
					if ((explicitMask & vswqqf.ymnhmm(6)) != vswqqf.ymnhmm(6))
					{
						leftIndent = baseStyle.uwxkqb();
					}
					if ((explicitMask & vswqqf.ymnhmm(2)) != vswqqf.ymnhmm(2))
					{
						rightIndent = baseStyle.uwxkqc();
					}
					if ((explicitMask & vswqqf.ymnhmm(8)) != vswqqf.ymnhmm(8))
					{
						lineSpacing = baseStyle.uwxkqh();
					}
					if ((explicitMask & vswqqf.ymnhmm(37)) != vswqqf.ymnhmm(37))
					{
						spaceBefore = baseStyle.uwxkqg();
					}
					// From here on, values are copied through setters that also set mask bits, so
					// after one call those properties count as explicit and a later call will not
					// replace them.
					if ((explicitMask & vswqqf.ymnhmm(38)) != vswqqf.ymnhmm(38))
					{
						uwxkqx(baseStyle.bebnnj());
					}
					if ((explicitMask & vswqqf.ymnhmm(60)) != vswqqf.ymnhmm(60))
					{
						ophmic = baseStyle.bebnnl();
					}
					if ((explicitMask & vswqqf.ymnhmm(41)) != vswqqf.ymnhmm(41))
					{
						uwxkqu(baseStyle.bebnnm());
					}
					if ((explicitMask & vswqqf.ymnhmm(19)) != vswqqf.ymnhmm(19))
					{
						uwxkql(baseStyle.ophmia);
					}
					if ((explicitMask & vswqqf.ymnhmm(311)) != vswqqf.ymnhmm(311))
					{
						uwxkqr(baseStyle.uwxkqf());
					}
					if ((explicitMask & vswqqf.ymnhmm(52)) != vswqqf.ymnhmm(52))
					{
						uwxkqp(baseStyle.uwxkqd());
					}
					if ((explicitMask & vswqqf.ymnhmm(151)) != vswqqf.ymnhmm(151))
					{
						uwxkqq(baseStyle.uwxkqe());
					}
				}
			}
		}

		public void uwxkqk(int value)
		{
			explicitMask |= vswqqf.ymnhmm(1);
			alignment = value;
		}

		public void uwxkql(vswomr value)
		{
			explicitMask |= vswqqf.ymnhmm(19);
			ophmia = value;
		}

		/// <summary>
		/// Unlike the other setters, this one sets no mask bit.
		/// </summary>
		public void uwxkqm(int value)
		{
			firstLineIndent = value;
		}

		public override void uwxkqx(string value)
		{
			explicitMask |= vswqqf.ymnhmm(38);
			base.uwxkqx(value);
		}

		public void uwxkqn(int value)
		{
			explicitMask |= vswqqf.ymnhmm(6);
			leftIndent = value;
		}

		public void uwxkqo(int value)
		{
			explicitMask |= vswqqf.ymnhmm(2);
			rightIndent = value;
		}

		public void uwxkqp(bool value)
		{
			primaryFlag = value;
			explicitMask |= vswqqf.ymnhmm(52);
		}

		public void uwxkqq(bool value)
		{
			secondaryFlag = value;
			explicitMask |= vswqqf.ymnhmm(151);
		}

		public void uwxkqr(int value)
		{
			spaceAfter = value;
			explicitMask |= vswqqf.ymnhmm(311);
		}

		public void uwxkqs(int value)
		{
			explicitMask |= vswqqf.ymnhmm(37);
			spaceBefore = value;
		}

		public void uwxkqt(int value)
		{
			explicitMask |= vswqqf.ymnhmm(8);
			lineSpacing = value;
		}

		public override void uwxkqu(int value)
		{
			explicitMask |= vswqqf.ymnhmm(41);
			base.uwxkqu(value);
		}

		/// <summary>
		/// Short form: a fixed tag, the index, then the paragraph settings, without the inherited
		/// formatting.
		/// </summary>
		public override void uwxkqy(Stream output)
		{
			WriteBytes(output, vswomy.kcgeka(vswqqi.ymnhmw("", 61915)));
			WriteBytes(output, bebnnh(index));
			WriteFormatting(output);
		}

		public override void yakeie(Stream output)
		{
		}

		/// <summary>
		/// Full definition: fixed tags, the index, a separator, the paragraph settings, the base
		/// class's uwxkqy output (not this override), another separator, the name bytes, two
		/// closing tags, and then whatever puqsej.hlsdou writes; puqsej must be set before this is
		/// called.
		/// </summary>
		public override void uwxkqw(Stream output)
		{
			WriteBytes(output, vswomy.kcgeka(vswqqi.ymnhmw("࠰卶", 61867)));
			WriteBytes(output, vswomy.kcgeka(vswqqi.ymnhmw("ࠌ圛", 63306)));
			WriteBytes(output, vswomy.kcgeka(vswqqi.ymnhmw("ࠊ匛嘦唸塦", 57681)));
			WriteBytes(output, bebnnh(index));
			WriteBytes(output, vswopr.tospbu);
			WriteFormatting(output);
			base.uwxkqy(output);
			WriteBytes(output, vswopr.tospbu);
			WriteBytes(output, vswomy.kcgeka(name));
			WriteBytes(output, vswomy.kcgeka(vswqqi.ymnhmw("ࠪ唪呲圼廐吖", 58408)));
			WriteBytes(output, vswomy.kcgeka(vswqqi.ymnhmw("࠮售哞嘲乺", 57557)));
			puqsej.hlsdou(output);
		}

		public override void uwxkqz(Stream output)
		{
		}
	}
}
