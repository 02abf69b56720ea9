/*
 * Holds the settings of one entry (text, alignment, size, position, spacing, width, two fonts,
 * kind and level) and writes them as byte sequences into a stream. The constructors set defaults,
 * take an object number from bxbdgo and set both fonts, and the overloaded setters then change
 * single fields. vsyugk writes the full entry: a header with the kind code from WriteKindCode,
 * optional flags, either a number or the text depending on kind, a trailer and a font reference,
 * and it ends with the section from gnniqm(Stream). gnniqn(Stream) writes a separate alignment and
 * font section that reuses the same gnniqm(Stream) output.
 */
using System.IO;
using IronPdf.Extensions;

#pragma warning disable 1591
namespace IronPdf.Extensions
{
	internal class pwwdxq : pwwdvo, pwwdvm, pwwdvl, pwwdto
	{
		public const int bxbdnp = 2;

		public const int bxbdnq = 1;

		public const int bxbdnr = 0;

		public const int bxbdns = 1000;

		public const int bxbdnt = 1022;

		public const int bxbdnu = 1000;

		public const int bxbdnv = 1023;

		public const int bxbdnw = 1006;

		public const int bxbdnx = 3;

		public const int bxbdny = 5;

		public const int bxbdnz = 1004;

		public const int bxbdoa = 1002;

		public const int bxbdob = 1255;

		public const int bxbdoc = 1;

		public const int bxbdod = 1005;

		public const int bxbdoe = 1007;

		public const int bxbdof = -1;

		public const int bxbdog = 2;

		public const int bxbdoh = 4;

		public const int bxbdoi = 1003;

		public const int bxbdoj = 1001;

		private static readonly byte[] ObjectHeader;

		private static readonly byte[] KindSuffix;

		private static readonly byte[] OriginSeparator;

		private static readonly byte[] FontSectionStart;

		private static readonly byte[] RotationLabel;

		private static readonly byte[] BoundsSeparator;

		private static readonly byte[] HighlightEntry;

		private static readonly byte[] SpareSegment;

		private static readonly byte[] TrailerStart;

		private static readonly byte[] TrailerEnd;

		private static readonly byte[] OptionalEntry;

		private static readonly byte[] ReferenceLabel;

		private static readonly byte[] BoundsLabel;

		private static readonly byte[] LevelLabel;

		private static readonly byte[] TextPrefix;

		private static readonly byte[] TextSuffix;

		private static readonly byte[] NumberLabel;

		private static readonly byte[] NumberSuffix;

		private static readonly byte[] LineBreak;

		private static readonly byte[] ObjectNumberLabel;

		private static readonly byte[] ExtraEntry;

		private static readonly byte[] ContentLabel;

		private static readonly byte[] KindPrefix;

		private static readonly byte[] KindSeparator;

		/// <summary>
		/// Selects which alignment bytes gnniqn(Stream) writes: 0, 1 and 2 each pick their own
		/// sequence, 3 and 8 share one, and any other value writes none.
		/// </summary>
		private int alignment;

		private string text;

		private pwwdss style;

		private int size;

		private pwwdwh primaryFont;

		private pwwdwh secondaryFont;

		/// <summary>
		/// When true, vsyugk adds HighlightEntry to the header.
		/// </summary>
		private bool highlighted;

		/// <summary>
		/// When true, vsyugk adds ExtraEntry; the constructors that take a document set it from
		/// whether pwweyq.fcnweh(1) is nonzero.
		/// </summary>
		private bool includeExtra;

		/// <summary>
		/// gnniqm(Stream) writes it twice, and gnniqn(Stream) writes it again when padding is
		/// positive; gnniql() shifts it by the parent's position plus size.
		/// </summary>
		private int position;

		private readonly int referenceNumber;

		private int number;

		/// <summary>
		/// Read only by gnniql(); while it is null, position is left unchanged.
		/// </summary>
		private pwwdxq parent;

		private int index;

		private int level;

		private pwwdxo container;

		private int spacing;

		/// <summary>
		/// Used only as a gate: when positive, gnniqn(Stream) appends LineBreak and position.
		/// </summary>
		private int padding;

		/// <summary>
		/// Assigned from bxbdgo.yno() in every constructor, the copy constructor included, so a
		/// copy gets its own number rather than the source's; vsyugk writes it after
		/// ObjectNumberLabel.
		/// </summary>
		private readonly int objectNumber;

		/// <summary>
		/// gnniql(Stream) writes it only when it is positive.
		/// </summary>
		private int width;

		private int rotation;

		/// <summary>
		/// Starts at -1. It selects the code WriteKindCode emits, and the value pwweyq.fcnweh(274)
		/// switches vsyugk from the number form to the text form.
		/// </summary>
		private int kind;

		public pwwdxq(pwwdyg document)
			: base(document)
		{
			text = pwweyr.bddbwd("", 61576);
			includeExtra = pwweyq.fcnweh(1) != 0;
			referenceNumber = -1;
			level = pwweyq.fcnweh(1);
			objectNumber = -1;
			kind = -1;
			// Replaces the -1 assigned above with a number from bxbdgo.yno().
			objectNumber = bxbdgo.yno();
			// gnniqm(pwwdwh) sets secondaryFont, while gnniql(pwwdsy) on the next line wraps its
			// argument in a new pwwdwh for primaryFont; the two font descriptions differ only in
			// their first argument.
			gnniqm(new pwwdwh(bxbdgo, new pwwdsy(pwweyq.fcnweh(5), pwweyq.zls(120), 0, new pwwdso(0, 0, 0))));
			gnniql(new pwwdsy(pwweyq.fcnweh(6), pwweyq.zls(120), 0, new pwwdso(0, 0, 0)));
		}

		/// <summary>
		/// Copies layout fields, text, both font references and the base flags bxbdgp and bxbdgq
		/// from source; style, rotation, number, parent and the highlight and extra flags are not
		/// assigned here and keep their field defaults.
		/// </summary>
		public pwwdxq(pwwdxq source)
			: base(source.bxbdgo)
		{
			objectNumber = bxbdgo.yno();
			alignment = source.alignment;
			text = source.text;
			size = source.size;
			primaryFont = source.primaryFont;
			secondaryFont = source.secondaryFont;
			bxbdgp = source.bxbdgp;
			bxbdgq = source.bxbdgq;
			position = source.position;
			width = source.width;
			index = source.index;
			level = source.level;
			kind = source.kind;
			container = source.container;
			spacing = source.spacing;
			padding = source.padding;
		}

		public pwwdxq(pwwdyg document, pwwdxo owner)
			: base(document)
		{
			text = pwweyr.bddbwd("", 58415);
			includeExtra = pwweyq.fcnweh(1) != 0;
			referenceNumber = -1;
			level = pwweyq.fcnweh(1);
			objectNumber = -1;
			kind = -1;
			// Same defaults as the document-only constructor, plus the owning container.
			container = owner;
			objectNumber = bxbdgo.yno();
			gnniqm(new pwwdwh(bxbdgo, new pwwdsy(pwweyq.fcnweh(5), pwweyq.zls(120), 0, new pwwdso(0, 0, 0))));
			gnniql(new pwwdsy(pwweyq.fcnweh(6), pwweyq.zls(120), 0, new pwwdso(0, 0, 0)));
		}

		/// <summary>
		/// Writes the pwwdxo.bxbdnb separator and the width only when width is positive; a zero or
		/// negative width adds nothing.
		/// </summary>
		protected void gnniql(Stream output)
		{
			if (width > 0)
			{
				output.Write(pwwdxo.bxbdnb, 0, pwwdxo.bxbdnb.Length);
				WriteNumber(output, width);
			}
		}

		/// <summary>
		/// Adds the parent's position and size to this position, so position 10 under a parent at
		/// 20 with size 5 becomes 35; each call adds them again.
		/// </summary>
		protected internal void gnniql()
		{
			if (parent != null)
			{
				position = position + parent.gnniqn() + parent.gnniqm();
			}
		}

		public int ymw()
		{
			return alignment;
		}

		public string ymx()
		{
			return text;
		}

		public int gnniqm()
		{
			return size;
		}

		public pwwdwh ymy()
		{
			return primaryFont;
		}

		public pwwdwh ync()
		{
			return secondaryFont;
		}

		public int gnniqn()
		{
			return position;
		}

		public int gnniqo()
		{
			return rotation;
		}

		public int gnniqp()
		{
			return number;
		}

		public int gnniqq()
		{
			return width;
		}

		public pwwdxq ymz()
		{
			return parent;
		}

		public int gnniqr()
		{
			return index;
		}

		public int gnniqs()
		{
			return level;
		}

		public int gnniqt()
		{
			return kind;
		}

		public pwwdxo yna()
		{
			return container;
		}

		public int gnniqu()
		{
			return spacing;
		}

		public int gnniqv()
		{
			return padding;
		}

		public bool ynb()
		{
			return highlighted;
		}

		public bool ynd()
		{
			return includeExtra;
		}

		/// <summary>
		/// Overloads with the same name set different fields by argument type: gnniql(int) sets
		/// alignment but gnniqm(int) sets size, and gnniql(bool) sets highlighted but gnniqm(bool)
		/// sets includeExtra.
		/// </summary>
		public void gnniql(int value)
		{
			alignment = value;
		}

		public void gnniql(string value)
		{
			text = value;
		}

		public void gnniql(pwwdss value)
		{
			style = value;
		}

		/// <summary>
		/// Wraps the description in a new pwwdwh bound to bxbdgo, unlike gnniql(pwwdwh), which
		/// stores the given font as it is.
		/// </summary>
		public void gnniql(pwwdsy font)
		{
			primaryFont = new pwwdwh(bxbdgo, font);
		}

		public void gnniqm(int value)
		{
			size = value;
		}

		public void gnniql(pwwdwh font)
		{
			primaryFont = font;
		}

		public void gnniqm(pwwdwh font)
		{
			secondaryFont = font;
		}

		public void gnniqn(int value)
		{
			position = value;
		}

		public void gnniql(bool value)
		{
			highlighted = value;
		}

		public void gnniqo(int value)
		{
			rotation = value;
		}

		public void gnniqp(int value)
		{
			number = value;
		}

		public void gnniqq(int value)
		{
			width = value;
		}

		public void gnniql(pwwdxq value)
		{
			parent = value;
		}

		public void gnniqr(int value)
		{
			index = value;
		}

		public void gnniqs(int value)
		{
			level = value;
		}

		public void gnniqt(int value)
		{
			kind = value;
		}

		public void gnniql(pwwdxo value)
		{
			container = value;
		}

		public void gnniqu(int value)
		{
			spacing = value;
		}

		public void gnniqv(int value)
		{
			padding = value;
		}

		public void gnniqm(bool value)
		{
			includeExtra = value;
		}

		public override void yjsjwx(Stream output)
		{
		}

		public void vsyugk(Stream output)
		{
			output.Write(pwwdvo.bxbdgn, 0, pwwdvo.bxbdgn.Length);
			output.Write(ObjectHeader, 0, ObjectHeader.Length);
			output.Write(KindPrefix, 0, KindPrefix.Length);
			// The kind code goes in twice, around KindSeparator; for a kind below
			// pwweyq.fcnweh(263) that WriteKindCode cannot match, both slots stay empty.
			WriteKindCode(output);
			output.Write(KindSeparator, 0, KindSeparator.Length);
			WriteKindCode(output);
			output.Write(KindSuffix, 0, KindSuffix.Length);
			// The origin here and the bounds further down are always written as zeros; only
			// rotation and level come from fields.
			WriteNumber(output, 0);
			output.Write(OriginSeparator, 0, OriginSeparator.Length);
			WriteNumber(output, 0);
			output.Write(RotationLabel, 0, RotationLabel.Length);
			WriteNumber(output, rotation);
			output.Write(LevelLabel, 0, LevelLabel.Length);
			WriteNumber(output, level);
			if (includeExtra)
			{
				output.Write(ExtraEntry, 0, ExtraEntry.Length);
			}
			if (highlighted)
			{
				output.Write(HighlightEntry, 0, HighlightEntry.Length);
			}
			output.Write(BoundsLabel, 0, BoundsLabel.Length);
			WriteNumber(output, 0);
			output.Write(BoundsSeparator, 0, BoundsSeparator.Length);
			WriteNumber(output, 0);
			if (referenceNumber != -1)
			{
				output.Write(ReferenceLabel, 0, ReferenceLabel.Length);
				WriteNumber(output, referenceNumber);
			}
			output.Write(pwwdvo.bxbdgn, 0, pwwdvo.bxbdgn.Length);
			output.Write(ContentLabel, 0, ContentLabel.Length);
			output.Write(ObjectNumberLabel, 0, ObjectNumberLabel.Length);
			WriteNumber(output, objectNumber);
			// Every kind other than pwweyq.fcnweh(274) takes the number form; that one kind writes
			// the text through bxbdgo.pleokv instead.
			if (kind != pwweyq.fcnweh(274))
			{
				output.Write(NumberLabel, 0, NumberLabel.Length);
				// Numbers below pwweyq.fcnweh(16) get an extra 0 written in front of them.
				if (number < pwweyq.fcnweh(16))
				{
					WriteNumber(output, 0);
				}
				WriteNumber(output, number);
				output.Write(NumberSuffix, 0, NumberSuffix.Length);
			}
			else
			{
				output.Write(TextPrefix, 0, TextPrefix.Length);
				bxbdgo.pleokv(output, text, false, false);
				output.Write(TextSuffix, 0, TextSuffix.Length);
			}
			output.Write(pwwdvo.bxbdgk, 0, pwwdvo.bxbdgk.Length);
			output.Write(pwwdvo.bxbdgn, 0, pwwdvo.bxbdgn.Length);
			output.Write(TrailerStart, 0, TrailerStart.Length);
			// The trailer gets OptionalEntry only in the number form.
			if (kind != pwweyq.fcnweh(274))
			{
				output.Write(OptionalEntry, 0, OptionalEntry.Length);
			}
			output.Write(TrailerEnd, 0, TrailerEnd.Length);
			output.Write(pwwdvo.bxbdgk, 0, pwwdvo.bxbdgk.Length);
			output.Write(pwwdwi.bxbdml, 0, pwwdwi.bxbdml.Length);
			// The number form refers to secondaryFont and the text form to primaryFont, each
			// through yks().
			if (kind != pwweyq.fcnweh(274))
			{
				WriteNumber(output, secondaryFont.yks());
			}
			else
			{
				WriteNumber(output, primaryFont.yks());
			}
			byte[] reference = pwwdsv.yio(pweyrText());
			output.Write(reference, 0, reference.Length);
			// ync() returns secondaryFont, so in both forms this number comes from
			// bxbdgo.ynk().jesxud applied to a pwwdwf built from that font's ecwvkg.
			WriteNumber(output, bxbdgo.ynk().jesxud(new pwwdwf(bxbdgo, ((pwwdsy)ync()).ecwvkg)));
			gnniqm(output);
			output.Write(pwwdvo.bxbdgk, 0, pwwdvo.bxbdgk.Length);
			bxbdgo.pleokv(output);
		}

		/// <summary>
		/// Writes FontSectionStart, size, position, spacing and then position again; both vsyugk
		/// and gnniqn(Stream) call it, so a change here alters both outputs.
		/// </summary>
		public void gnniqm(Stream output)
		{
			output.Write(FontSectionStart, 0, FontSectionStart.Length);
			WriteNumber(output, size);
			output.Write(pwwdwj.lnxkju, 0, pwwdwj.lnxkju.Length);
			WriteNumber(output, position);
			output.Write(pwwdwj.lnxkjv, 0, pwwdwj.lnxkjv.Length);
			WriteNumber(output, spacing);
			output.Write(LineBreak, 0, LineBreak.Length);
			WriteNumber(output, position);
		}

		public void gnniqn(Stream output)
		{
			output.Write(pwwdvw.bxbdhi, 0, pwwdvw.bxbdhi.Length);
			if (bxbdgq)
			{
				output.Write(pwwdvw.bxbdgq, 0, pwwdvw.bxbdgq.Length);
			}
			switch (alignment)
			{
			case 0:
				output.Write(pwwdwj.lnxkjr, 0, pwwdwj.lnxkjr.Length);
				break;
			case 2:
				output.Write(pwwdwj.lnxkjs, 0, pwwdwj.lnxkjs.Length);
				break;
			case 1:
				output.Write(pwwdwj.lnxkjp, 0, pwwdwj.lnxkjp.Length);
				break;
			case 3:
			case 8:
				output.Write(pwwdwj.lnxkjq, 0, pwwdwj.lnxkjq.Length);
				break;
			}
			gnniqm(output);
			output.Write(pwwdwh.lnxkiv, 0, pwwdwh.lnxkiv.Length);
			WriteNumber(output, secondaryFont.lulybr() * pwweyq.fcnweh(5));
			if (padding > 0)
			{
				output.Write(LineBreak, 0, LineBreak.Length);
				WriteNumber(output, position);
			}
		}

		/// <summary>
		/// Gives the string that pwwdsv.yio turns into the bytes vsyugk writes just before the font
		/// lookup number.
		/// </summary>
		private static string pweyrText()
		{
			return pwweyr.bddbwd("", 57712);
		}

		/// <summary>
		/// Maps kind to the number written into both kind slots of vsyugk, or writes nothing for
		/// some unmatched kinds.
		/// </summary>
		private void WriteKindCode(Stream output)
		{
			int code = 0;
			bool known = true;
			// Kinds up to pwweyq.fcnweh(1324) are first matched by their offset from
			// pwweyq.fcnweh(1): offsets 0 to 4 have fixed codes, so kind = pwweyq.fcnweh(1) + 2
			// writes pwweyq.fcnweh(2).
			if (kind <= pwweyq.fcnweh(1324))
			{
				switch (kind - pwweyq.fcnweh(1))
				{
				case 0:
					code = 0;
					break;
				case 1:
					code = pwweyq.fcnweh(6);
					break;
				case 2:
					code = pwweyq.fcnweh(2);
					break;
				case 3:
					code = pwweyq.fcnweh(1);
					break;
				case 4:
					code = pwweyq.fcnweh(5);
					break;
				default:
					// Any other kind in that range is matched by its offset from
					// pwweyq.fcnweh(263): offsets 0 to 7 have fixed codes, and any other offset is
					// marked unknown.
					switch (kind - pwweyq.fcnweh(263))
					{
					case 0:
						code = 0;
						break;
					case 1:
						code = pwweyq.fcnweh(1);
						break;
					case 2:
						code = pwweyq.fcnweh(5);
						break;
					case 3:
						code = pwweyq.fcnweh(6);
						break;
					case 4:
						code = pwweyq.fcnweh(35);
						break;
					case 5:
						code = pwweyq.fcnweh(2);
						break;
					case 6:
						code = pwweyq.fcnweh(28);
						break;
					case 7:
						code = pwweyq.fcnweh(34);
						break;
					default:
						known = false;
						break;
					}
					break;
				}
			}
			else if (kind == pwweyq.fcnweh(1325))
			{
				// Above pwweyq.fcnweh(1324), only an exact match with pwweyq.fcnweh(1325),
				// pwweyq.fcnweh(274) or pwweyq.fcnweh(1217) has a code; anything else is unknown.
				code = pwweyq.fcnweh(85);
			}
			else if (kind == pwweyq.fcnweh(274))
			{
				code = pwweyq.fcnweh(71);
			}
			else if (kind == pwweyq.fcnweh(1217))
			{
				code = pwweyq.fcnweh(27);
			}
			else
			{
				known = false;
			}
			if (!known)
			{
				// An unknown kind below pwweyq.fcnweh(263) writes nothing at all; one at or above
				// it writes its offset, so an unmatched kind = pwweyq.fcnweh(263) + 40 writes 40.
				if (kind < pwweyq.fcnweh(263))
				{
					return;
				}
				code = kind - pwweyq.fcnweh(263);
			}
			WriteNumber(output, code);
		}

		/// <summary>
		/// Converts the value with kxhxug and writes all of the resulting bytes; every number this
		/// class writes goes through here.
		/// </summary>
		private void WriteNumber(Stream output, int value)
		{
			byte[] bytes = kxhxug(value);
			output.Write(bytes, 0, bytes.Length);
		}
	}
}
#pragma warning restore 1591
