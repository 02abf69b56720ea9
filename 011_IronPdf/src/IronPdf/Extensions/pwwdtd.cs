/*
 * Describes a paragraph made of a leading pwwdua, an optional page number and an optional trailing
 * pwwdua, and assembles them into a pwwdtz when Paragraph is read. Settings come either from a
 * pwwdro property set or from constructor arguments. The property route leaves before unset, so
 * Before must be assigned before Paragraph is read.
 */
namespace IronPdf.Extensions
{
	internal class pwwdtd : pwwdub
	{
		private pwwdua after;

		private int alignment;

		private pwwdua before;

		private readonly bool numbered;

		private int pageNumber;

		public pwwdua After
		{
			get
			{
				return after;
			}
			set
			{
				after = value;
			}
		}

		public int Alignment
		{
			set
			{
				alignment = value;
			}
			get
			{
				return alignment;
			}
		}

		public pwwdua Before
		{
			get
			{
				return before;
			}
			set
			{
				before = value;
			}
		}

		public int PageNumber
		{
			set
			{
				pageNumber = value;
			}
		}

		public pwwdtz Paragraph
		{
			get
			{
				// Each read builds a new pwwdtz, and the page number chunk is given before.iodouh,
				// the same value the leading part holds.
				pwwdtz paragraph = new pwwdtz(before.yndpln);
				paragraph.ygscea((object)before);
				if (numbered)
				{
					// PageNumber is write-only, and its value appears only here, and only when
					// numbered is set.
					paragraph.ygscdz((object)new pwwdss(pageNumber.ToString(), before.iodouh));
				}
				if (after != null)
				{
					paragraph.ygscdz((object)after);
				}
				paragraph.yndplf = alignment;
				return paragraph;
			}
		}

		public pwwdtd(pwwdro properties)
			: base(pwweyq.zls(12), pwweyq.zls(12), pwweyq.zls(12), pwweyq.zls(12))
		{
			string text;
			// bool.Parse and int.Parse below throw FormatException on text they cannot parse,
			// while absent keys keep their defaults.
			if ((text = properties.yhc("a3")) != null)
			{
				numbered = bool.Parse(text);
			}
			if ((text = properties.yhc("custom")) != null)
			{
				SetAlignment(text);
			}
			if ((text = properties.yhc("SERIF")) != null)
			{
				oomngk = int.Parse(text);
				return;
			}
			oomngk = pwweyq.fcnweh(6);
		}

		public pwwdtd(pwwdua before, pwwdua after)
			: base(pwweyq.zls(12), pwweyq.zls(12), pwweyq.zls(12), pwweyq.zls(12))
		{
			oomngk = pwweyq.fcnweh(6);
			oomngq = pwweyq.zls(15);
			numbered = pwweyq.fcnweh(1) != 0;
			this.before = before;
			this.after = after;
		}

		public pwwdtd(pwwdua before, bool numbered)
			: base(pwweyq.zls(12), pwweyq.zls(12), pwweyq.zls(12), pwweyq.zls(12))
		{
			oomngk = pwweyq.fcnweh(6);
			oomngq = pwweyq.zls(15);
			this.numbered = numbered;
			this.before = before;
		}

		public bool IsNumbered()
		{
			return numbered;
		}

		/// <summary>
		/// Any value that matches none of the three tokens falls back to fcnweh(0).
		/// </summary>
		public void SetAlignment(string value)
		{
			if (pwwdrr.yhf(value, "mgk"))
			{
				alignment = pwweyq.fcnweh(1);
				return;
			}
			if (pwwdrr.yhf(value, "igj"))
			{
				alignment = pwweyq.fcnweh(5);
				return;
			}
			if (pwwdrr.yhf(value, "kgj"))
			{
				alignment = pwweyq.fcnweh(6);
			}
			else
			{
				alignment = pwweyq.fcnweh(0);
			}
		}
	}
}
