/*
 * Builds picture objects and text items from a stream of characters and named tokens. In hex mode,
 * ybdjes turns pairs of hex digits into bytes in binaryData; in raw mode, it copies a counted run
 * of bytes. ybdjeu reads size, goal size, scale and crop values from tokens, and one token
 * switches to raw mode and sets the byte count. When a group ends, ybdjet calls AddPicture, which
 * decodes the bytes with jyczfy.rrtwqr, applies the sizes and adds the result to cohwlt.avhx().
 * Text goes to cohwlt.avib() as jyczlm items, and ybdjey resets the per-picture state.
 */
using System;
using System.Globalization;
using System.IO;

namespace IronPdf.Extensions;

internal class jyczjw : jyczjo
{
	/// <summary>
	/// Names the two dataMode branches in ybdjes: raw bytes for BinaryDataMode and hex digit pairs
	/// for HexDataMode.
	/// </summary>
	private const int BinaryDataMode = 1;

	private const int HexDataMode = 0;

	/// <summary>
	/// Passed through jydelg.pobmof to get the pending-text length above which ybdjes flushes
	/// textBuffer.
	/// </summary>
	private const int TextFlushLength = 15;

	public const int cohwnq = 1;

	public const int cohwnr = 0;

	public const int cohwns = 3;

	public const int cohwnt = 0;

	public const int cohwnu = 7;

	public const int cohwnv = 5;

	private System.Text.StringBuilder textBuffer = new System.Text.StringBuilder();

	/// <summary>
	/// Counts down one per raw byte in ybdjes, and the raw run ends when it reaches zero; it is set
	/// by the byte-count token in ybdjeu.
	/// </summary>
	private long binaryBytesRemaining;

	private int cropLeft;

	private int cropTop;

	private int cropRight;

	private int cropBottom;

	/// <summary>
	/// Created lazily on the first character; it receives each decoded hex byte alongside
	/// binaryData.
	/// </summary>
	private jyczmf hexData;

	/// <summary>
	/// Holds the picture bytes from either mode; it is null until the first byte, and ybdjet sets
	/// it back to null after AddPicture so the next picture starts empty.
	/// </summary>
	private System.IO.MemoryStream binaryData;

	private long pictureGoalHeight;

	private long pictureGoalWidth;

	private long pictureHeight;

	/// <summary>
	/// Holds at most one pending hex digit between calls; it is replaced with a fresh builder after
	/// each pair.
	/// </summary>
	private System.Text.StringBuilder hexDigits = new System.Text.StringBuilder(jydelg.pobmof(0));

	private int scaleX = jydelg.pobmof(40);

	private int scaleY = jydelg.pobmof(40);

	private long pictureWidth;

	/// <summary>
	/// Backing field for cauubh, which ybdjeu sets to a fixed number for each of several tokens.
	/// </summary>
	private int kind;

	/// <summary>
	/// Selects how ybdjes treats a character: hex digit when 0, raw byte when jydelg.pobmof(1).
	/// </summary>
	private int dataMode;

	public int cauubh
	{
		get
		{
			return kind;
		}
		private set
		{
			kind = value;
		}
	}

	public jyczjw()
		: base((jyczjf)null)
	{
	}

	public jyczjw(jyczjf lpp)
		: base(lpp)
	{
	}

	/// <summary>
	/// Decodes the collected bytes, applies the stored sizes and scale, and adds the picture for
	/// each of cohwlt.avih() and cohwlt.avif() that holds, so it is added twice when both hold.
	/// </summary>
	private bool AddPicture()
	{
		jyczfy picture = null;
		try
		{
			// A decode failure is swallowed and leaves picture null, so no picture is added but
			// dataMode is still reset below.
			picture = jyczfy.rrtwqr(binaryData.ToArray());
		}
		catch
		{
		}
		if (picture != null)
		{
			// Width and height are each divided by jydelg.ayef(118) before rrtwrm; the goal size
			// is applied second, after the plain size.
			picture.rrtwrm(pictureWidth / jydelg.ayef(118), pictureHeight / jydelg.ayef(118));
			picture.rrtwrm(pictureGoalWidth / jydelg.ayef(118), pictureGoalHeight / jydelg.ayef(118));
			picture.rrtwrq(scaleX, scaleY);
			try
			{
				if (cohwlt.avih())
				{
					cohwlt.avhx().Add(picture);
				}
				if (cohwlt.avif())
				{
					cohwlt.avhx().Add(picture);
				}
			}
			catch
			{
			}
		}
		// Returns to hex mode, so a raw run cut short does not carry into the next picture.
		dataMode = jydelg.pobmof(0);
		return jydelg.pobmof(1) != 0;
	}

	private void FlushText()
	{
		AddText(textBuffer.ToString());
	}

	/// <summary>
	/// If cohwlt.avic().apxpix is set, a fixed jyczlm item is added first and the flag is cleared,
	/// so that item comes once before the next text. Empty text adds nothing else.
	/// </summary>
	private void AddText(string lpq)
	{
		if (cohwlt.avic().apxpix)
		{
			cohwlt.avib().Add(new jyczlm(jydelf.pobmof(268454)));
			cohwlt.avic().apxpix = jydelg.pobmof(0) != 0;
		}
		if (lpq.Length > jydelg.pobmof(0))
		{
			cohwlt.avib().Add(new jyczlm(lpq));
		}
	}

	/// <summary>
	/// Flushes pending text only under cohwlt.avih(); it always returns the same fixed truth value.
	/// </summary>
	public override bool ybdjer()
	{
		if (cohwlt.avih() && textBuffer.Length > jydelg.pobmof(0))
		{
			FlushText();
		}
		return jydelg.pobmof(1) != 0;
	}

	/// <summary>
	/// Receives one character; it flushes text first once more than the threshold is buffered, then
	/// stores the character as data according to dataMode.
	/// </summary>
	public override bool ybdjes(int amgi)
	{
		if (cohwlt.avih() && textBuffer.Length > jydelg.pobmof(TextFlushLength))
		{
			FlushText();
		}
		if (hexData == null)
		{
			hexData = new jyczmf();
		}
		if (dataMode == 0)
		{
			hexDigits.Append((char)amgi);
			// For example, '4' then 'f' parse as hex to 79, which goes to both hexData and
			// binaryData.
			if (hexDigits.Length == jydelg.pobmof(2))
			{
				try
				{
					// A pair that is not valid hex throws here; the catch drops that pair, and the
					// builder is still reset below.
					int hexByte = int.Parse(hexDigits.ToString(), NumberStyles.HexNumber);
					hexData.gfptlb((char)hexByte);
					if (binaryData == null)
					{
						binaryData = new System.IO.MemoryStream();
					}
					binaryData.WriteByte((byte)hexByte);
				}
				catch
				{
				}
				hexDigits = new System.Text.StringBuilder();
			}
		}
		else if (dataMode == jydelg.pobmof(1))
		{
			if (binaryData == null)
			{
				binaryData = new System.IO.MemoryStream();
			}
			// The cast keeps only the low byte of the character code, so 0x141 is written as 0x41.
			binaryData.WriteByte((byte)amgi);
			binaryBytesRemaining -= jydelg.pobmof(1);
			// The count is checked only for an exact zero, so a starting count of zero or less
			// leaves raw mode on until AddPicture or ybdjey resets dataMode.
			if (binaryBytesRemaining == 0L)
			{
				dataMode = jydelg.pobmof(0);
			}
		}
		return jydelg.pobmof(1) != 0;
	}

	/// <summary>
	/// Ends a group after the base step avit(). Under cohwlt.avih() it flushes text, emits any
	/// picture and then adds a fixed text item; otherwise, under cohwlt.avif(), it only emits any
	/// picture.
	/// </summary>
	public override bool ybdjet()
	{
		avit();
		if (cohwlt.avih())
		{
			if (textBuffer.Length > jydelg.pobmof(0))
			{
				FlushText();
			}
			if (binaryData != null)
			{
				AddPicture();
				binaryData = null;
			}
			AddText(jydelf.pobmof(268452));
			return jydelg.pobmof(1) != 0;
		}
		if (cohwlt.avif() && binaryData != null)
		{
			AddPicture();
			binaryData = null;
		}
		return jydelg.pobmof(1) != 0;
	}

	/// <summary>
	/// Matches the token name against fixed strings in two parallel blocks, one per mode test on
	/// cohwlt; each matching value is stored, and some matches call cohwlt.avii().
	/// </summary>
	public override bool ybdjeu(jyczjz amgr)
	{
		bool handled = jydelg.pobmof(0) != 0;
		bool done = jydelg.pobmof(0) != 0;
		// Setting done to true at the start means every call under cohwlt.avih() returns handled
		// here and never reaches the switch below.
		if (cohwlt.avih())
		{
			done = jydelg.pobmof(1) != 0;
			if (amgr.xckusu.Equals(jydelf.pobmof(268450)))
			{
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268474)))
			{
				done = jydelg.pobmof(1) != 0;
				cohwlt.avii();
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268431)))
			{
				done = jydelg.pobmof(1) != 0;
				cohwlt.avii();
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268423)))
			{
				done = jydelg.pobmof(1) != 0;
				cohwlt.avii();
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268447)))
			{
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268442)))
			{
				handled = jydelg.pobmof(1) != 0;
				cauubh = jydelg.pobmof(0);
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268434)))
			{
				handled = jydelg.pobmof(1) != 0;
				cauubh = jydelg.pobmof(2);
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268522)))
			{
				handled = jydelg.pobmof(1) != 0;
				cauubh = jydelg.pobmof(1);
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268513)))
			{
				handled = jydelg.pobmof(1) != 0;
				cauubh = jydelg.pobmof(0);
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268537)))
			{
				handled = jydelg.pobmof(1) != 0;
				cauubh = jydelg.pobmof(0);
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268494)))
			{
				handled = jydelg.pobmof(1) != 0;
				cauubh = jydelg.pobmof(32);
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268484)))
			{
				handled = jydelg.pobmof(1) != 0;
				cauubh = jydelg.pobmof(0);
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268507)))
			{
				handled = jydelg.pobmof(1) != 0;
				cauubh = jydelg.pobmof(13);
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268499)))
			{
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268326)))
			{
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268348)))
			{
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268302)))
			{
				pictureWidth = amgr.avje();
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268297)))
			{
				pictureHeight = amgr.avje();
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268292)))
			{
				pictureGoalWidth = amgr.avje();
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268315)))
			{
				pictureGoalHeight = amgr.avje();
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268306)))
			{
				scaleX = amgr.opwncp();
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268392)))
			{
				scaleY = amgr.opwncp();
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268414)))
			{
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268423)))
			{
				done = jydelg.pobmof(1) != 0;
				cohwlt.avii();
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268404)))
			{
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268365)))
			{
				cropBottom = amgr.opwncp();
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268356)))
			{
				cropLeft = amgr.opwncp();
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268379)))
			{
				cropTop = amgr.opwncp();
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268370)))
			{
				cropRight = amgr.opwncp();
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(269225)))
			{
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(269218)))
			{
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(269243)))
			{
				// Switching to raw mode with the count from avje() makes the following ybdjes
				// calls copy bytes; the count is also passed to cohwlt.xouqwd.
				dataMode = jydelg.pobmof(1);
				binaryBytesRemaining = amgr.avje();
				cohwlt.xouqwd(binaryBytesRemaining);
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(269239)))
			{
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268431)))
			{
				done = jydelg.pobmof(1) != 0;
				cohwlt.avii();
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(269199)))
			{
				handled = jydelg.pobmof(1) != 0;
			}
		}
		// In this block, done starts false, so tokens that do not set it fall through to the
		// switch, which then overwrites handled.
		if (cohwlt.avif())
		{
			if (amgr.xckusu.Equals(jydelf.pobmof(268450)))
			{
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268474)))
			{
				done = jydelg.pobmof(1) != 0;
				cohwlt.avii();
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268431)))
			{
				handled = jydelg.pobmof(1) != 0;
				cohwlt.avii();
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268447)))
			{
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268442)))
			{
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268434)))
			{
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268522)))
			{
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268513)))
			{
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268537)))
			{
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268494)))
			{
				done = jydelg.pobmof(1) != 0;
				cohwlt.avii();
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268484)))
			{
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268507)))
			{
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268499)))
			{
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268326)))
			{
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268348)))
			{
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268302)))
			{
				pictureWidth = amgr.avje();
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268297)))
			{
				pictureHeight = amgr.avje();
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268292)))
			{
				pictureGoalWidth = amgr.avje();
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268315)))
			{
				pictureGoalHeight = amgr.avje();
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268306)))
			{
				scaleX = amgr.opwncp();
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268392)))
			{
				scaleY = amgr.opwncp();
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268414)))
			{
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268423)))
			{
				done = jydelg.pobmof(1) != 0;
				cohwlt.avii();
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268404)))
			{
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268365)))
			{
				cropBottom = amgr.opwncp();
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268356)))
			{
				cropLeft = amgr.opwncp();
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268379)))
			{
				cropTop = amgr.opwncp();
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268370)))
			{
				cropRight = amgr.opwncp();
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(269225)))
			{
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(269218)))
			{
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(269243)))
			{
				dataMode = jydelg.pobmof(1);
				binaryBytesRemaining = amgr.avje();
				cohwlt.xouqwd(binaryBytesRemaining);
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(269239)))
			{
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(268431)))
			{
				done = jydelg.pobmof(1) != 0;
				cohwlt.avii();
				handled = jydelg.pobmof(1) != 0;
			}
			if (amgr.xckusu.Equals(jydelf.pobmof(269199)))
			{
				handled = jydelg.pobmof(1) != 0;
			}
		}
		if (done)
		{
			return handled;
		}
		// The mode from cohwlt.avhv() decides unmatched tokens: modes 0 and 1 flush and add the
		// token's text, mode 2 accepts it silently, and any other mode reports it as not handled.
		switch (cohwlt.avhv())
		{
		case 0:
			FlushText();
			AddText(amgr.ToString());
			handled = jydelg.pobmof(1) != 0;
			break;
		case 1:
			FlushText();
			AddText(amgr.ToString());
			handled = jydelg.pobmof(1) != 0;
			break;
		case 2:
			handled = jydelg.pobmof(1) != 0;
			break;
		default:
			handled = jydelg.pobmof(0) != 0;
			break;
		}
		return handled;
	}

	/// <summary>
	/// Same flush rule as ybdjer, run at a different point in the stream.
	/// </summary>
	public override bool ybdjew()
	{
		if (cohwlt.avih() && textBuffer.Length > jydelg.pobmof(0))
		{
			FlushText();
		}
		return jydelg.pobmof(1) != 0;
	}

	/// <summary>
	/// Restores sizes, crop, scale, mode and count to their starting values and drops hexData;
	/// binaryData, hexDigits and kind are left as they are.
	/// </summary>
	public override void ybdjey()
	{
		textBuffer = new System.Text.StringBuilder();
		pictureGoalHeight = jydelg.pobmof(0);
		dataMode = jydelg.pobmof(0);
		pictureWidth = jydelg.pobmof(0);
		cropRight = jydelg.pobmof(0);
		scaleX = jydelg.pobmof(40);
		pictureGoalWidth = jydelg.pobmof(0);
		scaleY = jydelg.pobmof(40);
		cropTop = jydelg.pobmof(0);
		pictureHeight = jydelg.pobmof(0);
		hexData = null;
		cropLeft = jydelg.pobmof(0);
		binaryBytesRemaining = jydelg.pobmof(0);
		cropBottom = jydelg.pobmof(0);
	}
}
