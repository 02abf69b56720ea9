/*
 * Defines the parser exceptions, a table of integer parser codes and a handler base whose keyword,
 * character and start/end callbacks are driven by a parser, plus a color-table handler built on
 * it. The base keeps one static listener list shared by every handler instance, and its protected
 * Notify methods send events to that list. ColorTableHandler gathers red, green and blue keyword
 * values and commits one entry each time a delimiter character arrives and once more at the end.
 * Committed colors are keyed by their running position and go to the settings' target, the local
 * table, or both.
 */
using IronPdf.Extensions;
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal class ParserException : Exception
	{
		public ParserException()
		{
		}

		/// <summary>
		/// Passes an empty message so that only the wrapped inner exception carries detail.
		/// </summary>
		public ParserException(Exception innerException) : base(string.Empty, innerException)
		{
		}

		public ParserException(string message) : base(message)
		{
		}
	}

	internal sealed class UnexpectedParserStateException : ParserException
	{
		public UnexpectedParserStateException() : base(xmuzql.dmgoay("", 58024))
		{
		}
	}

	internal sealed class ParserCodes
	{
		public const int Eight = 8;

		public const int Seven = 7;

		public const int Four = 4;

		public const int Nine = 9;

		public const int Six = 6;

		public const int Five = 5;

		public const int Twelve = 12;

		public const int Fourteen = 14;

		public const int Eleven = 11;

		public const int Ten = 10;

		public const int Zero = 0;

		public const int One = 1;

		public const int Two = 2;

		public const int Three = 3;

		public const int Fifteen = 15;

		public const int Thirteen = 13;

		/// <summary>
		/// Has the same value as Fifteen, so a switch cannot use both as case labels.
		/// </summary>
		public const int FifteenAlternate = 15;

		public const int None = -1;

		public ParserCodes()
		{
		}
	}

	internal abstract class ParserHandlerBase
	{
		/// <summary>
		/// Static, so a listener added through any handler receives events raised by every handler.
		/// </summary>
		private static readonly ArrayList listeners;

		protected xmuxqv settings;

		protected xmuxrp currentToken;

		protected bool finished;

		static ParserHandlerBase()
		{
			ParserHandlerBase.listeners = new ArrayList();
		}

		protected ParserHandlerBase()
		{
			this.settings = null;
		}

		protected ParserHandlerBase(xmuxqv settings)
		{
			this.settings = settings;
		}

		public abstract bool OnStart();

		public abstract bool OnCharacter(int character);

		public abstract bool OnEnd();

		public abstract bool OnKeyword(xmuxrp token);

		public abstract bool OnOpen();

		public abstract bool OnClose();

		public abstract void Reset();

		protected int NotifyValueFirst(int value)
		{
			// Calls listeners in the order they were added, and a listener added twice is called
			// twice.
			foreach (xmuxrd listener in ParserHandlerBase.listeners)
			{
				listener.mrthgo(value);
			}
			return xmuzqi.dmgoao(0);
		}

		protected xmuxrp NotifyTokenFirst(xmuxrp token)
		{
			foreach (xmuxrd listener in ParserHandlerBase.listeners)
			{
				listener.mrthgp(token);
			}
			// Always returns null once the listeners are notified; the token is only passed on.
			return null;
		}

		protected int NotifyValueSecond(int value)
		{
			foreach (xmuxrd listener in ParserHandlerBase.listeners)
			{
				listener.mrthgq(value);
			}
			return xmuzqi.dmgoao(0);
		}

		protected xmuxrp NotifyTokenSecond(xmuxrp token)
		{
			foreach (xmuxrd listener in ParserHandlerBase.listeners)
			{
				listener.mrthgr(token);
			}
			return null;
		}

		protected int NotifyValueThird(int value)
		{
			foreach (xmuxrd listener in ParserHandlerBase.listeners)
			{
				listener.mrthgs(value);
			}
			return xmuzqi.dmgoao(0);
		}

		protected bool NotifyFirst()
		{
			foreach (xmuxrd listener in ParserHandlerBase.listeners)
			{
				listener.mrthgt();
			}
			return xmuzqi.dmgoao(1) != 0;
		}

		protected xmuxrp NotifyTokenThird(xmuxrp token)
		{
			foreach (xmuxrd listener in ParserHandlerBase.listeners)
			{
				listener.mrthgu(token);
			}
			return null;
		}

		protected bool NotifySecond()
		{
			foreach (xmuxrd listener in ParserHandlerBase.listeners)
			{
				listener.mrthgv();
			}
			return xmuzqi.dmgoao(1) != 0;
		}

		public bool AddListener(xmuxrd listener)
		{
			// Does not check for duplicates.
			ParserHandlerBase.listeners.Add(listener);
			return xmuzqi.dmgoao(1) != 0;
		}

		public virtual int GetHandlerId()
		{
			return xmuzqi.dmgoao(27);
		}

		public bool IsFinished()
		{
			return this.finished;
		}

		public bool RemoveListener(xmuxrd listener)
		{
			// IndexOf finds only the first occurrence, so a listener added twice stays registered
			// after one removal.
			int index = ParserHandlerBase.listeners.IndexOf(listener);
			if (index < xmuzqi.dmgoao(0))
			{
				return xmuzqi.dmgoao(0) != 0;
			}
			ParserHandlerBase.listeners.RemoveAt(index);
			return xmuzqi.dmgoao(1) != 0;
		}

		public virtual void SetSettings(xmuxqv newSettings)
		{
			// Skips the assignment when the new settings equal the current ones.
			if (this.settings != null && this.settings.Equals(newSettings))
			{
				return;
			}
			this.settings = newSettings;
		}
	}

	internal sealed partial class ColorTableHandler : ParserHandlerBase
	{
		private Hashtable colors;

		/// <summary>
		/// The three components use -1 to mean "not yet given in this entry".
		/// </summary>
		private int blue;

		/// <summary>
		/// Position of the entry being built; it becomes the entry's key as a decimal string.
		/// </summary>
		private int colorIndex;

		private int tint;

		private int shade;

		private int green;

		private xmuxqu target;

		private int red;

		private int themeColor;

		public ColorTableHandler() : base(null)
		{
			this.blue = -1;
			this.colors = new Hashtable();
			this.colorIndex = xmuzqi.dmgoao(0);
			this.tint = xmuzqi.dmgoao(26);
			this.shade = xmuzqi.dmgoao(26);
			this.green = -1;
			this.red = -1;
			this.themeColor = -1;
		}

		public ColorTableHandler(xmuxqv settings) : base(settings)
		{
			this.blue = -1;
			this.colors = new Hashtable();
			this.tint = xmuzqi.dmgoao(26);
			this.shade = xmuzqi.dmgoao(26);
			this.green = -1;
			this.red = -1;
			this.themeColor = -1;
			// Reset runs before target and colorIndex are set, and colorIndex is then set again,
			// so any value Reset gives it is overwritten.
			this.Reset();
			this.target = settings.fkvhki();
			this.colorIndex = xmuzqi.dmgoao(0);
		}

		private void CommitColor()
		{
			// An entry missing any of the three components is not stored, but the index still
			// advances below, so later entries keep their positions.
			if (this.red != -1 && this.blue != -1 && this.green != -1)
			{
				// The two settings flags are checked separately, so a color can go to the target,
				// the local table, both or neither.
				if (this.settings.fkvhkx())
				{
					this.target.jfyycy(this.colorIndex.ToString(), new xmuxmu(this.red, this.green, this.blue));
				}
				if (this.settings.fkvhkw())
				{
					this.colors[this.colorIndex.ToString()] = new xmuxmu(this.red, this.green, this.blue);
				}
			}
			this.Reset();
			this.colorIndex = this.colorIndex + xmuzqi.dmgoao(1);
		}

		private void SetBlue(int value)
		{
			// Values outside the range are ignored, leaving the earlier value or -1 in place.
			if (value >= xmuzqi.dmgoao(0) && value <= xmuzqi.dmgoao(26))
			{
				this.blue = value;
			}
		}

		private void SetGreen(int value)
		{
			if (value >= xmuzqi.dmgoao(0) && value <= xmuzqi.dmgoao(26))
			{
				this.green = value;
			}
		}

		private void SetRed(int value)
		{
			if (value >= xmuzqi.dmgoao(0) && value <= xmuzqi.dmgoao(26))
			{
				this.red = value;
			}
		}

		private void SetTint(int value)
		{
			if (value < xmuzqi.dmgoao(0) || value > xmuzqi.dmgoao(26))
			{
				return;
			}
			this.tint = value;
			// Setting a tint below the upper bound puts shade back at that bound, so tint and
			// shade are never both active.
			if (value < xmuzqi.dmgoao(26) && value >= xmuzqi.dmgoao(0))
			{
				this.shade = xmuzqi.dmgoao(26);
			}
		}

		private void SetThemeColor(int value)
		{
			// Out-of-range values fall back to -1 rather than keeping the old value.
			if (value >= -1 && value <= xmuzqi.dmgoao(81))
			{
				this.themeColor = value;
				return;
			}
			this.themeColor = -1;
		}

		private void SetShade(int value)
		{
			if (value < xmuzqi.dmgoao(0) || value > xmuzqi.dmgoao(26))
			{
				return;
			}
			this.shade = value;
			if (value >= xmuzqi.dmgoao(0) && value < xmuzqi.dmgoao(26))
			{
				this.tint = xmuzqi.dmgoao(26);
			}
		}

		public override bool OnStart()
		{
			return xmuzqi.dmgoao(1) != 0;
		}

		public xmuxmu GetColor(string key)
		{
			// The key is the entry's index as a string, as written by CommitColor.
			return (xmuxmu)this.colors[key];
		}

		public override bool OnCharacter(int character)
		{
			// Only the low 16 bits of the character are compared with the delimiter code.
			if ((ushort)character == xmuzqi.dmgoao(49))
			{
				this.CommitColor();
			}
			return xmuzqi.dmgoao(1) != 0;
		}

		public override bool OnEnd()
		{
			// Commits the last entry, which may have no closing delimiter.
			this.CommitColor();
			return xmuzqi.dmgoao(1) != 0;
		}

		public override bool OnKeyword(xmuxrp token)
		{
			// Each keyword is tested on its own rather than in an else chain, and the same parsed
			// value feeds whichever setter matches.
			if (token.iawbkf.Equals(xmuzql.dmgoay("", 57960)))
			{
				this.SetBlue(token.sqvfur());
			}
			if (token.iawbkf.Equals(xmuzql.dmgoay("", 59772)))
			{
				this.SetRed(token.sqvfur());
			}
			if (token.iawbkf.Equals(xmuzql.dmgoay("", 57764)))
			{
				this.SetGreen(token.sqvfur());
			}
			if (token.iawbkf.Equals(xmuzql.dmgoay("", 57565)))
			{
				this.SetTint(token.sqvfur());
			}
			if (token.iawbkf.Equals(xmuzql.dmgoay("", 60885)))
			{
				this.SetShade(token.sqvfur());
			}
			return xmuzqi.dmgoao(1) != 0;
		}

		public override bool OnOpen()
		{
			return xmuzqi.dmgoao(1) != 0;
		}

		public override bool OnClose()
		{
			return xmuzqi.dmgoao(1) != 0;
		}

		/// <summary>
		/// Unlike the base, it always replaces the settings and also clears the stored colors and
		/// restarts numbering, so switching settings starts a new table.
		/// </summary>
		public override void SetSettings(xmuxqv newSettings)
		{
			this.settings = newSettings;
			this.colors = new Hashtable();
			this.Reset();
			this.colorIndex = xmuzqi.dmgoao(0);
			this.target = newSettings.fkvhki();
		}
	}
}
