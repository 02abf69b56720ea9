/*
 * Collects the data of one group of a token stream and turns it into an image handed on to the
 * output. yopgbt matches each control token by its text and records sizes, scale, crop values and
 * a type code, or switches the class into counted-byte mode. yopgbr then receives each data
 * character, either pairing characters and parsing them as a number or copying raw bytes, and
 * appends the results to binaryData. When the group closes, yopgbs flushes pending text, builds
 * the image through InsertPicture and writes a closing string. yopgbx puts the size, scale, crop
 * and mode fields back to their starting values.
 */
using System;
using System.IO;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
	internal class ubeobu : ubeobm
	{
		private const int BinaryMode = 1;

		private const int HexMode = 0;

		private const int TwipsPerPixel = 15;

		public const int qorfni = 1;

		public const int qorfnj = 0;

		public const int qorfnk = 3;

		public const int qorfnl = 0;

		public const int qorfnm = 7;

		public const int qorfnn = 5;

		/// <summary>
		/// Count of raw bytes still expected in counted-byte mode; loaded from the token that
		/// enables that mode and decremented once per byte in yopgbr.
		/// </summary>
		private long binaryBytesRemaining;

		private int cropLeft;

		private int cropTop;

		private int cropRight;

		private int cropBottom;

		/// <summary>
		/// Created lazily on the first data character and set to null again by yopgbx; every parsed
		/// character pair is also passed to it.
		/// </summary>
		private ubeoed hexDecoder;

		/// <summary>
		/// Accumulates decoded bytes from both input modes; InsertPicture reads it, and yopgbs sets
		/// it to null afterwards so the same bytes are never inserted twice.
		/// </summary>
		private MemoryStream binaryData;

		private long pictureHeight;

		private long pictureWidth;

		private long goalHeight;

		private long goalWidth;

		private int pictureType;

		/// <summary>
		/// Selects the path in yopgbr: the literal 0 means character pairs are parsed, and the
		/// value compared there means raw bytes are counted down.
		/// </summary>
		private int dataMode;

		private StringBuilder textBuffer = new StringBuilder();

		/// <summary>
		/// Holds the data characters not yet parsed; once it reaches the length checked in yopgbr
		/// it is parsed and replaced by a new builder.
		/// </summary>
		private StringBuilder hexBuffer = new StringBuilder(ubepde.sqfaer(0));

		private int scaleX = ubepde.sqfaer(42);

		private int scaleY = ubepde.sqfaer(42);

		public ubeobu()
			: base(null)
		{
		}

		/// <summary>
		/// The parameterless constructor passes null instead of a mod object to the base.
		/// </summary>
		public ubeobu(ubeobd mod)
			: base(mod)
		{
		}

		/// <summary>
		/// Type code recorded by the matching control tokens in yopgbt; only that class can set it.
		/// </summary>
		public int eilajm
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

		/// <summary>
		/// Builds an image from every byte gathered in binaryData. Any exception from cegoyk is
		/// swallowed, leaving image null, so bad data yields no output but still resets dataMode.
		/// The first cegozf call sizes from pictureWidth and pictureHeight. It is overridden only
		/// when both goal dimensions are nonzero, so a single goal value is ignored. The divisions
		/// are on long values and drop any remainder. Handing off to yapcoo is guarded by ylr() and
		/// ylp() separately, and failures there are also swallowed. Callers ignore the return
		/// value.
		/// </summary>
		private bool InsertPicture()
		{
			ubenxw image = null;
			try
			{
				image = ubenxw.cegoyk(this.binaryData.ToArray());
			}
			catch
			{
			}
			if (image != null)
			{
				image.cegozf(this.pictureWidth / ubepde.zlr(118), this.pictureHeight / ubepde.zlr(118));
				if (this.goalWidth != 0L && this.goalHeight != 0L)
					image.cegozf(this.goalWidth / ubepde.zlr(118), this.goalHeight / ubepde.zlr(118));
				image.cegozj(this.scaleX, this.scaleY);
				try
				{
					if (this.qorfll.ylr())
					{
						this.qorfll.ylh().yapcoo(image);
					}
					if (this.qorfll.ylp())
					{
						this.qorfll.ylh().yapcoo(image);
					}
				}
				catch
				{
				}
			}
			this.dataMode = ubepde.sqfaer(0);
			return ubepde.sqfaer(1) != 0;
		}

		private void FlushText()
		{
			this.WriteText(this.textBuffer.ToString());
		}

		/// <summary>
		/// Before any text, a pending kfsdgi flag on ylm() causes a fixed string to be emitted once
		/// and the flag to be cleared. This happens even when text itself is empty, and empty text
		/// is then skipped.
		/// </summary>
		private void WriteText(string text)
		{
			bool kfsdgi = this.qorfll.ylm().kfsdgi;
			if (kfsdgi)
			{
				this.qorfll.yll().rhmwkb(new ubeodk(ubepdf.movqyv("", 57652)));
				this.qorfll.ylm().kfsdgi = (ubepde.sqfaer(0) != 0);
			}
			if (text.Length > ubepde.sqfaer(0))
			{
				this.qorfll.yll().rhmwkb(new ubeodk(text));
			}
		}

		/// <summary>
		/// Flushes buffered text only when ylr() holds and the buffer is nonempty.
		/// </summary>
		public override bool yopgbq()
		{
			if (this.qorfll.ylr() && this.textBuffer.Length > ubepde.sqfaer(0))
			{
				this.FlushText();
			}
			return ubepde.sqfaer(1) != 0;
		}

		/// <summary>
		/// Handles one data character of the group. In counted-byte mode, each call stores the low
		/// 8 bits of vta. When the count reaches zero, the mode falls back to character pairs. A
		/// count that starts at zero or below never reaches zero by decrementing, so the mode
		/// stays. In pair mode, characters collect until the buffer has the required length. The
		/// pair is then parsed, passed to hexDecoder and stored as its low byte. A pair that fails
		/// to parse is dropped, and the buffer is cleared in either case.
		/// </summary>
		public override bool yopgbr(int vta)
		{
			if (this.qorfll.ylr() && this.textBuffer.Length > ubepde.sqfaer(17))
			{
				this.FlushText();
			}
			if (this.hexDecoder == null)
			{
				this.hexDecoder = new ubeoed();
			}
			int mode = this.dataMode;
			if (mode != 0)
			{
				if (mode == ubepde.sqfaer(1))
				{
					if (this.binaryData == null)
					{
						this.binaryData = new MemoryStream();
					}
					this.binaryData.WriteByte((byte)vta);
					this.binaryBytesRemaining -= ubepde.sqfaer(1);
					if (this.binaryBytesRemaining == 0L)
					{
						this.dataMode = ubepde.sqfaer(0);
					}
				}
			}
			else
			{
				this.hexBuffer.Append((char)vta);
				if (this.hexBuffer.Length == ubepde.sqfaer(2))
				{
					try
					{
						int parsed = int.Parse(this.hexBuffer.ToString(), (NumberStyles)ubepde.sqfaer(568));
						this.hexDecoder.icoage((char)parsed);
						if (this.binaryData == null)
						{
							this.binaryData = new MemoryStream();
						}
						this.binaryData.WriteByte((byte)parsed);
					}
					catch
					{
					}
					this.hexBuffer = new StringBuilder();
				}
			}
			return ubepde.sqfaer(1) != 0;
		}

		/// <summary>
		/// Runs when the group ends. Under ylr(), pending text is flushed before the image is
		/// inserted, so it keeps its order, and then a closing string is written. The method
		/// returns there, so the ylp() branch runs only when ylr() is false.
		/// </summary>
		public override bool yopgbs()
		{
			this.ymd();
			if (this.qorfll.ylr())
			{
				if (this.textBuffer.Length > ubepde.sqfaer(0))
				{
					this.FlushText();
				}
				if (this.binaryData != null)
				{
					this.InsertPicture();
					this.binaryData = null;
				}
				this.WriteText(ubepdf.movqyv("", 57409));
				return ubepde.sqfaer(1) != 0;
			}
			if (this.qorfll.ylp())
			{
				if (this.binaryData != null)
				{
					this.InsertPicture();
					this.binaryData = null;
				}
			}
			return ubepde.sqfaer(1) != 0;
		}

		/// <summary>
		/// Dispatches a control token by comparing its text with a fixed set of strings. Matching
		/// tokens either set handled, store a dimension (ymm) or an int parameter (uctpwg), set the
		/// type code, or end the group by setting done and calling yls(). When both ylr() and ylp()
		/// hold, both sets of checks run on the same token.
		/// </summary>
		public override bool yopgbt(ubeobx vtj)
		{
			bool handled = ubepde.sqfaer(0) != 0;
			bool done = ubepde.sqfaer(0) != 0;
			// done is set before any comparison, so whenever ylr() holds the method returns after
			// these checks and never reaches the ylf() fallback below.
			if (this.qorfll.ylr())
			{
				done = ubepde.sqfaer(1) != 0;
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 61989)))
				{
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 63287)))
				{
					done = ubepde.sqfaer(1) != 0;
					this.qorfll.yls();
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 60497)))
				{
					done = ubepde.sqfaer(1) != 0;
					this.qorfll.yls();
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 62512)))
				{
					done = ubepde.sqfaer(1) != 0;
					this.qorfll.yls();
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 63022)))
				{
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 59649)))
				{
					handled = ubepde.sqfaer(1) != 0;
					this.eilajm = ubepde.sqfaer(0);
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 58232)))
				{
					handled = ubepde.sqfaer(1) != 0;
					this.eilajm = ubepde.sqfaer(2);
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 62971)))
				{
					handled = ubepde.sqfaer(1) != 0;
					this.eilajm = ubepde.sqfaer(1);
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 60412)))
				{
					handled = ubepde.sqfaer(1) != 0;
					this.eilajm = ubepde.sqfaer(0);
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 59325)))
				{
					handled = ubepde.sqfaer(1) != 0;
					this.eilajm = ubepde.sqfaer(0);
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 63028)))
				{
					handled = ubepde.sqfaer(1) != 0;
					this.eilajm = ubepde.sqfaer(34);
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 57670)))
				{
					handled = ubepde.sqfaer(1) != 0;
					this.eilajm = ubepde.sqfaer(0);
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 61160)))
				{
					handled = ubepde.sqfaer(1) != 0;
					this.eilajm = ubepde.sqfaer(3);
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 61015)))
				{
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 57601)))
				{
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 62096)))
				{
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 58145)))
				{
					this.goalWidth = vtj.ymm();
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 59715)))
				{
					this.goalHeight = vtj.ymm();
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 57382)))
				{
					this.pictureWidth = vtj.ymm();
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 63577)))
				{
					this.pictureHeight = vtj.ymm();
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 60423)))
				{
					this.scaleX = vtj.uctpwg();
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 60265)))
				{
					this.scaleY = vtj.uctpwg();
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 62531)))
				{
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 62512)))
				{
					done = ubepde.sqfaer(1) != 0;
					this.qorfll.yls();
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 59790)))
				{
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 60910)))
				{
					this.cropBottom = vtj.uctpwg();
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 61739)))
				{
					this.cropLeft = vtj.uctpwg();
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 61657)))
				{
					this.cropTop = vtj.uctpwg();
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 60700)))
				{
					this.cropRight = vtj.uctpwg();
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 57407)))
				{
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 63056)))
				{
					handled = ubepde.sqfaer(1) != 0;
				}
				// Enters counted-byte mode: the count from ymm() is both kept here for yopgbr and
				// passed to anlcyj.
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 61381)))
				{
					this.dataMode = ubepde.sqfaer(1);
					this.binaryBytesRemaining = vtj.ymm();
					this.qorfll.anlcyj(this.binaryBytesRemaining);
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 59535)))
				{
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 60497)))
				{
					done = ubepde.sqfaer(1) != 0;
					this.qorfll.yls();
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 58338)))
				{
					handled = ubepde.sqfaer(1) != 0;
				}
			}
			// Differs from the block above: type tokens here do not set eilajm, the token that set
			// a type code above ends the group here, and the first 60497 match calls yls() without
			// setting done.
			if (this.qorfll.ylp())
			{
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 61989)))
				{
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 63287)))
				{
					done = ubepde.sqfaer(1) != 0;
					this.qorfll.yls();
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 60497)))
				{
					this.qorfll.yls();
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 63022)))
				{
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 59649)))
				{
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 58232)))
				{
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 62971)))
				{
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 60412)))
				{
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 59325)))
				{
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 63028)))
				{
					done = ubepde.sqfaer(1) != 0;
					this.qorfll.yls();
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 57670)))
				{
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 61160)))
				{
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 61015)))
				{
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 57601)))
				{
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 62096)))
				{
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 58145)))
				{
					this.goalWidth = vtj.ymm();
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 59715)))
				{
					this.goalHeight = vtj.ymm();
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 57382)))
				{
					this.pictureWidth = vtj.ymm();
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 63577)))
				{
					this.pictureHeight = vtj.ymm();
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 60423)))
				{
					this.scaleX = vtj.uctpwg();
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 60265)))
				{
					this.scaleY = vtj.uctpwg();
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 62531)))
				{
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 62512)))
				{
					done = ubepde.sqfaer(1) != 0;
					this.qorfll.yls();
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 59790)))
				{
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 60910)))
				{
					this.cropBottom = vtj.uctpwg();
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 61739)))
				{
					this.cropLeft = vtj.uctpwg();
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 61657)))
				{
					this.cropTop = vtj.uctpwg();
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 60700)))
				{
					this.cropRight = vtj.uctpwg();
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 57407)))
				{
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 63056)))
				{
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 61381)))
				{
					this.dataMode = ubepde.sqfaer(1);
					this.binaryBytesRemaining = vtj.ymm();
					this.qorfll.anlcyj(this.binaryBytesRemaining);
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 59535)))
				{
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 60497)))
				{
					done = ubepde.sqfaer(1) != 0;
					this.qorfll.yls();
					handled = ubepde.sqfaer(1) != 0;
				}
				if (vtj.tcigxp.Equals(ubepdf.movqyv("", 58338)))
				{
					handled = ubepde.sqfaer(1) != 0;
				}
			}
			// Unmatched tokens fall back on the ylf() state. States 0 and 1 flush buffered text
			// and then write the token's own text. State 2 swallows it, and any other state
			// reports it as not handled.
			if (done)
			{
				return handled;
			}
			int state = this.qorfll.ylf();
			switch (state)
			{
			case 0:
				this.FlushText();
				this.WriteText(vtj.ToString());
				handled = ubepde.sqfaer(1) != 0;
				break;
			case 1:
				this.FlushText();
				this.WriteText(vtj.ToString());
				handled = ubepde.sqfaer(1) != 0;
				break;
			case 2:
				handled = ubepde.sqfaer(1) != 0;
				break;
			default:
				handled = ubepde.sqfaer(0) != 0;
				break;
			}
			return handled;
		}

		/// <summary>
		/// Calls qcmrfe and then ylp() and ylr() for their effects only, discarding both results.
		/// </summary>
		public override bool yopgbu()
		{
			this.qcmrfe();
			this.qorfll.ylp();
			this.qorfll.ylr();
			return ubepde.sqfaer(1) != 0;
		}

		public override bool yopgbv()
		{
			if (this.qorfll.ylr() && this.textBuffer.Length > ubepde.sqfaer(0))
			{
				this.FlushText();
			}
			return ubepde.sqfaer(1) != 0;
		}

		/// <summary>
		/// Resets the size, scale, crop, count and mode fields to the same starting values the
		/// field initializers use. hexBuffer, binaryData and the eilajm type code are left as they
		/// are.
		/// </summary>
		public override void yopgbx()
		{
			this.textBuffer = new StringBuilder();
			this.scaleY = ubepde.sqfaer(42);
			this.goalWidth = ubepde.sqfaer(0);
			this.cropRight = ubepde.sqfaer(0);
			this.binaryBytesRemaining = ubepde.sqfaer(0);
			this.cropBottom = ubepde.sqfaer(0);
			this.pictureWidth = ubepde.sqfaer(0);
			this.hexDecoder = null;
			this.cropLeft = ubepde.sqfaer(0);
			this.scaleX = ubepde.sqfaer(42);
			this.pictureHeight = ubepde.sqfaer(0);
			this.cropTop = ubepde.sqfaer(0);
			this.goalHeight = ubepde.sqfaer(0);
			this.dataMode = ubepde.sqfaer(0);
		}
	}
}
