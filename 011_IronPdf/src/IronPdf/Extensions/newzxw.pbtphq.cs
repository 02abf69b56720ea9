/*
 * Builds one object from a set of stored values and writes it to a Stream as byte sequences.
 * Setters and getters hold placement, text, length, two newzwn styles, flags, position, number,
 * mode, format, owner, spacing, indent, prefix and size. The object is written in two parts.
 * xdaqnu writes a long block of fixed byte arrays with encoded values from these fields between
 * them. mojqfw(Stream) writes a shorter block chosen by placement. Position can be derived from a
 * chain of predecessors through mojqfu(), so each predecessor should be updated before the
 * instances that follow it.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal partial class newzxw : newzvu, newzvs, newzvr, newztu
	{
		public const int syuquq = 2;

		public const int syuqur = 1;

		public const int syuqus = 0;

		public const int syuqut = 1000;

		public const int syuquu = 1022;

		public const int syuquv = 1000;

		public const int syuquw = 1023;

		public const int syuqux = 1006;

		public const int syuquy = 3;

		public const int syuquz = 5;

		public const int syuqva = 1004;

		public const int syuqvb = 1002;

		public const int syuqvc = 1255;

		public const int syuqvd = 1;

		public const int syuqve = 1005;

		public const int syuqvf = 1007;

		public const int syuqvg = -1;

		public const int syuqvh = 2;

		public const int syuqvi = 4;

		public const int syuqvj = 1003;

		public const int syuqvk = 1001;

		private static readonly byte[] openingBytes;

		private static readonly byte[] settingsLeadBytes;

		private static readonly byte[] settingsMiddleBytes;

		private static readonly byte[] unusedLeadBytes;

		private static readonly byte[] settingsTailBytes;

		private static readonly byte[] rangeMiddleBytes;

		private static readonly byte[] suppressedFlagBytes;

		private static readonly byte[] unusedTailBytes;

		private static readonly byte[] resourcesLeadBytes;

		private static readonly byte[] resourcesTailBytes;

		private static readonly byte[] styleResourceBytes;

		private static readonly byte[] extraValueLeadBytes;

		private static readonly byte[] rangeLeadBytes;

		private static readonly byte[] sizeLeadBytes;

		private static readonly byte[] textLeadBytes;

		private static readonly byte[] textTailBytes;

		private static readonly byte[] numberLeadBytes;

		private static readonly byte[] numberTailBytes;

		private static readonly byte[] positionLeadBytes;

		private static readonly byte[] identifierLeadBytes;

		private static readonly byte[] optionFlagBytes;

		private static readonly byte[] bodyLeadBytes;

		private static readonly byte[] firstFormatLeadBytes;

		private static readonly byte[] secondFormatLeadBytes;

		private int placement;

		private string text;

		private newzsy linkedSource;

		private int length;

		private newzwn primaryStyle;

		private newzwn secondaryStyle;

		private bool suppressed;

		private bool optionFlag;

		private int position;

		/// <summary>
		/// Set to -1 only by the document constructor. xdaqnu writes its block only when the value
		/// differs from -1, and the copy constructor leaves it at 0.
		/// </summary>
		private readonly int extraValue;

		private int number;

		/// <summary>
		/// Predecessor that mojqfu() reads to derive position; it is assigned through
		/// mojqfu(newzxw).
		/// </summary>
		private newzxw previous;

		private int startValue;

		private int mode;

		private newzxu owner;

		private int spacing;

		private int indent;

		/// <summary>
		/// Read-only after construction. Both constructors take it from syuqnp.yoj() and never copy
		/// it, so a copy gets its own value.
		/// </summary>
		private readonly int identifier;

		private int prefixValue;

		private int sizeValue;

		private int format;

		/// <summary>
		/// Copies most values from other, but not linkedSource, suppressed, optionFlag, number,
		/// sizeValue or previous, which keep their defaults. extraValue stays at 0, so xdaqnu
		/// writes the extra-value block for copies.
		/// </summary>
		public newzxw(newzxw other)
			: base(other.syuqnp)
		{
			secondaryStyle = other.secondaryStyle;
			startValue = other.startValue;
			mode = other.mode;
			text = other.text;
			position = other.position;
			format = other.format;
			owner = other.owner;
			spacing = other.spacing;
			prefixValue = other.prefixValue;
			primaryStyle = other.primaryStyle;
			syuqnq = other.syuqnq;
			indent = other.indent;
			syuqnr = other.syuqnr;
			placement = other.placement;
			length = other.length;
			identifier = syuqnp.yoj();
		}

		/// <summary>
		/// Starts with empty text, optionFlag true, mode 2, format -1 and extraValue -1. The
		/// secondary style is built first, then syuqnp.yoj() replaces the -1 identifier, and last
		/// the primary style is built from a newzte through mojqfu(newzte).
		/// </summary>
		public newzxw(newzym document, newzxu owner)
			: base(document)
		{
			text = "";
			optionFlag = true;
			extraValue = -1;
			mode = 2;
			identifier = -1;
			format = -1;
			this.owner = owner;
			mojqfv(new newzwn(syuqnp, new newzte(5, nexayw.zmn(120), 0, new newzsu(0, 0, 0))));
			identifier = syuqnp.yoj();
			mojqfu(new newzte(20, nexayw.zmn(120), 0, new newzsu(0, 0, 0)));
		}

		/// <summary>
		/// Writes newzxu.syuquc and the encoded prefixValue only when prefixValue is above zero; 0
		/// or a negative value writes nothing. Both xdaqnu and mojqfw call it near their end.
		/// </summary>
		protected void mojqfu(Stream stream)
		{
			if (prefixValue > 0)
			{
				stream.Write(newzxu.syuquc, 0, newzxu.syuquc.Length);
				stream.Write(newzvu.frvdxf(prefixValue), 0, frvdxf(prefixValue).Length);
			}
		}

		/// <summary>
		/// Adds the predecessor's position plus its length to this position. For example, a
		/// predecessor at 40 with length 10 moves this one from 0 to 50. Because the value is
		/// added, a second call adds it again. With no predecessor nothing changes.
		/// </summary>
		protected internal void mojqfu()
		{
			if (previous != null)
			{
				position += previous.mojqfw() + previous.mojqfv();
			}
		}

		public int ynr()
		{
			return placement;
		}

		public string yns()
		{
			return text;
		}

		public int mojqfv()
		{
			return length;
		}

		public newzwn ynt()
		{
			return primaryStyle;
		}

		public newzwn ynx()
		{
			return secondaryStyle;
		}

		public int mojqfw()
		{
			return position;
		}

		public int mojqfx()
		{
			return sizeValue;
		}

		public int mojqfy()
		{
			return number;
		}

		public int mojqfz()
		{
			return prefixValue;
		}

		public newzxw ynu()
		{
			return previous;
		}

		public int mojqga()
		{
			return startValue;
		}

		public int mojqgb()
		{
			return mode;
		}

		public int mojqgc()
		{
			return format;
		}

		public newzxu ynv()
		{
			return owner;
		}

		public int mojqgd()
		{
			return spacing;
		}

		public int mojqge()
		{
			return indent;
		}

		public bool ynw()
		{
			return suppressed;
		}

		public bool yny()
		{
			return optionFlag;
		}

		/// <summary>
		/// The parameter type picks which field a setter changes. So mojqfu(int) sets placement
		/// while mojqfv(int) sets length, and mojqfu(bool) sets suppressed while mojqfv(bool) sets
		/// optionFlag.
		/// </summary>
		public void mojqfu(int value)
		{
			placement = value;
		}

		public void mojqfu(string value)
		{
			text = value;
		}

		public void mojqfu(newzsy value)
		{
			linkedSource = value;
		}

		/// <summary>
		/// Wraps the newzte in a new newzwn tied to syuqnp, unlike mojqfu(newzwn), which stores the
		/// object it is given.
		/// </summary>
		public void mojqfu(newzte value)
		{
			primaryStyle = new newzwn(syuqnp, value);
		}

		public void mojqfv(int value)
		{
			length = value;
		}

		public void mojqfu(newzwn value)
		{
			primaryStyle = value;
		}

		public void mojqfv(newzwn value)
		{
			secondaryStyle = value;
		}

		public void mojqfw(int value)
		{
			position = value;
		}

		public void mojqfu(bool value)
		{
			suppressed = value;
		}

		public void mojqfx(int value)
		{
			sizeValue = value;
		}

		public void mojqfy(int value)
		{
			number = value;
		}

		public void mojqfz(int value)
		{
			prefixValue = value;
		}

		public void mojqfu(newzxw value)
		{
			previous = value;
		}

		public void mojqga(int value)
		{
			startValue = value;
		}

		public void mojqgb(int value)
		{
			mode = value;
		}

		public void mojqgc(int value)
		{
			format = value;
		}

		public void mojqfu(newzxu value)
		{
			owner = value;
		}

		public void mojqgd(int value)
		{
			spacing = value;
		}

		public void mojqge(int value)
		{
			indent = value;
		}

		public void mojqfv(bool value)
		{
			optionFlag = value;
		}

		/// <summary>
		/// Left empty; the bytes for this type are written by xdaqnu and mojqfw.
		/// </summary>
		public override void ytkdje(Stream stream)
		{
		}

		/// <summary>
		/// Writes the long block in this order: fixed lead arrays with encoded values between them,
		/// the identifier, then the number or the text, a resources part, a style value and a
		/// reference, the prefix, and last a call to syuqnp.bjrxbn with the stream. Format 274
		/// changes three places: text in place of number, no styleResourceBytes, and the primary
		/// style's enmuga() in place of the secondary's.
		/// </summary>
		public void xdaqnu(Stream stream)
		{
			stream.Write(newzvu.syuqno, 0, newzvu.syuqno.Length);
			stream.Write(openingBytes, 0, openingBytes.Length);
			stream.Write(firstFormatLeadBytes, 0, firstFormatLeadBytes.Length);
			// Maps format to the value written after firstFormatLeadBytes. Listed cases use fixed
			// values, so 266 gives frvdxf(20). Other formats of 263 or more write format minus
			// 263, so 271 gives frvdxf(8). Any other format, including the constructor default -1,
			// writes nothing here.
			switch (format)
			{
			case 2:
				stream.Write(newzvu.frvdxf(0), 0, frvdxf(0).Length);
				break;
			case 3:
				stream.Write(newzvu.frvdxf(20), 0, frvdxf(20).Length);
				break;
			case 4:
				stream.Write(newzvu.frvdxf(1), 0, frvdxf(1).Length);
				break;
			case 5:
				stream.Write(newzvu.frvdxf(2), 0, frvdxf(2).Length);
				break;
			case 6:
				stream.Write(newzvu.frvdxf(5), 0, frvdxf(5).Length);
				break;
			case 263:
				stream.Write(newzvu.frvdxf(0), 0, frvdxf(0).Length);
				break;
			case 264:
				stream.Write(newzvu.frvdxf(2), 0, frvdxf(2).Length);
				break;
			case 265:
				stream.Write(newzvu.frvdxf(5), 0, frvdxf(5).Length);
				break;
			case 266:
				stream.Write(newzvu.frvdxf(20), 0, frvdxf(20).Length);
				break;
			case 267:
				stream.Write(newzvu.frvdxf(33), 0, frvdxf(33).Length);
				break;
			case 268:
				stream.Write(newzvu.frvdxf(1), 0, frvdxf(1).Length);
				break;
			case 269:
				stream.Write(newzvu.frvdxf(34), 0, frvdxf(34).Length);
				break;
			case 270:
				stream.Write(newzvu.frvdxf(32), 0, frvdxf(32).Length);
				break;
			case 274:
				stream.Write(newzvu.frvdxf(75), 0, frvdxf(75).Length);
				break;
			case 1325:
				stream.Write(newzvu.frvdxf(86), 0, frvdxf(86).Length);
				break;
			case 1217:
				stream.Write(newzvu.frvdxf(27), 0, frvdxf(27).Length);
				break;
			default:
				if (format >= 263)
				{
					stream.Write(newzvu.frvdxf(format - 263), 0, frvdxf(format - 263).Length);
				}
				break;
			}
			stream.Write(secondFormatLeadBytes, 0, secondFormatLeadBytes.Length);
			// Repeats the same mapping after secondFormatLeadBytes, so both places carry the same
			// value; a change to one switch must also be made to the other.
			switch (format)
			{
			case 2:
				stream.Write(newzvu.frvdxf(0), 0, frvdxf(0).Length);
				break;
			case 3:
				stream.Write(newzvu.frvdxf(20), 0, frvdxf(20).Length);
				break;
			case 4:
				stream.Write(newzvu.frvdxf(1), 0, frvdxf(1).Length);
				break;
			case 5:
				stream.Write(newzvu.frvdxf(2), 0, frvdxf(2).Length);
				break;
			case 6:
				stream.Write(newzvu.frvdxf(5), 0, frvdxf(5).Length);
				break;
			case 263:
				stream.Write(newzvu.frvdxf(0), 0, frvdxf(0).Length);
				break;
			case 264:
				stream.Write(newzvu.frvdxf(2), 0, frvdxf(2).Length);
				break;
			case 265:
				stream.Write(newzvu.frvdxf(5), 0, frvdxf(5).Length);
				break;
			case 266:
				stream.Write(newzvu.frvdxf(20), 0, frvdxf(20).Length);
				break;
			case 267:
				stream.Write(newzvu.frvdxf(33), 0, frvdxf(33).Length);
				break;
			case 268:
				stream.Write(newzvu.frvdxf(1), 0, frvdxf(1).Length);
				break;
			case 269:
				stream.Write(newzvu.frvdxf(34), 0, frvdxf(34).Length);
				break;
			case 270:
				stream.Write(newzvu.frvdxf(32), 0, frvdxf(32).Length);
				break;
			case 274:
				stream.Write(newzvu.frvdxf(75), 0, frvdxf(75).Length);
				break;
			case 1325:
				stream.Write(newzvu.frvdxf(86), 0, frvdxf(86).Length);
				break;
			case 1217:
				stream.Write(newzvu.frvdxf(27), 0, frvdxf(27).Length);
				break;
			default:
				if (format >= 263)
				{
					stream.Write(newzvu.frvdxf(format - 263), 0, frvdxf(format - 263).Length);
				}
				break;
			}
			stream.Write(settingsLeadBytes, 0, settingsLeadBytes.Length);
			stream.Write(newzvu.frvdxf(0), 0, frvdxf(0).Length);
			stream.Write(settingsMiddleBytes, 0, settingsMiddleBytes.Length);
			stream.Write(newzvu.frvdxf(0), 0, frvdxf(0).Length);
			stream.Write(settingsTailBytes, 0, settingsTailBytes.Length);
			// sizeValue and mode are written as stored, with no range check.
			stream.Write(newzvu.frvdxf(sizeValue), 0, frvdxf(sizeValue).Length);
			stream.Write(sizeLeadBytes, 0, sizeLeadBytes.Length);
			stream.Write(newzvu.frvdxf(mode), 0, frvdxf(mode).Length);
			// Each flag adds its array only when true; a false flag writes nothing at all.
			if (optionFlag)
			{
				stream.Write(optionFlagBytes, 0, optionFlagBytes.Length);
			}
			if (suppressed)
			{
				stream.Write(suppressedFlagBytes, 0, suppressedFlagBytes.Length);
			}
			stream.Write(rangeLeadBytes, 0, rangeLeadBytes.Length);
			stream.Write(newzvu.frvdxf(0), 0, frvdxf(0).Length);
			stream.Write(rangeMiddleBytes, 0, rangeMiddleBytes.Length);
			stream.Write(newzvu.frvdxf(0), 0, frvdxf(0).Length);
			// The -1 value skips this block.
			if (extraValue != -1)
			{
				stream.Write(extraValueLeadBytes, 0, extraValueLeadBytes.Length);
				stream.Write(newzvu.frvdxf(extraValue), 0, frvdxf(extraValue).Length);
			}
			stream.Write(newzvu.syuqno, 0, newzvu.syuqno.Length);
			stream.Write(bodyLeadBytes, 0, bodyLeadBytes.Length);
			stream.Write(identifierLeadBytes, 0, identifierLeadBytes.Length);
			stream.Write(newzvu.frvdxf(identifier), 0, frvdxf(identifier).Length);
			// For any format but 274 the number is written. Below 15, including negative values,
			// an extra frvdxf(0) goes first, so 7 writes frvdxf(0) then frvdxf(7), while 15 writes
			// only frvdxf(15).
			if (format != 274)
			{
				stream.Write(numberLeadBytes, 0, numberLeadBytes.Length);
				if (number < 15)
				{
					stream.Write(newzvu.frvdxf(0), 0, frvdxf(0).Length);
				}
				stream.Write(newzvu.frvdxf(number), 0, frvdxf(number).Length);
				stream.Write(numberTailBytes, 0, numberTailBytes.Length);
			}
			else
			{
				// With format 274 the text field is passed to syuqnp.bjrxbn with both flags false.
				stream.Write(textLeadBytes, 0, textLeadBytes.Length);
				syuqnp.bjrxbn(stream, text, false, false);
				stream.Write(textTailBytes, 0, textTailBytes.Length);
			}
			stream.Write(newzvu.syuqnl, 0, newzvu.syuqnl.Length);
			stream.Write(newzvu.syuqno, 0, newzvu.syuqno.Length);
			stream.Write(resourcesLeadBytes, 0, resourcesLeadBytes.Length);
			if (format != 274)
			{
				stream.Write(styleResourceBytes, 0, styleResourceBytes.Length);
			}
			stream.Write(resourcesTailBytes, 0, resourcesTailBytes.Length);
			stream.Write(newzvu.syuqnl, 0, newzvu.syuqnl.Length);
			stream.Write(newzwo.syuqtm, 0, newzwo.syuqtm.Length);
			// Format 274 takes the enmuga() value from primaryStyle; every other format takes it
			// from secondaryStyle.
			if (format != 274)
			{
				stream.Write(newzvu.frvdxf(secondaryStyle.enmuga()), 0, frvdxf(secondaryStyle.enmuga()).Length);
			}
			else
			{
				stream.Write(newzvu.frvdxf(primaryStyle.enmuga()), 0, frvdxf(primaryStyle.enmuga()).Length);
			}
			stream.Write(newztb.yjq(""), 0, newztb.yjq("").Length);
			// The secondary style, cast to newzte, gives its qkiatw to a new newzwl.
			// syuqnp.yof().anwuho turns that into the value encoded here. This step runs for every
			// format, including 274.
			byte[] reference = frvdxf(syuqnp.yof().anwuho(new newzwl(syuqnp, ((newzte)ynx()).qkiatw)));
			stream.Write(reference, 0, reference.Length);
			mojqfv(stream);
			stream.Write(newzvu.syuqnl, 0, newzvu.syuqnl.Length);
			syuqnp.bjrxbn(stream);
		}

		/// <summary>
		/// Writes the short block: a fixed head, then newzwc.syuqnr when the inherited syuqnr flag
		/// is set, then an array picked by placement, the prefix, the secondary style's enmugb()
		/// times five (12 gives 60), and the position.
		/// </summary>
		public void mojqfw(Stream stream)
		{
			stream.Write(newzwc.syuqoj, 0, newzwc.syuqoj.Length);
			if (syuqnr)
			{
				stream.Write(newzwc.syuqnr, 0, newzwc.syuqnr.Length);
			}
			// Placements 0, 1 and 2 each select their own array, and 3 and 8 share one; any other
			// placement writes no array.
			switch (placement)
			{
			case 0:
				stream.Write(newzwp.pbtpiu, 0, newzwp.pbtpiu.Length);
				break;
			case 2:
				stream.Write(newzwp.pbtpiv, 0, newzwp.pbtpiv.Length);
				break;
			case 1:
				stream.Write(newzwp.pbtpis, 0, newzwp.pbtpis.Length);
				break;
			case 3:
			case 8:
				stream.Write(newzwp.pbtpit, 0, newzwp.pbtpit.Length);
				break;
			}
			mojqfv(stream);
			stream.Write(newzwn.pbtphy, 0, newzwn.pbtphy.Length);
			stream.Write(newzvu.frvdxf(secondaryStyle.enmugb() * 5), 0, frvdxf(secondaryStyle.enmugb() * 5).Length);
			// Position is written only when indent is above zero, so with indent 0 even a nonzero
			// position is left out.
			if (indent > 0)
			{
				stream.Write(positionLeadBytes, 0, positionLeadBytes.Length);
				stream.Write(newzvu.frvdxf(position), 0, frvdxf(position).Length);
			}
		}
	}
}
