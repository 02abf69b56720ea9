/*
 * Collects tokens and characters from a parent handler and turns them into text runs and an object
 * built by ywnhnn.dvewgr from collected bytes. ugoglv matches each token's keyword against one
 * table when lddasc.syvvqu() is true and another when lddasc.syvvqt() is true. Matches store size,
 * factor and image values or switch readMode, and unmatched tokens may be written as text
 * depending on lddasc.syvvqa(). ugoglt then feeds characters into binaryData, either as digit
 * groups or as a counted run of raw bytes. ugoglu flushes pending text and hands the bytes to
 * writeOut, and ugoglz resets the per-group fields.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class ywnhrl : ywnhrd
	{
		/// <summary>
		/// Passes a null parent to the ywnhrd base.
		/// </summary>
		public ywnhrl()
			: base((ywnhqu)null)
		{
		}

		public ywnhrl(ywnhqu parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Exceptions from building the object or handing it on are swallowed, so bad bytes yield
		/// no output instead of an error. readMode is reset even when nothing was built. If both
		/// syvvqu() and syvvqt() are true, the object is passed to tyvhlt twice.
		/// </summary>
		private bool writeOut()
		{
			ywnhnn picture = null;
			try
			{
				picture = ywnhnn.dvewgr(binaryData.ToArray());
			}
			catch
			{
			}
			if (picture != null)
			{
				// Each stored size is divided by the same looked-up divisor before it is applied.
				picture.dvewhm(firstSizeA / ywnjqh.llstbd(119), firstSizeB / ywnjqh.llstbd(119));
				// The second size pair is applied only when both parts are non-zero, and its
				// dvewhm call comes after the first pair's. A group with only one of them set
				// keeps just the first sizing.
				if (secondSizeA != 0L && secondSizeB != 0L)
					picture.dvewhm(secondSizeA / ywnjqh.llstbd(119), secondSizeB / ywnjqh.llstbd(119));
				// The factor pair starts from llstbb(48) unless a keyword token replaced it.
				picture.dvewhq(factorA, factorB);
				try
				{
					if (lddasc.syvvqu())
					{
						lddasc.syvvqd().tyvhlt(picture);
					}
					if (lddasc.syvvqt())
					{
						lddasc.syvvqd().tyvhlt(picture);
					}
				}
				catch
				{
				}
			}
			readMode = ywnjqh.llstbb(0);
			return ywnjqh.llstbb(1) != 0;
		}

		private void writeText()
		{
			writeText(textBuffer.ToString());
		}

		/// <summary>
		/// When the repdxb flag on syvvqk() is set, a looked-up prefix string is emitted once
		/// before this text and the flag is then overwritten. Empty text emits nothing beyond that
		/// prefix.
		/// </summary>
		private void writeText(string text)
		{
			if (lddasc.syvvqk().repdxb)
			{
				lddasc.syvvqj().bmtqbg(new ywnhtb(ywnjqk.llstbl("", 59502)));
				lddasc.syvvqk().repdxb = ywnjqh.llstbb(0) != 0;
			}
			if (text.Length > ywnjqh.llstbb(0))
			{
				lddasc.syvvqj().bmtqbg(new ywnhtb(text));
			}
		}

		/// <summary>
		/// Compares the token's qwawgy value with the string looked up for the given key, using
		/// Equals.
		/// </summary>
		private static bool isKeyword(ywnhro token, int key)
		{
			return token.qwawgy.Equals(ywnjqk.llstbl("", key));
		}

		public override bool ugogls()
		{
			if (lddasc.syvvqu() && textBuffer.Length > ywnjqh.llstbb(0))
			{
				writeText();
			}
			return ywnjqh.llstbb(1) != 0;
		}

		/// <summary>
		/// Pending text is flushed only once textBuffer is longer than the llstbb(18) threshold,
		/// unlike the other methods, which flush on any content.
		/// </summary>
		public override bool ugoglt(int value)
		{
			if (lddasc.syvvqu() && textBuffer.Length > ywnjqh.llstbb(18))
			{
				writeText();
			}
			if (decodedCharacters == null)
			{
				decodedCharacters = new ywnhtu();
			}
			// With readMode 0, characters are grouped into digit strings. In the other handled
			// mode, each value is stored as one raw byte. Any other mode ignores the value.
			int mode = readMode;
			if (mode == 0)
			{
				hexDigits.Append((char)value);
				// A group is parsed only when its length equals the llstbb(6) count exactly. The
				// (char) and (byte) casts keep only the low bits of the parsed value.
				if (hexDigits.Length == ywnjqh.llstbb(6))
				{
					try
					{
						int hexByte = int.Parse(hexDigits.ToString(), (NumberStyles)ywnjqh.llstbb(2847));
						decodedCharacters.ndtdak((char)hexByte);
						if (binaryData == null)
						{
							binaryData = new MemoryStream();
						}
						binaryData.WriteByte((byte)hexByte);
					}
					catch
					{
					}
					// The digit buffer is cleared whether or not parsing succeeded, so one bad
					// group is dropped without shifting the following groups.
					hexDigits = new StringBuilder();
				}
			}
			else if (mode == ywnjqh.llstbb(1))
			{
				if (binaryData == null)
				{
					binaryData = new MemoryStream();
				}
				binaryData.WriteByte((byte)value);
				// The count comes from the 61971 keyword. A count that starts at zero or below
				// never equals zero after the decrement, so the raw-byte mode would then stay on.
				binaryBytesRemaining -= ywnjqh.llstbb(1);
				if (binaryBytesRemaining == 0L)
				{
					readMode = ywnjqh.llstbb(0);
				}
			}
			return ywnjqh.llstbb(1) != 0;
		}

		/// <summary>
		/// Calls the base ilynsu() first. In the syvvqu() case it also writes a closing looked-up
		/// string after the object. binaryData is set to null after each writeOut, so a later group
		/// starts a new stream.
		/// </summary>
		public override bool ugoglu()
		{
			ilynsu();
			if (lddasc.syvvqu())
			{
				if (textBuffer.Length > ywnjqh.llstbb(0))
				{
					writeText();
				}
				if (binaryData != null)
				{
					writeOut();
					binaryData = null;
				}
				writeText(ywnjqk.llstbl("", 62252));
				return ywnjqh.llstbb(1) != 0;
			}
			if (lddasc.syvvqt() && binaryData != null)
			{
				writeOut();
				binaryData = null;
			}
			return ywnjqh.llstbb(1) != 0;
		}

		public override bool ugoglv(ywnhro token)
		{
			// Every keyword check below is a separate if, not else-if, so every matching check
			// runs for the same token.
			bool handled = ywnjqh.llstbb(0) != 0;
			bool skipText = ywnjqh.llstbb(0) != 0;
			if (lddasc.syvvqu())
			{
				// In the syvvqu() branch every token sets skipText, so the text switch at the end
				// is reached only outside this branch.
				skipText = ywnjqh.llstbb(1) != 0;
				if (isKeyword(token, 58667))
				{
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 59482))
				{
					skipText = ywnjqh.llstbb(1) != 0;
					lddasc.syvvrp();
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 61878))
				{
					skipText = ywnjqh.llstbb(1) != 0;
					lddasc.syvvrp();
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 61443))
				{
					skipText = ywnjqh.llstbb(1) != 0;
					lddasc.syvvrp();
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 57914))
				{
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 58863))
				{
					handled = ywnjqh.llstbb(1) != 0;
					// duyswn is set only in this branch, and the value depends on which keyword
					// matched.
					duyswn = ywnjqh.llstbb(0);
				}
				if (isKeyword(token, 60644))
				{
					handled = ywnjqh.llstbb(1) != 0;
					duyswn = ywnjqh.llstbb(6);
				}
				if (isKeyword(token, 58704))
				{
					handled = ywnjqh.llstbb(1) != 0;
					duyswn = ywnjqh.llstbb(1);
				}
				if (isKeyword(token, 61952))
				{
					handled = ywnjqh.llstbb(1) != 0;
					duyswn = ywnjqh.llstbb(0);
				}
				if (isKeyword(token, 59840))
				{
					handled = ywnjqh.llstbb(1) != 0;
					duyswn = ywnjqh.llstbb(0);
				}
				if (isKeyword(token, 63069))
				{
					handled = ywnjqh.llstbb(1) != 0;
					duyswn = ywnjqh.llstbb(5);
				}
				if (isKeyword(token, 59154))
				{
					handled = ywnjqh.llstbb(1) != 0;
					duyswn = ywnjqh.llstbb(0);
				}
				if (isKeyword(token, 59233))
				{
					handled = ywnjqh.llstbb(1) != 0;
					duyswn = ywnjqh.llstbb(2);
				}
				if (isKeyword(token, 63075))
				{
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 63164))
				{
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 58297))
				{
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 59515))
				{
					secondSizeA = token.lujeoa();
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 60732))
				{
					secondSizeB = token.lujeoa();
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 62783))
				{
					firstSizeA = token.lujeoa();
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 59143))
				{
					firstSizeB = token.lujeoa();
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 59807))
				{
					factorA = token.lujenz();
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 59697))
				{
					factorB = token.lujenz();
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 58743))
				{
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 61443))
				{
					skipText = ywnjqh.llstbb(1) != 0;
					lddasc.syvvrp();
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 58951))
				{
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 62083))
				{
					imageValueD = token.lujenz();
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 57605))
				{
					imageValueA = token.lujenz();
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 59510))
				{
					imageValueB = token.lujenz();
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 58472))
				{
					imageValueC = token.lujenz();
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 58811))
				{
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 58154))
				{
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 61971))
				{
					// Switches ugoglt to raw-byte mode for the count carried by the token and
					// reports that count through syvvrn.
					readMode = ywnjqh.llstbb(1);
					binaryBytesRemaining = token.lujeoa();
					lddasc.syvvrn(binaryBytesRemaining);
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 60173))
				{
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 61878))
				{
					skipText = ywnjqh.llstbb(1) != 0;
					lddasc.syvvrp();
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 59063))
				{
					handled = ywnjqh.llstbb(1) != 0;
				}
			}
			if (lddasc.syvvqt())
			{
				if (isKeyword(token, 58667))
				{
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 59482))
				{
					skipText = ywnjqh.llstbb(1) != 0;
					lddasc.syvvrp();
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 61878))
				{
					lddasc.syvvrp();
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 57914))
				{
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 58863))
				{
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 60644))
				{
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 58704))
				{
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 61952))
				{
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 59840))
				{
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 63069))
				{
					skipText = ywnjqh.llstbb(1) != 0;
					lddasc.syvvrp();
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 59154))
				{
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 59233))
				{
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 63075))
				{
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 63164))
				{
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 58297))
				{
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 59515))
				{
					secondSizeA = token.lujeoa();
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 60732))
				{
					secondSizeB = token.lujeoa();
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 62783))
				{
					firstSizeA = token.lujeoa();
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 59143))
				{
					firstSizeB = token.lujeoa();
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 59807))
				{
					factorA = token.lujenz();
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 59697))
				{
					factorB = token.lujenz();
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 58743))
				{
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 61443))
				{
					skipText = ywnjqh.llstbb(1) != 0;
					lddasc.syvvrp();
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 58951))
				{
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 62083))
				{
					imageValueD = token.lujenz();
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 57605))
				{
					imageValueA = token.lujenz();
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 59510))
				{
					imageValueB = token.lujenz();
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 58472))
				{
					imageValueC = token.lujenz();
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 58811))
				{
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 58154))
				{
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 61971))
				{
					readMode = ywnjqh.llstbb(1);
					binaryBytesRemaining = token.lujeoa();
					lddasc.syvvrn(binaryBytesRemaining);
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 60173))
				{
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 61878))
				{
					skipText = ywnjqh.llstbb(1) != 0;
					lddasc.syvvrp();
					handled = ywnjqh.llstbb(1) != 0;
				}
				if (isKeyword(token, 59063))
				{
					handled = ywnjqh.llstbb(1) != 0;
				}
			}
			// Tokens that set skipText return early, so a handled keyword is never echoed as text.
			if (skipText)
			{
				return handled;
			}
			// Modes 0 and 1 flush textBuffer, then write the token's own text. Mode 2 consumes the
			// token silently, and any other mode returns false so the caller can deal with it.
			switch (lddasc.syvvqa())
			{
				case 0:
				case 1:
					writeText();
					writeText(token.ToString());
					handled = ywnjqh.llstbb(1) != 0;
					break;
				case 2:
					handled = ywnjqh.llstbb(1) != 0;
					break;
				default:
					handled = ywnjqh.llstbb(0) != 0;
					break;
			}
			return handled;
		}

		public override bool ugoglx()
		{
			if (lddasc.syvvqu() && textBuffer.Length > ywnjqh.llstbb(0))
			{
				writeText();
			}
			return ywnjqh.llstbb(1) != 0;
		}

		/// <summary>
		/// Restores sizes, factors, image values, readMode and the byte count to their starting
		/// values. hexDigits, binaryData and duyswn are left untouched.
		/// </summary>
		public override void ugoglz()
		{
			textBuffer = new StringBuilder();
			decodedCharacters = null;
			secondSizeA = ywnjqh.llstbb(0);
			secondSizeB = ywnjqh.llstbb(0);
			firstSizeA = ywnjqh.llstbb(0);
			firstSizeB = ywnjqh.llstbb(0);
			factorA = ywnjqh.llstbb(48);
			factorB = ywnjqh.llstbb(48);
			imageValueD = ywnjqh.llstbb(0);
			imageValueA = ywnjqh.llstbb(0);
			imageValueB = ywnjqh.llstbb(0);
			imageValueC = ywnjqh.llstbb(0);
			readMode = ywnjqh.llstbb(0);
			binaryBytesRemaining = ywnjqh.llstbb(0);
		}

		/// <summary>
		/// Only the keyword checks in ugoglv can set this value; other code can read it.
		/// </summary>
		public int duyswn
		{
			get
			{
				return modeValue;
			}
			private set
			{
				modeValue = value;
			}
		}

		private const int DefaultFifteen = 15;

		private const int DefaultOne = 1;

		public const int lddatz = 1;

		public const int lddaua = 0;

		public const int lddaub = 3;

		public const int lddauc = 0;

		public const int lddaud = 7;

		public const int lddaue = 5;

		private const int DefaultZero = 0;

		/// <summary>
		/// Raw bytes still expected while readMode is the raw-byte mode.
		/// </summary>
		private long binaryBytesRemaining;

		private int imageValueA;

		private int imageValueB;

		private int imageValueC;

		private int imageValueD;

		private ywnhtu decodedCharacters;

		/// <summary>
		/// Created lazily on the first byte and consumed and nulled by ugoglu.
		/// </summary>
		private MemoryStream binaryData;

		private long firstSizeB;

		private long firstSizeA;

		private long secondSizeB;

		private long secondSizeA;

		private int modeValue;

		/// <summary>
		/// Selects how ugoglt treats each incoming value; set by the 61971 keyword and reset by
		/// writeOut and ugoglz.
		/// </summary>
		private int readMode;

		private StringBuilder textBuffer = new StringBuilder();

		/// <summary>
		/// Holds the digits of the group being read until the group reaches the required length.
		/// </summary>
		private StringBuilder hexDigits = new StringBuilder(ywnjqh.llstbb(0));

		/// <summary>
		/// Same initial value that ugoglz restores.
		/// </summary>
		private int factorA = ywnjqh.llstbb(48);

		private int factorB = ywnjqh.llstbb(48);
	}
}
