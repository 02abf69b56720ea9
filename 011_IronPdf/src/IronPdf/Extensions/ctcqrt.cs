/*
 * Holds the settings of one list level (number format, start number, bullet text, number and
 * bullet fonts, alignment, tab and indents) and writes them to a Stream as fixed byte tokens with
 * values passed through lyuied between them. yufoxl writes the full level definition, and yufoxj
 * writes the paragraph-side properties; both call yufoxi for the shared indent block. Indents
 * become cumulative only when a parent level is linked with yufoxh(ctcqrt) and yufoxh() is then
 * called, which has to happen before anything is written. Every token array is built once in the
 * static constructor and shared by all instances.
 */
using System.IO;
using dfgfghvbvbcvby;
using dfgfghvbvbcvby.cuggxmxiejtnov;
using dfgfghvbvbcvby.mhstfnhamucvmc;
using dfgfghvbvbcvby.wgvhoirqehstkd;

namespace IronPdf.Extensions
{
	internal sealed class ctcqrt : ctcqpr, ctcqpp, ctcqpo, ctcqnr
	{
		public const int mwyzbq = 2;

		public const int mwyzbr = 1;

		public const int mwyzbs = 0;

		public const int mwyzbt = 1000;

		public const int mwyzbu = 1022;

		public const int mwyzbv = 1000;

		public const int mwyzbw = 1023;

		public const int mwyzbx = 1006;

		public const int mwyzby = 3;

		public const int mwyzbz = 5;

		public const int mwyzca = 1004;

		public const int mwyzcb = 1002;

		public const int mwyzcc = 1255;

		public const int mwyzcd = 1;

		public const int mwyzce = 1005;

		public const int mwyzcf = 1007;

		public const int mwyzcg = -1;

		public const int mwyzch = 2;

		public const int mwyzci = 4;

		public const int mwyzcj = 1003;

		public const int mwyzck = 1001;

		/// <summary>
		/// The token arrays are written verbatim by the writer methods. Their contents come only
		/// from the static constructor, so changing one changes the output of every instance.
		/// </summary>
		private static readonly byte[] levelOpenToken;

		private static readonly byte[] startToken;

		private static readonly byte[] extraToken;

		private static readonly byte[] indentStartToken;

		private static readonly byte[] followToken;

		private static readonly byte[] optionalToken;

		private static readonly byte[] flagToken;

		private static readonly byte[] reservedToken;

		private static readonly byte[] levelNumbersToken;

		private static readonly byte[] levelNumbersSuffixToken;

		private static readonly byte[] numberPlaceholderToken;

		private static readonly byte[] indentToken;

		private static readonly byte[] spaceToken;

		private static readonly byte[] extraSecondToken;

		private static readonly byte[] bulletPrefixToken;

		private static readonly byte[] bulletSuffixToken;

		private static readonly byte[] lengthPrefixToken;

		private static readonly byte[] lengthSuffixToken;

		private static readonly byte[] indentEndToken;

		private static readonly byte[] templateIdToken;

		private static readonly byte[] extraThirdToken;

		private static readonly byte[] levelTextToken;

		private static readonly byte[] numberFormatToken;

		private static readonly byte[] secondFormatToken;

		private int alignment;

		private string bulletText;

		private ctcqmv owner;

		private int firstLineIndent;

		private ctcqqk bulletFont;

		private ctcqqk numberFont;

		private bool levelFlag;

		private bool includeExtras;

		private int leftIndent;

		/// <summary>
		/// Is -1 in the document constructor, which keeps optionalToken out of yufoxl's output. The
		/// copy constructor never assigns it, so in a copy it stays 0, and the token is then
		/// written with 0.
		/// </summary>
		private readonly int optionalSetting;

		private int textLength;

		/// <summary>
		/// The level whose indents yufoxh() adds onto this level's leftIndent; null means no
		/// accumulation.
		/// </summary>
		private ctcqrt parentLevel;

		private int position;

		private int startNumber;

		private ctcqrr parentList;

		private int tabPosition;

		private int extraSpacing;

		/// <summary>
		/// Is taken from mwyyup.yeu() at construction, even in the copy constructor, and is never
		/// copied from a source. It is written after templateIdToken in yufoxl.
		/// </summary>
		private readonly int levelId;

		private int listNumber;

		private int followValue;

		/// <summary>
		/// Picks the code written by both switches in yufoxl. The value 274 also switches the level
		/// text, the level numbers and the font to the bullet path.
		/// </summary>
		private int numberFormat;

		/// <summary>
		/// Shares source's mwyyup and copies most settings. It does not copy parentLevel, owner,
		/// levelFlag, includeExtras, textLength or followValue, so those start at their type
		/// defaults and a copied level is not linked to any parent.
		/// </summary>
		public ctcqrt(ctcqrt source)
			: base(source.mwyyup)
		{
			levelId = mwyyup.yeu();
			tabPosition = source.tabPosition;
			numberFont = source.numberFont;
			leftIndent = source.leftIndent;
			extraSpacing = source.extraSpacing;
			// mwyyuq and mwyyur belong to the base type. mwyyur later decides whether yufoxj
			// writes ctcqpz.mwyyur.
			mwyyuq = source.mwyyuq;
			firstLineIndent = source.firstLineIndent;
			mwyyur = source.mwyyur;
			parentList = source.parentList;
			numberFormat = source.numberFormat;
			listNumber = source.listNumber;
			alignment = source.alignment;
			bulletFont = source.bulletFont;
			startNumber = source.startNumber;
			bulletText = source.bulletText;
			position = source.position;
		}

		/// <summary>
		/// Binds the level to document and list and fills in the defaults. numberFormat -1 matches
		/// no case in yufoxl's switches and fails the default branch's range check against
		/// ctcrst.rxbajm(263), so until it is set, no format code is written after either format
		/// token.
		/// </summary>
		public ctcqrt(ctcqsj document, ctcqrr list)
			: base(document)
		{
			bulletText = ctcrsw.rxbajm("", 58506);
			includeExtras = ctcrst.rxbajm(1) != 0;
			optionalSetting = -1;
			startNumber = ctcrst.rxbajm(1);
			levelId = mwyyup.yeu();
			numberFormat = -1;
			parentList = list;
			// Resolves to the yufoxh(ctcqnb) overload, so bulletFont becomes a new ctcqqk wrapping
			// this font. The next line sets numberFont directly through yufoxi(ctcqqk).
			yufoxh(new ctcqnb(ctcrst.rxbajm(6), ctcrst.yyc(120), ctcrst.rxbajm(0), new ctcqmr(ctcrst.rxbajm(0), ctcrst.rxbajm(0), ctcrst.rxbajm(0))));
			yufoxi(new ctcqqk(mwyyup, new ctcqnb(ctcrst.rxbajm(5), ctcrst.yyc(120), ctcrst.rxbajm(0), new ctcqmr(ctcrst.rxbajm(0), ctcrst.rxbajm(0), ctcrst.rxbajm(0)))));
		}

		/// <summary>
		/// Writes ctcqrr.mwyzbc followed by listNumber only when listNumber is above
		/// ctcrst.rxbajm(0); otherwise it writes nothing.
		/// </summary>
		protected void yufoxh(Stream stream)
		{
			if (listNumber > ctcrst.rxbajm(0))
			{
				stream.Write(ctcqrr.mwyzbc, ctcrst.rxbajm(0), ctcqrr.mwyzbc.Length);
				byte[] array = lyuied(listNumber);
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
			}
		}

		/// <summary>
		/// Turns leftIndent into an absolute value by adding the parent's leftIndent and
		/// firstLineIndent. For example, 360 plus a parent with 720 and -360 gives 720. Each call
		/// adds again, so call it once per level, after yufoxh(ctcqrt) and after the parent has had
		/// its own call.
		/// </summary>
		protected internal void yufoxh()
		{
			if (parentLevel != null)
			{
				leftIndent = leftIndent + parentLevel.yufoxj() + parentLevel.yufoxi();
			}
		}

		/// <summary>
		/// The getters below return the fields unchanged and do no computing.
		/// </summary>
		public int yec()
		{
			return alignment;
		}

		public string yed()
		{
			return bulletText;
		}

		public int yufoxi()
		{
			return firstLineIndent;
		}

		public ctcqqk yee()
		{
			return bulletFont;
		}

		public ctcqqk yei()
		{
			return numberFont;
		}

		public int yufoxj()
		{
			return leftIndent;
		}

		public int yufoxk()
		{
			return followValue;
		}

		public int yufoxl()
		{
			return textLength;
		}

		public int yufoxm()
		{
			return listNumber;
		}

		public ctcqrt yef()
		{
			return parentLevel;
		}

		public int yufoxn()
		{
			return position;
		}

		public int yufoxo()
		{
			return startNumber;
		}

		public int yufoxp()
		{
			return numberFormat;
		}

		public ctcqrr yeg()
		{
			return parentList;
		}

		public int yufoxq()
		{
			return tabPosition;
		}

		public int yufoxr()
		{
			return extraSpacing;
		}

		public bool yeh()
		{
			return levelFlag;
		}

		public bool yej()
		{
			return includeExtras;
		}

		/// <summary>
		/// The setters store the value as given and do no range checks. Out-of-range values only
		/// show up when writing, for example as an alignment that yufoxj skips.
		/// </summary>
		public void yufoxh(int value)
		{
			alignment = value;
		}

		public void yufoxh(string value)
		{
			bulletText = value;
		}

		public void yufoxh(ctcqmv value)
		{
			owner = value;
		}

		/// <summary>
		/// Unlike yufoxh(ctcqqk), this wraps the given font in a new ctcqqk bound to mwyyup.
		/// </summary>
		public void yufoxh(ctcqnb font)
		{
			bulletFont = new ctcqqk(mwyyup, font);
		}

		public void yufoxi(int value)
		{
			firstLineIndent = value;
		}

		public void yufoxh(ctcqqk value)
		{
			bulletFont = value;
		}

		public void yufoxi(ctcqqk value)
		{
			numberFont = value;
		}

		public void yufoxj(int value)
		{
			leftIndent = value;
		}

		public void yufoxh(bool value)
		{
			levelFlag = value;
		}

		public void yufoxk(int value)
		{
			followValue = value;
		}

		public void yufoxl(int value)
		{
			textLength = value;
		}

		public void yufoxm(int value)
		{
			listNumber = value;
		}

		public void yufoxh(ctcqrt value)
		{
			parentLevel = value;
		}

		public void yufoxn(int value)
		{
			position = value;
		}

		public void yufoxo(int value)
		{
			startNumber = value;
		}

		public void yufoxp(int value)
		{
			numberFormat = value;
		}

		public void yufoxh(ctcqrr value)
		{
			parentList = value;
		}

		public void yufoxq(int value)
		{
			tabPosition = value;
		}

		public void yufoxr(int value)
		{
			extraSpacing = value;
		}

		public void yufoxi(bool value)
		{
			includeExtras = value;
		}

		/// <summary>
		/// Writes nothing for this type. The output comes from yufoxl, yufoxi and yufoxj instead.
		/// </summary>
		public override void yufoxk(Stream stream)
		{
		}

		/// <summary>
		/// Writes the level definition. It uses three ctcqpr.mwyyuo/mwyyul pairs: the first opens
		/// here and closes at the very end, and the other two enclose the level-text group and the
		/// level-numbers group. Keep the pairs balanced when adding output.
		/// </summary>
		public void yufoxl(Stream stream)
		{
			stream.Write(ctcqpr.mwyyuo, ctcrst.rxbajm(0), ctcqpr.mwyyuo.Length);
			stream.Write(levelOpenToken, ctcrst.rxbajm(0), levelOpenToken.Length);
			stream.Write(numberFormatToken, ctcrst.rxbajm(0), numberFormatToken.Length);
			// Maps numberFormat to an output code. Some inputs share a code: 1 and 263, 4 and 264,
			// 5 and 265, 2 and 266, and 3 and 268. The second switch repeats this mapping exactly,
			// so a change to one switch has to be made in both.
			switch (numberFormat)
			{
			case 274:
			{
				byte[] array = lyuied(ctcrst.rxbajm(85));
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
				break;
			}
			case 1:
			{
				byte[] array = lyuied(ctcrst.rxbajm(0));
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
				break;
			}
			case 2:
			{
				byte[] array = lyuied(ctcrst.rxbajm(6));
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
				break;
			}
			case 3:
			{
				byte[] array = lyuied(ctcrst.rxbajm(2));
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
				break;
			}
			case 4:
			{
				byte[] array = lyuied(ctcrst.rxbajm(1));
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
				break;
			}
			case 5:
			{
				byte[] array = lyuied(ctcrst.rxbajm(5));
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
				break;
			}
			case 263:
			{
				byte[] array = lyuied(ctcrst.rxbajm(0));
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
				break;
			}
			case 264:
			{
				byte[] array = lyuied(ctcrst.rxbajm(1));
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
				break;
			}
			case 265:
			{
				byte[] array = lyuied(ctcrst.rxbajm(5));
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
				break;
			}
			case 266:
			{
				byte[] array = lyuied(ctcrst.rxbajm(6));
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
				break;
			}
			case 268:
			{
				byte[] array = lyuied(ctcrst.rxbajm(2));
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
				break;
			}
			case 269:
			{
				byte[] array = lyuied(ctcrst.rxbajm(28));
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
				break;
			}
			case 270:
			{
				byte[] array = lyuied(ctcrst.rxbajm(34));
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
				break;
			}
			case 267:
			{
				byte[] array = lyuied(ctcrst.rxbajm(35));
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
				break;
			}
			case 1325:
			{
				byte[] array = lyuied(ctcrst.rxbajm(84));
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
				break;
			}
			case 1217:
			{
				byte[] array = lyuied(ctcrst.rxbajm(27));
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
				break;
			}
			default:
				// An unlisted value is written as its offset from 263, provided it passes the
				// ctcrst.rxbajm(263) check. For example, 271 writes lyuied(8). Values that fail
				// the check write nothing here.
				if (numberFormat >= ctcrst.rxbajm(263))
				{
					byte[] array = lyuied(numberFormat - 263);
					stream.Write(array, ctcrst.rxbajm(0), array.Length);
				}
				break;
			}
			// The same mapped code follows secondFormatToken, so both format tokens always carry
			// one value.
			stream.Write(secondFormatToken, ctcrst.rxbajm(0), secondFormatToken.Length);
			switch (numberFormat)
			{
			case 274:
			{
				byte[] array = lyuied(ctcrst.rxbajm(85));
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
				break;
			}
			case 1:
			{
				byte[] array = lyuied(ctcrst.rxbajm(0));
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
				break;
			}
			case 2:
			{
				byte[] array = lyuied(ctcrst.rxbajm(6));
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
				break;
			}
			case 3:
			{
				byte[] array = lyuied(ctcrst.rxbajm(2));
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
				break;
			}
			case 4:
			{
				byte[] array = lyuied(ctcrst.rxbajm(1));
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
				break;
			}
			case 5:
			{
				byte[] array = lyuied(ctcrst.rxbajm(5));
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
				break;
			}
			case 263:
			{
				byte[] array = lyuied(ctcrst.rxbajm(0));
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
				break;
			}
			case 264:
			{
				byte[] array = lyuied(ctcrst.rxbajm(1));
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
				break;
			}
			case 265:
			{
				byte[] array = lyuied(ctcrst.rxbajm(5));
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
				break;
			}
			case 266:
			{
				byte[] array = lyuied(ctcrst.rxbajm(6));
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
				break;
			}
			case 268:
			{
				byte[] array = lyuied(ctcrst.rxbajm(2));
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
				break;
			}
			case 269:
			{
				byte[] array = lyuied(ctcrst.rxbajm(28));
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
				break;
			}
			case 270:
			{
				byte[] array = lyuied(ctcrst.rxbajm(34));
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
				break;
			}
			case 267:
			{
				byte[] array = lyuied(ctcrst.rxbajm(35));
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
				break;
			}
			case 1325:
			{
				byte[] array = lyuied(ctcrst.rxbajm(84));
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
				break;
			}
			case 1217:
			{
				byte[] array = lyuied(ctcrst.rxbajm(27));
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
				break;
			}
			default:
				if (numberFormat >= ctcrst.rxbajm(263))
				{
					byte[] array = lyuied(numberFormat - 263);
					stream.Write(array, ctcrst.rxbajm(0), array.Length);
				}
				break;
			}
			// startNumber is followed by a fixed lyuied(ctcrst.rxbajm(0)), and the following pair
			// writes a fixed value before followValue.
			stream.Write(startToken, ctcrst.rxbajm(0), startToken.Length);
			byte[] bytes = lyuied(startNumber);
			stream.Write(bytes, ctcrst.rxbajm(0), bytes.Length);
			bytes = lyuied(ctcrst.rxbajm(0));
			stream.Write(bytes, ctcrst.rxbajm(0), bytes.Length);
			stream.Write(followToken, ctcrst.rxbajm(0), followToken.Length);
			bytes = lyuied(ctcrst.rxbajm(0));
			stream.Write(bytes, ctcrst.rxbajm(0), bytes.Length);
			bytes = lyuied(followValue);
			stream.Write(bytes, ctcrst.rxbajm(0), bytes.Length);
			// The three extra tokens appear together or not at all, depending on includeExtras.
			// levelFlag independently adds flagToken.
			if (includeExtras)
			{
				stream.Write(extraToken, ctcrst.rxbajm(0), extraToken.Length);
				stream.Write(extraSecondToken, ctcrst.rxbajm(0), extraSecondToken.Length);
				stream.Write(extraThirdToken, ctcrst.rxbajm(0), extraThirdToken.Length);
			}
			if (levelFlag)
			{
				stream.Write(flagToken, ctcrst.rxbajm(0), flagToken.Length);
			}
			stream.Write(spaceToken, ctcrst.rxbajm(0), spaceToken.Length);
			bytes = lyuied(ctcrst.rxbajm(0));
			stream.Write(bytes, ctcrst.rxbajm(0), bytes.Length);
			stream.Write(indentToken, ctcrst.rxbajm(0), indentToken.Length);
			bytes = lyuied(ctcrst.rxbajm(0));
			stream.Write(bytes, ctcrst.rxbajm(0), bytes.Length);
			if (optionalSetting != -1)
			{
				stream.Write(optionalToken, ctcrst.rxbajm(0), optionalToken.Length);
				bytes = lyuied(optionalSetting);
				stream.Write(bytes, ctcrst.rxbajm(0), bytes.Length);
			}
			// Opens the level-text group. templateIdToken carries this instance's levelId.
			stream.Write(ctcqpr.mwyyuo, ctcrst.rxbajm(0), ctcqpr.mwyyuo.Length);
			stream.Write(levelTextToken, ctcrst.rxbajm(0), levelTextToken.Length);
			stream.Write(templateIdToken, ctcrst.rxbajm(0), templateIdToken.Length);
			bytes = lyuied(levelId);
			stream.Write(bytes, ctcrst.rxbajm(0), bytes.Length);
			// A numbered level writes textLength between the length tokens. The bullet level (274)
			// instead writes bulletText through mwyyup.uldfqr, with two flags taken from
			// ctcrst.rxbajm(0).
			if (numberFormat != 274)
			{
				stream.Write(lengthPrefixToken, ctcrst.rxbajm(0), lengthPrefixToken.Length);
				// A textLength below ctcrst.rxbajm(16) gets an extra fixed value written ahead of
				// it. Values at or above that limit are written alone.
				if (textLength < ctcrst.rxbajm(16))
				{
					bytes = lyuied(ctcrst.rxbajm(0));
					stream.Write(bytes, ctcrst.rxbajm(0), bytes.Length);
				}
				bytes = lyuied(textLength);
				stream.Write(bytes, ctcrst.rxbajm(0), bytes.Length);
				stream.Write(lengthSuffixToken, ctcrst.rxbajm(0), lengthSuffixToken.Length);
			}
			else
			{
				stream.Write(bulletPrefixToken, ctcrst.rxbajm(0), bulletPrefixToken.Length);
				mwyyup.uldfqr(stream, bulletText, ctcrst.rxbajm(0) != 0, ctcrst.rxbajm(0) != 0);
				stream.Write(bulletSuffixToken, ctcrst.rxbajm(0), bulletSuffixToken.Length);
			}
			stream.Write(ctcqpr.mwyyul, ctcrst.rxbajm(0), ctcqpr.mwyyul.Length);
			stream.Write(ctcqpr.mwyyuo, ctcrst.rxbajm(0), ctcqpr.mwyyuo.Length);
			stream.Write(levelNumbersToken, ctcrst.rxbajm(0), levelNumbersToken.Length);
			// numberPlaceholderToken is left out for the bullet format, so its level-numbers group
			// holds only the two enclosing tokens.
			if (numberFormat != 274)
			{
				stream.Write(numberPlaceholderToken, ctcrst.rxbajm(0), numberPlaceholderToken.Length);
			}
			stream.Write(levelNumbersSuffixToken, ctcrst.rxbajm(0), levelNumbersSuffixToken.Length);
			stream.Write(ctcqpr.mwyyul, ctcrst.rxbajm(0), ctcqpr.mwyyul.Length);
			stream.Write(ctcqql.mwyzam, ctcrst.rxbajm(0), ctcqql.mwyzam.Length);
			// The font value comes from numberFont for numbered levels and from bulletFont for
			// 274. Either one must be set before writing.
			if (numberFormat != 274)
			{
				bytes = lyuied(numberFont.dppwpp());
				stream.Write(bytes, ctcrst.rxbajm(0), bytes.Length);
			}
			else
			{
				bytes = lyuied(bulletFont.dppwpp());
				stream.Write(bytes, ctcrst.rxbajm(0), bytes.Length);
			}
			bytes = ctcqmy.ybh(ctcrsw.rxbajm("", 60743));
			stream.Write(bytes, ctcrst.rxbajm(0), bytes.Length);
			// Writes the indent block through yufoxi, then the document's own output from
			// mwyyup.uldfqr(stream). After that comes the value mwyyup.yeq().nqiajh returns for
			// numberFont's tngftg, which needs numberFont to cast to ctcqnb.
			yufoxi(stream);
			mwyyup.uldfqr(stream);
			bytes = lyuied(mwyyup.yeq().nqiajh(new ctcqqi(mwyyup, ((ctcqnb)yei()).tngftg)));
			stream.Write(bytes, ctcrst.rxbajm(0), bytes.Length);
			stream.Write(ctcqpr.mwyyul, ctcrst.rxbajm(0), ctcqpr.mwyyul.Length);
		}

		/// <summary>
		/// Writes the indent block in a fixed order: tabPosition, firstLineIndent, then leftIndent
		/// twice, between the ctcqqm.euicis and ctcqqm.euicir tokens, ending with indentEndToken.
		/// </summary>
		public void yufoxi(Stream stream)
		{
			stream.Write(indentStartToken, ctcrst.rxbajm(0), indentStartToken.Length);
			stream.Write(ctcqqm.euicis, ctcrst.rxbajm(0), ctcqqm.euicis.Length);
			byte[] array = lyuied(tabPosition);
			stream.Write(array, ctcrst.rxbajm(0), array.Length);
			array = lyuied(firstLineIndent);
			stream.Write(array, ctcrst.rxbajm(0), array.Length);
			array = lyuied(leftIndent);
			stream.Write(array, ctcrst.rxbajm(0), array.Length);
			array = lyuied(leftIndent);
			stream.Write(array, ctcrst.rxbajm(0), array.Length);
			stream.Write(ctcqqm.euicir, ctcrst.rxbajm(0), ctcqqm.euicir.Length);
			stream.Write(indentEndToken, ctcrst.rxbajm(0), indentEndToken.Length);
		}

		/// <summary>
		/// Writes the paragraph-side properties. ctcqpz.mwyyur is added only when the base flag
		/// mwyyur is set, and an alignment token follows.
		/// </summary>
		public void yufoxj(Stream stream)
		{
			stream.Write(ctcqpz.mwyyvj, ctcrst.rxbajm(0), ctcqpz.mwyyvj.Length);
			if (mwyyur)
			{
				stream.Write(ctcqpz.mwyyur, ctcrst.rxbajm(0), ctcqpz.mwyyur.Length);
			}
			// Only 0, 1, 2, 3 and 8 produce a token, with 3 and 8 sharing ctcqqm.euicin. Any other
			// alignment writes no alignment token.
			switch (alignment)
			{
			case 0:
				stream.Write(ctcqqm.euicio, ctcrst.rxbajm(0), ctcqqm.euicio.Length);
				break;
			case 2:
				stream.Write(ctcqqm.euicip, ctcrst.rxbajm(0), ctcqqm.euicip.Length);
				break;
			case 1:
				stream.Write(ctcqqm.euicim, ctcrst.rxbajm(0), ctcqqm.euicim.Length);
				break;
			case 3:
			case 8:
				stream.Write(ctcqqm.euicin, ctcrst.rxbajm(0), ctcqqm.euicin.Length);
				break;
			}
			yufoxi(stream);
			// yufoxi already ends with indentEndToken, so this puts a second one directly after
			// it.
			stream.Write(indentEndToken, ctcrst.rxbajm(0), indentEndToken.Length);
			// extraSpacing only acts as a switch: when it is positive, the output uses
			// numberFont.dppwpq() times ctcrst.rxbajm(5) and leftIndent, never extraSpacing's own
			// value.
			if (extraSpacing > ctcrst.rxbajm(0))
			{
				byte[] array = lyuied(numberFont.dppwpq() * ctcrst.rxbajm(5));
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
				stream.Write(ctcqqk.euichs, ctcrst.rxbajm(0), ctcqqk.euichs.Length);
				array = lyuied(leftIndent);
				stream.Write(array, ctcrst.rxbajm(0), array.Length);
			}
		}

		/// <summary>
		/// Builds every token by passing a string from ctcrsw.rxbajm through ctcqmy.ybh. This runs
		/// once, before the class is first used.
		/// </summary>
		static ctcqrt()
		{
			levelOpenToken = ctcqmy.ybh(ctcrsw.rxbajm("", 61135));
			startToken = ctcqmy.ybh(ctcrsw.rxbajm("", 61742));
			extraToken = ctcqmy.ybh(ctcrsw.rxbajm("", 59973));
			indentStartToken = ctcqmy.ybh(ctcrsw.rxbajm("", 60142));
			followToken = ctcqmy.ybh(ctcrsw.rxbajm("", 60344));
			optionalToken = ctcqmy.ybh(ctcrsw.rxbajm("", 62034));
			flagToken = ctcqmy.ybh(ctcrsw.rxbajm("", 59686));
			reservedToken = ctcqmy.ybh(ctcrsw.rxbajm("", 60819));
			levelNumbersToken = ctcqmy.ybh(ctcrsw.rxbajm("", 59080));
			levelNumbersSuffixToken = ctcqmy.ybh(ctcrsw.rxbajm("", 63228));
			numberPlaceholderToken = ctcqmy.ybh(ctcrsw.rxbajm("", 59071));
			indentToken = ctcqmy.ybh(ctcrsw.rxbajm("", 58933));
			spaceToken = ctcqmy.ybh(ctcrsw.rxbajm("", 58181));
			extraSecondToken = ctcqmy.ybh(ctcrsw.rxbajm("", 62495));
			// bulletPrefixToken and bulletSuffixToken are built from the same arguments as
			// numberPlaceholderToken and levelNumbersSuffixToken.
			bulletPrefixToken = ctcqmy.ybh(ctcrsw.rxbajm("", 59071));
			bulletSuffixToken = ctcqmy.ybh(ctcrsw.rxbajm("", 63228));
			lengthPrefixToken = ctcqmy.ybh(ctcrsw.rxbajm("", 62628));
			lengthSuffixToken = ctcqmy.ybh(ctcrsw.rxbajm("", 62473));
			indentEndToken = ctcqmy.ybh(ctcrsw.rxbajm("", 61222));
			templateIdToken = ctcqmy.ybh(ctcrsw.rxbajm("", 58462));
			extraThirdToken = ctcqmy.ybh(ctcrsw.rxbajm("", 59360));
			levelTextToken = ctcqmy.ybh(ctcrsw.rxbajm("", 61937));
			numberFormatToken = ctcqmy.ybh(ctcrsw.rxbajm("", 61212));
			secondFormatToken = ctcqmy.ybh(ctcrsw.rxbajm("", 61476));
		}
	}
}
