/*
 * Turns a stream of callbacks into text runs and embedded picture objects, all sent through the
 * shared rlybjg object inherited from tmkzrf. xmigvh receives keyed tokens (tmkzrq). Their uhhbhf
 * key sets picture size and scale fields, changes joqpyr, calls rlybjg.uannpy(), or switches
 * readState into counted binary reading. xmigvf receives one character or byte at a time.
 * Depending on readState, it either copies raw bytes into binaryData or collects digit groups,
 * parses them and appends the bytes. xmigvg ends a group: it flushes pending text, builds the
 * picture from binaryData with AddPicture, and clears the buffer so the next group starts empty.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Every xmigv* override below first asks rlybjg.uannpd() or rlybjg.uannpc() which mode is
	/// active, so the same input is handled differently in the two modes.
	/// </summary>
	internal sealed class tmkzrn : tmkzrf
	{
		/// <summary>
		/// Backed by pictureType; only xmigvh writes it, and only inside the rlybjg.uannpd()
		/// branch, where particular keys assign fixed tmless.cilcdv values.
		/// </summary>
		public int joqpyr
		{
			get
			{
				return this.pictureType;
			}
			private set
			{
				this.pictureType = value;
			}
		}

		public tmkzrn() : base(null)
		{
		}

		public tmkzrn(tmkzqw afqs) : base(afqs)
		{
		}

		/// <summary>
		/// Called only when binaryData is non-null; its return value is ignored by both callers in
		/// xmigvg.
		/// </summary>
		private bool AddPicture()
		{
			tmkznp picture = null;
			try
			{
				// If ukwevk throws on the collected bytes, picture stays null and the size, scale
				// and delivery steps are skipped, but readState is still reset below.
				picture = tmkznp.ukwevk(this.binaryData.ToArray());
			}
			catch
			{
			}
			if (picture != null)
			{
				// ukwewf is called first with the raw picture dimensions, then with the goal
				// dimensions, each divided by the same tmless.cilcdv(119) divisor, and then ukwewj
				// gets the scale values.
				picture.ukwewf(this.pictureWidth / tmless.cilcdx(119), this.pictureHeight / tmless.cilcdx(119));
				picture.ukwewf(this.goalWidth / tmless.cilcdx(119), this.goalHeight / tmless.cilcdx(119));
				picture.ukwewj(this.scaleX, this.scaleY);
				try
				{
					// The picture goes to rlybjg.uannom().xogedu once for each of the two modes
					// that reports active; any exception from delivery is swallowed.
					if (this.rlybjg.uannpd())
					{
						this.rlybjg.uannom().xogedu(picture);
					}
					if (this.rlybjg.uannpc())
					{
						this.rlybjg.uannom().xogedu(picture);
					}
				}
				catch
				{
				}
			}
			// Resetting readState here means bytes arriving after the picture is built take the
			// digit-parsing path in xmigvf again, not the counted binary path.
			this.readState = tmless.cilcdv(0);
			return tmless.cilcdv(2) != 0;
		}

		private void FlushPendingText()
		{
			this.WriteText(this.pendingText.ToString());
		}

		/// <summary>
		/// Every text write goes through here, so the one-time prefix below comes before whatever
		/// text is written next.
		/// </summary>
		private void WriteText(string text)
		{
			bool jefqjw = this.rlybjg.uannot().jefqjw;
			// When rlybjg.uannot().jefqjw is set, a tmkztd holding a fixed tmlesr string is
			// emitted first and the flag is cleared, so the prefix appears only once per setting
			// of the flag.
			if (jefqjw)
			{
				this.rlybjg.uannos().gfbtcn(new tmkztd(tmlesr.cilcds(485465)));
				this.rlybjg.uannot().jefqjw = tmless.cilcdv(0) != 0;
			}
			// An empty string emits nothing, so calling FlushPendingText on an empty buffer only
			// emits the prefix, if one is pending.
			if (text.Length > tmless.cilcdv(0))
			{
				this.rlybjg.uannos().gfbtcn(new tmkztd(text));
			}
		}

		/// <summary>
		/// Flushes buffered text, but only in the uannpd mode and only when pendingText is not
		/// empty.
		/// </summary>
		public override bool xmigve()
		{
			if (this.rlybjg.uannpd() && this.pendingText.Length > tmless.cilcdv(0))
			{
				this.FlushPendingText();
			}
			return tmless.cilcdv(2) != 0;
		}

		/// <summary>
		/// Per-character input handler; its behaviour depends on readState, which xmigvh and
		/// AddPicture set.
		/// </summary>
		public override bool xmigvf(int chya)
		{
			// The flush threshold here is tmless.cilcdv(17), not the zero threshold used by xmigve
			// and xmigvj.
			if (this.rlybjg.uannpd() && this.pendingText.Length > tmless.cilcdv(17))
			{
				this.FlushPendingText();
			}
			if (this.hexText == null)
			{
				this.hexText = new tmkztw();
			}
			// A nonzero readState equal to tmless.cilcdv(2) means a counted binary block is being
			// read; a zero readState means digit groups are being parsed.
			int num = this.readState;
			if (num != 0)
			{
				if (num == tmless.cilcdv(2))
				{
					if (this.binaryData == null)
					{
						this.binaryData = new MemoryStream();
					}
					this.binaryData.WriteByte((byte)chya);
					// binaryRemaining holds the count taken from the token in xmigvh; readState
					// returns to tmless.cilcdv(0) only when it reaches exactly zero.
					this.binaryRemaining -= tmless.cilcdv(2);
					if (this.binaryRemaining == 0L)
					{
						this.readState = tmless.cilcdv(0);
					}
				}
			}
			else
			{
				// Characters collect in hexDigits until the buffer length equals tmless.cilcdv(4);
				// the group is then parsed using the NumberStyles value tmless.cilcdv(3231).
				this.hexDigits.Append((char)chya);
				if (this.hexDigits.Length == tmless.cilcdv(4))
				{
					try
					{
						int hexByte = int.Parse(this.hexDigits.ToString(), (NumberStyles)tmless.cilcdv(3231));
						// Each parsed value is added to hexText as a char and to binaryData as a
						// byte; the byte cast keeps only the low 8 bits.
						this.hexText.fybbjd((char)hexByte);
						if (this.binaryData == null)
						{
							this.binaryData = new MemoryStream();
						}
						this.binaryData.WriteByte((byte)hexByte);
					}
					catch
					{
					}
					// The digit buffer is replaced whether or not parsing succeeded, so a group
					// that fails to parse is dropped and the next group starts empty.
					this.hexDigits = new StringBuilder();
				}
			}
			return tmless.cilcdv(2) != 0;
		}

		/// <summary>
		/// Group-end handler: it calls nrtvhy on the base class before anything else.
		/// </summary>
		public override bool xmigvg()
		{
			this.nrtvhy();
			if (this.rlybjg.uannpd())
			{
				if (this.pendingText.Length > tmless.cilcdv(0))
				{
					this.FlushPendingText();
				}
				if (this.binaryData != null)
				{
					// binaryData is set to null after AddPicture, so later bytes go into a new
					// MemoryStream and are never mixed with the previous picture.
					this.AddPicture();
					this.binaryData = null;
				}
				// In uannpd mode a fixed tmlesr string is written after the picture, and it passes
				// through WriteText's one-time prefix check.
				this.WriteText(tmlesr.cilcds(485467));
				return tmless.cilcdv(2) != 0;
			}
			if (this.rlybjg.uannpc() && this.binaryData != null)
			{
				this.AddPicture();
				this.binaryData = null;
			}
			return tmless.cilcdv(2) != 0;
		}

		/// <summary>
		/// Compares chyj.uhhbhf with a fixed set of tmlesr keys and sets handled and consumed from
		/// tmless.cilcdv values; a key that matches nothing leaves consumed at its starting value
		/// and falls through to the switch at the end.
		/// </summary>
		public override bool xmigvh(tmkzrq chyj)
		{
			bool handled = tmless.cilcdv(0) != 0;
			bool consumed = (byte)tmless.cilcdv(0) != 0;
			// In this mode consumed is set from tmless.cilcdv(2) on entry, which is the same value
			// the branches use to mark a match.
			if (this.rlybjg.uannpd())
			{
				consumed = (byte)tmless.cilcdv(2) != 0;
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485445)))
				{
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485453)))
				{
					consumed = (byte)tmless.cilcdv(2) != 0;
					this.rlybjg.uannpy();
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485488)))
				{
					consumed = (byte)tmless.cilcdv(2) != 0;
					this.rlybjg.uannpy();
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485496)))
				{
					consumed = (byte)tmless.cilcdv(2) != 0;
					this.rlybjg.uannpy();
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485472)))
				{
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485485)))
				{
					handled = tmless.cilcdv(2) != 0;
					// Several keys in this branch set joqpyr to different tmless.cilcdv values;
					// the uannpc branch below matches the same keys but leaves joqpyr unchanged.
					this.joqpyr = tmless.cilcdv(0);
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485397)))
				{
					handled = tmless.cilcdv(2) != 0;
					this.joqpyr = tmless.cilcdv(4);
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485405)))
				{
					handled = tmless.cilcdv(2) != 0;
					this.joqpyr = tmless.cilcdv(2);
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485382)))
				{
					handled = tmless.cilcdv(2) != 0;
					this.joqpyr = tmless.cilcdv(0);
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485390)))
				{
					handled = tmless.cilcdv(2) != 0;
					this.joqpyr = tmless.cilcdv(0);
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485425)))
				{
					handled = tmless.cilcdv(2) != 0;
					this.joqpyr = tmless.cilcdv(33);
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485435)))
				{
					handled = tmless.cilcdv(2) != 0;
					this.joqpyr = tmless.cilcdv(0);
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485420)))
				{
					handled = tmless.cilcdv(2) != 0;
					this.joqpyr = tmless.cilcdv(1);
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485844)))
				{
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485849)))
				{
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485827)))
				{
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485873)))
				{
					// ydyofy supplies the long size fields later read by AddPicture, while ydyofx
					// supplies the int scale and pictureValue fields.
					this.pictureWidth = chyj.ydyofy();
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485886)))
				{
					this.pictureHeight = chyj.ydyofy();
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485883)))
				{
					this.goalWidth = chyj.ydyofy();
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485868)))
				{
					this.goalHeight = chyj.ydyofy();
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485781)))
				{
					this.scaleX = chyj.ydyofx();
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485791)))
				{
					this.scaleY = chyj.ydyofx();
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485761)))
				{
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485496)))
				{
					consumed = (byte)tmless.cilcdv(2) != 0;
					this.rlybjg.uannpy();
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485771)))
				{
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485810)))
				{
					this.pictureValue4 = chyj.ydyofx();
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485819)))
				{
					this.pictureValue1 = chyj.ydyofx();
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485804)))
				{
					this.pictureValue2 = chyj.ydyofx();
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485717)))
				{
					this.pictureValue3 = chyj.ydyofx();
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485726)))
				{
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485701)))
				{
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485708)))
				{
					// Starts a counted binary block: the count from ydyofy goes into
					// binaryRemaining and is passed to rlybjg.uannpw. Subsequent xmigvf calls then
					// store raw bytes until the count runs out.
					this.readState = tmless.cilcdv(2);
					this.binaryRemaining = chyj.ydyofy();
					this.rlybjg.uannpw(this.binaryRemaining);
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485704)))
				{
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485488)))
				{
					consumed = (byte)tmless.cilcdv(2) != 0;
					this.rlybjg.uannpy();
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485744)))
				{
					handled = tmless.cilcdv(2) != 0;
				}
			}
			// This block runs after the uannpd block, so when both modes report active, a key can
			// be matched by both blocks.
			if (this.rlybjg.uannpc())
			{
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485445)))
				{
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485453)))
				{
					consumed = (byte)tmless.cilcdv(2) != 0;
					this.rlybjg.uannpy();
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485488)))
				{
					this.rlybjg.uannpy();
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485472)))
				{
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485485)))
				{
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485397)))
				{
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485405)))
				{
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485382)))
				{
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485390)))
				{
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485425)))
				{
					consumed = (byte)tmless.cilcdv(2) != 0;
					this.rlybjg.uannpy();
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485435)))
				{
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485420)))
				{
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485844)))
				{
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485849)))
				{
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485827)))
				{
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485873)))
				{
					this.pictureWidth = chyj.ydyofy();
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485886)))
				{
					this.pictureHeight = chyj.ydyofy();
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485883)))
				{
					this.goalWidth = chyj.ydyofy();
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485868)))
				{
					this.goalHeight = chyj.ydyofy();
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485781)))
				{
					this.scaleX = chyj.ydyofx();
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485791)))
				{
					this.scaleY = chyj.ydyofx();
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485761)))
				{
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485496)))
				{
					consumed = (byte)tmless.cilcdv(2) != 0;
					this.rlybjg.uannpy();
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485771)))
				{
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485810)))
				{
					this.pictureValue4 = chyj.ydyofx();
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485819)))
				{
					this.pictureValue1 = chyj.ydyofx();
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485804)))
				{
					this.pictureValue2 = chyj.ydyofx();
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485717)))
				{
					this.pictureValue3 = chyj.ydyofx();
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485726)))
				{
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485701)))
				{
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485708)))
				{
					this.readState = tmless.cilcdv(2);
					this.binaryRemaining = chyj.ydyofy();
					this.rlybjg.uannpw(this.binaryRemaining);
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485704)))
				{
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485488)))
				{
					consumed = (byte)tmless.cilcdv(2) != 0;
					this.rlybjg.uannpy();
					handled = tmless.cilcdv(2) != 0;
				}
				if (chyj.uhhbhf.Equals(tmlesr.cilcds(485744)))
				{
					handled = tmless.cilcdv(2) != 0;
				}
			}
			// A consumed token returns handled as it stands, without touching pending text.
			if (consumed)
			{
				return handled;
			}
			// An unconsumed token is handled by rlybjg.uannoj(). For 0 or 1, pending text is
			// flushed and chyj.ToString() is written, so an unmatched token becomes literal text.
			// For 2 the token is marked handled and dropped. Any other value sets handled from
			// tmless.cilcdv(0).
			switch (this.rlybjg.uannoj())
			{
			case 0:
			case 1:
				this.FlushPendingText();
				this.WriteText(chyj.ToString());
				handled = tmless.cilcdv(2) != 0;
				break;
			case 2:
				handled = tmless.cilcdv(2) != 0;
				break;
			default:
				handled = tmless.cilcdv(0) != 0;
				break;
			}
			return handled;
		}

		/// <summary>
		/// Delegates to nrtvia on the base class and then returns.
		/// </summary>
		public override bool xmigvi()
		{
			this.nrtvia();
			return tmless.cilcdv(2) != 0;
		}

		/// <summary>
		/// Same flush rule as xmigve: only in uannpd mode and only when pendingText is not empty.
		/// </summary>
		public override bool xmigvj()
		{
			if (this.rlybjg.uannpd() && this.pendingText.Length > tmless.cilcdv(0))
			{
				this.FlushPendingText();
			}
			return tmless.cilcdv(2) != 0;
		}

		private const int FlagSet = 1;

		private const int FlagClear = 0;

		private const int InitialStep = 15;

		public const int rlybld = 1;

		public const int rlyble = 0;

		public const int rlyblf = 3;

		public const int rlyblg = 0;

		public const int rlyblh = 7;

		public const int rlybli = 5;

		/// <summary>
		/// Countdown for the current binary block, set by xmigvh and decreased once per byte in
		/// xmigvf.
		/// </summary>
		private long binaryRemaining;

		private int pictureValue1;

		private int pictureValue2;

		private int pictureValue3;

		private int pictureValue4;

		/// <summary>
		/// Read only through FlushPendingText; nothing in this class appends to it.
		/// </summary>
		private StringBuilder pendingText = new StringBuilder();

		private tmkztw hexText;

		/// <summary>
		/// Created lazily by xmigvf, consumed by AddPicture, and then set back to null by xmigvg.
		/// </summary>
		private MemoryStream binaryData;

		private long goalHeight;

		private long goalWidth;

		private long pictureHeight;

		private long pictureWidth;

		private int pictureType;

		/// <summary>
		/// Selects the xmigvf path; xmigvh and AddPicture write it.
		/// </summary>
		private int readState;

		/// <summary>
		/// Holds the digits of the group being parsed; it is replaced after each complete group.
		/// </summary>
		private StringBuilder hexDigits = new StringBuilder(tmless.cilcdv(0));

		/// <summary>
		/// Both scale fields start from tmless.cilcdv(45) and keep that value unless a matching key
		/// in xmigvh supplies a new one before AddPicture runs.
		/// </summary>
		private int scaleX = tmless.cilcdv(45);

		private int scaleY = tmless.cilcdv(45);
	}
}
