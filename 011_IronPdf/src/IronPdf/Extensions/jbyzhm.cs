/*
 * Collects incoming characters and keyword tokens into one embedded picture and forwards plain
 * text. Characters arrive through yxvvfx: in mode 0 they are gathered in fixed-length groups and
 * each group is parsed into one byte, and in mode 1 each value is stored as a raw byte until a
 * counted length runs out. Both paths fill the shared binaryData stream. Tokens arriving through
 * yxvvfz are matched against fixed strings to fill the size, scale, crop and pictureKind fields,
 * or to switch into counted raw-byte mode. yxvvfy then turns the bytes into an object through
 * FinishPicture and drops the stream so the next picture starts empty, and yxvvgd resets the
 * per-picture fields.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class jbyzhm : jbyzhe
	{
		private const int ModeBinary = 1;

		private const int ModeText = 0;

		private const int ModeLimit = 15;

		public const int ndxsdf = 1;

		public const int ndxsdg = 0;

		public const int ndxsdh = 3;

		public const int ndxsdi = 0;

		public const int ndxsdj = 7;

		public const int ndxsdk = 5;

		/// <summary>
		/// Count of raw bytes still expected in mode 1. It is set from the token in yxvvfz and
		/// decremented by yxvvfx. For example, a count of 3 becomes 2, 1 and then 0 over three
		/// calls, and the third call returns readMode to 0.
		/// </summary>
		private long binaryBytesRemaining;

		private int cropRight;

		private int cropTop;

		private int cropBottom;

		private int cropLeft;

		/// <summary>
		/// Created lazily on the first yxvvfx call. It receives each parsed group as a char,
		/// alongside binaryData.
		/// </summary>
		private jbyzjv characterSink;

		/// <summary>
		/// Shared by both read modes, so parsed and raw bytes for one picture land in the same
		/// stream. It stays null until the first byte arrives, which is how yxvvfy tells whether
		/// any picture data exists.
		/// </summary>
		private MemoryStream binaryData;

		private long goalHeight;

		private long goalWidth;

		private long pictureHeight;

		private long pictureWidth;

		/// <summary>
		/// Backing field for rtljpz. It is written only by token matches in yxvvfz.
		/// </summary>
		private int pictureKind;

		/// <summary>
		/// Selects how yxvvfx treats a character. 0 means grouped parsing, and the value from
		/// jbzaiw.upnwfu(1) means counted raw bytes.
		/// </summary>
		private int readMode;

		private StringBuilder textBuffer = new StringBuilder();

		/// <summary>
		/// Holds the characters of the current group until its length reaches the group size.
		/// </summary>
		private StringBuilder digitBuffer = new StringBuilder(jbzaiw.upnwfu(0));

		/// <summary>
		/// scaleX and scaleY start from jbzaiw.upnwfu(42) and are reset to the same value in
		/// yxvvgd, so a picture without scale tokens still gets that default in FinishPicture.
		/// </summary>
		private int scaleX = jbzaiw.upnwfu(42);

		private int scaleY = jbzaiw.upnwfu(42);

		/// <summary>
		/// Passes a null jbyzgv to the base constructor.
		/// </summary>
		public jbyzhm()
			: base((jbyzgv)null)
		{
		}

		public jbyzhm(jbyzgv msp)
			: base(msp)
		{
		}

		/// <summary>
		/// Builds an object from the collected bytes with jbyzdo.vgdxsq, applies sizes and scales,
		/// and passes it to ndxsbi.lmptfr().rfrhjv. readMode returns to 0 whether or not this
		/// succeeds.
		/// </summary>
		private bool FinishPicture()
		{
			jbyzdo picture = null;
			// If parsing the bytes throws, the exception is swallowed, picture stays null and
			// nothing is emitted.
			try
			{
				picture = jbyzdo.vgdxsq(binaryData.ToArray());
			}
			catch
			{
			}
			if (picture != null)
			{
				// The goal sizes are applied first, each divided by jbzaiw.yys(118).
				picture.vgdxtl(goalWidth / jbzaiw.yys(118), goalHeight / jbzaiw.yys(118));
				// The width and height are applied only when both are nonzero, and they then
				// replace the goal sizes from the previous call. For example, with pictureWidth 0,
				// only the goal sizes apply.
				if (pictureWidth != 0L && pictureHeight != 0L)
					picture.vgdxtl(pictureWidth / jbzaiw.yys(118), pictureHeight / jbzaiw.yys(118));
				picture.vgdxtp(scaleX, scaleY);
				try
				{
					// If both checks are true, the same object is passed to rfrhjv twice.
					// Exceptions from either call are swallowed.
					if (ndxsbi.lmptgi())
					{
						ndxsbi.lmptfr().rfrhjv(picture);
					}
					if (ndxsbi.lmptgh())
					{
						ndxsbi.lmptfr().rfrhjv(picture);
					}
				}
				catch
				{
				}
			}
			readMode = jbzaiw.upnwfu(0);
			return jbzaiw.upnwfu(1) != 0;
		}

		/// <summary>
		/// Writes the whole of textBuffer without clearing it.
		/// </summary>
		private void FlushText()
		{
			WriteText(textBuffer.ToString());
		}

		/// <summary>
		/// When the rcrdqj flag is set, a fixed string is emitted first and the flag is cleared, so
		/// that string goes out once for each time the flag is set. Text is wrapped in jbyzjc and
		/// passed to kttgsg only when its length exceeds the jbzaiw.upnwfu(0) threshold.
		/// </summary>
		private void WriteText(string text)
		{
			if (ndxsbi.lmptfy().rcrdqj)
			{
				ndxsbi.lmptfx().kttgsg(new jbyzjc(jbzaiz.upnwfu("", 58438)));
				ndxsbi.lmptfy().rcrdqj = jbzaiw.upnwfu(0) != 0;
			}
			if (text.Length > jbzaiw.upnwfu(0))
			{
				ndxsbi.lmptfx().kttgsg(new jbyzjc(text));
			}
		}

		public override bool yxvvfw()
		{
			if (ndxsbi.lmptgi() && textBuffer.Length > jbzaiw.upnwfu(0))
			{
				FlushText();
			}
			return jbzaiw.upnwfu(1) != 0;
		}

		public override bool yxvvfx(int value)
		{
			// Buffered text is flushed here only past a higher length threshold than in yxvvfw and
			// yxvvgb.
			if (ndxsbi.lmptgi() && textBuffer.Length > jbzaiw.upnwfu(17))
			{
				FlushText();
			}
			if (characterSink == null)
			{
				characterSink = new jbyzjv();
			}
			int mode = readMode;
			// Mode 0 is tested against a literal, and mode 1 against jbzaiw.upnwfu(1). Any other
			// mode value ignores the character.
			if (mode == 0)
			{
				digitBuffer.Append((char)value);
				if (digitBuffer.Length == jbzaiw.upnwfu(5))
				{
					try
					{
						// Parsed with the NumberStyles value from jbzaiw.upnwfu(568). If the parse
						// fails, the catch drops the group, so no byte is written for it.
						int hexByte = int.Parse(digitBuffer.ToString(), (NumberStyles)jbzaiw.upnwfu(568));
						characterSink.cewegr((char)hexByte);
						if (binaryData == null)
						{
							binaryData = new MemoryStream();
						}
						// The cast keeps only the low 8 bits in an unchecked context, so 321 would
						// be stored as 65.
						binaryData.WriteByte((byte)hexByte);
					}
					catch
					{
					}
					// The buffer is replaced even after a failed parse, so the next group starts
					// empty.
					digitBuffer = new StringBuilder();
				}
			}
			else if (mode == jbzaiw.upnwfu(1))
			{
				if (binaryData == null)
				{
					binaryData = new MemoryStream();
				}
				// Raw mode stores the value directly, again keeping only its low 8 bits.
				binaryData.WriteByte((byte)value);
				binaryBytesRemaining -= jbzaiw.upnwfu(1);
				// Only an exact match with zero ends raw mode. Until then, every character goes
				// into binaryData.
				if (binaryBytesRemaining == 0L)
				{
					readMode = jbzaiw.upnwfu(0);
				}
			}
			return jbzaiw.upnwfu(1) != 0;
		}

		/// <summary>
		/// Calls the base yec first. Under lmptgi it flushes text, finishes any pending picture and
		/// writes a fixed string. Under lmptgh alone it only finishes the picture.
		/// </summary>
		public override bool yxvvfy()
		{
			yec();
			if (ndxsbi.lmptgi())
			{
				if (textBuffer.Length > jbzaiw.upnwfu(0))
				{
					FlushText();
				}
				if (binaryData != null)
				{
					FinishPicture();
					// Clearing the stream here keeps the next picture's bytes from being appended
					// to this one.
					binaryData = null;
				}
				WriteText(jbzaiz.upnwfu("", 63370));
				return jbzaiw.upnwfu(1) != 0;
			}
			if (ndxsbi.lmptgh() && binaryData != null)
			{
				FinishPicture();
				binaryData = null;
			}
			return jbzaiw.upnwfu(1) != 0;
		}

		public override bool yxvvfz(jbyzhp token)
		{
			bool handled = jbzaiw.upnwfu(0) != 0;
			bool suppressed = jbzaiw.upnwfu(0) != 0;
			// Under lmptgi, suppressed is forced true for every token, so yxvvfz always returns
			// early there. Below, each token string is compared in turn, and the matching branches
			// set fields or call lmpthd.
			if (ndxsbi.lmptgi())
			{
				suppressed = jbzaiw.upnwfu(1) != 0;
				if (token.hspill.Equals(jbzaiz.upnwfu("", 62832)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 61155)))
				{
					suppressed = jbzaiw.upnwfu(1) != 0;
					ndxsbi.lmpthd();
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 60021)))
				{
					suppressed = jbzaiw.upnwfu(1) != 0;
					ndxsbi.lmpthd();
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 62849)))
				{
					suppressed = jbzaiw.upnwfu(1) != 0;
					ndxsbi.lmpthd();
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 63544)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 61389)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
					// pictureKind takes a different jbzaiw.upnwfu value depending on which token
					// matched.
					rtljpz = jbzaiw.upnwfu(0);
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 60897)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
					rtljpz = jbzaiw.upnwfu(5);
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 63661)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
					rtljpz = jbzaiw.upnwfu(1);
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 63447)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
					rtljpz = jbzaiw.upnwfu(0);
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 58812)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
					rtljpz = jbzaiw.upnwfu(0);
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 59268)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
					rtljpz = jbzaiw.upnwfu(34);
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 63421)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
					rtljpz = jbzaiw.upnwfu(0);
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 60815)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
					rtljpz = jbzaiw.upnwfu(2);
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 60980)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 60451)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 58711)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 61878)))
				{
					pictureWidth = token.yer();
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 61392)))
				{
					pictureHeight = token.yer();
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 58938)))
				{
					goalWidth = token.yer();
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 59312)))
				{
					goalHeight = token.yer();
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 62555)))
				{
					scaleX = token.hcnurc();
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 61218)))
				{
					scaleY = token.hcnurc();
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 61106)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 62849)))
				{
					suppressed = jbzaiw.upnwfu(1) != 0;
					ndxsbi.lmpthd();
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 63289)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 62642)))
				{
					cropLeft = token.hcnurc();
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 62012)))
				{
					cropRight = token.hcnurc();
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 57921)))
				{
					cropTop = token.hcnurc();
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 61594)))
				{
					cropBottom = token.hcnurc();
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 58466)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 60793)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 60956)))
				{
					// Switches yxvvfx into raw mode and records the byte count taken from the
					// token. The count is also passed to ndxsbi.lmpthb.
					readMode = jbzaiw.upnwfu(1);
					binaryBytesRemaining = token.yer();
					ndxsbi.lmpthb(binaryBytesRemaining);
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 62037)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 60021)))
				{
					suppressed = jbzaiw.upnwfu(1) != 0;
					ndxsbi.lmpthd();
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 59382)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
				}
			}
			// This block is tested separately from the one above, so when both checks are true a
			// token can be handled twice.
			if (ndxsbi.lmptgh())
			{
				if (token.hspill.Equals(jbzaiz.upnwfu("", 62832)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 61155)))
				{
					suppressed = jbzaiw.upnwfu(1) != 0;
					ndxsbi.lmpthd();
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 60021)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
					ndxsbi.lmpthd();
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 63544)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 61389)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 60897)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 63661)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 63447)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 58812)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 59268)))
				{
					suppressed = jbzaiw.upnwfu(1) != 0;
					ndxsbi.lmpthd();
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 63421)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 60815)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 60980)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 60451)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 58711)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 61878)))
				{
					pictureWidth = token.yer();
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 61392)))
				{
					pictureHeight = token.yer();
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 58938)))
				{
					goalWidth = token.yer();
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 59312)))
				{
					goalHeight = token.yer();
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 62555)))
				{
					scaleX = token.hcnurc();
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 61218)))
				{
					scaleY = token.hcnurc();
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 61106)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 62849)))
				{
					suppressed = jbzaiw.upnwfu(1) != 0;
					ndxsbi.lmpthd();
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 63289)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 62642)))
				{
					cropLeft = token.hcnurc();
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 62012)))
				{
					cropRight = token.hcnurc();
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 57921)))
				{
					cropTop = token.hcnurc();
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 61594)))
				{
					cropBottom = token.hcnurc();
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 58466)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 60793)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 60956)))
				{
					readMode = jbzaiw.upnwfu(1);
					binaryBytesRemaining = token.yer();
					ndxsbi.lmpthb(binaryBytesRemaining);
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 62037)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 60021)))
				{
					suppressed = jbzaiw.upnwfu(1) != 0;
					ndxsbi.lmpthd();
					handled = jbzaiw.upnwfu(1) != 0;
				}
				if (token.hspill.Equals(jbzaiz.upnwfu("", 59382)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
				}
			}
			// Suppressed tokens return without reaching the output switch below.
			if (suppressed)
			{
				return handled;
			}
			// For modes 0 and 1, buffered text and then the token's own text are written out. Mode
			// 2 accepts the token silently, and any other mode reports it as unhandled.
			switch (ndxsbi.lmptfo())
			{
			case 0:
			case 1:
				FlushText();
				WriteText(token.ToString());
				handled = jbzaiw.upnwfu(1) != 0;
				break;
			case 2:
				handled = jbzaiw.upnwfu(1) != 0;
				break;
			default:
				handled = jbzaiw.upnwfu(0) != 0;
				break;
			}
			return handled;
		}

		/// <summary>
		/// Calls the base vuyyrd, then both ndxsbi checks with their results discarded.
		/// </summary>
		public override bool yxvvga()
		{
			vuyyrd();
			ndxsbi.lmptgh();
			ndxsbi.lmptgi();
			return jbzaiw.upnwfu(1) != 0;
		}

		public override bool yxvvgb()
		{
			if (ndxsbi.lmptgi() && textBuffer.Length > jbzaiw.upnwfu(0))
			{
				FlushText();
			}
			return jbzaiw.upnwfu(1) != 0;
		}

		/// <summary>
		/// Resets the per-picture fields and text buffer. digitBuffer, binaryData and pictureKind
		/// keep their values.
		/// </summary>
		public override void yxvvgd()
		{
			textBuffer = new StringBuilder();
			scaleX = jbzaiw.upnwfu(42);
			goalWidth = jbzaiw.upnwfu(0);
			cropTop = jbzaiw.upnwfu(0);
			scaleY = jbzaiw.upnwfu(42);
			binaryBytesRemaining = jbzaiw.upnwfu(0);
			pictureHeight = jbzaiw.upnwfu(0);
			cropRight = jbzaiw.upnwfu(0);
			cropBottom = jbzaiw.upnwfu(0);
			pictureWidth = jbzaiw.upnwfu(0);
			goalHeight = jbzaiw.upnwfu(0);
			cropLeft = jbzaiw.upnwfu(0);
			readMode = jbzaiw.upnwfu(0);
			characterSink = null;
		}

		/// <summary>
		/// Read-only from outside. Its value comes from the token matches in yxvvfz.
		/// </summary>
		public int rtljpz
		{
			get
			{
				return pictureKind;
			}
			private set
			{
				pictureKind = value;
			}
		}
	}
}
