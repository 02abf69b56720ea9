/*
 * Combines a primary mumduo, an optional secondary mumduo, a number and a numbering style. It can
 * be set up from parsed attribute text or from elements given directly. fmacbb builds a new mumdun
 * on each read: first the primary element, then the number label if showNumber is set, then the
 * secondary element. It then copies numberingStyle onto the result.
 */
namespace IronPdf.Extensions
{
	internal class mumdtr : mumdup
	{
		private mumduo secondaryElement;

		private int numberingStyle;

		private mumduo primaryElement;

		private readonly bool showNumber;

		private int number;

		public mumduo fmacax
		{
			get
			{
				return secondaryElement;
			}
			set
			{
				secondaryElement = value;
			}
		}

		public int fmacay
		{
			get
			{
				return numberingStyle;
			}
			set
			{
				numberingStyle = value;
			}
		}

		public mumduo fmacaz
		{
			get
			{
				return primaryElement;
			}
			set
			{
				primaryElement = value;
			}
		}

		public int fmacba
		{
			set
			{
				number = value;
			}
		}

		public mumdun fmacbb
		{
			get
			{
				// A new result is built on every read. primaryElement must be set first, because
				// the attribute constructor leaves it null and this line dereferences it.
				mumdun result = new mumdun(primaryElement.wialyx);
				result.yqdvps(primaryElement);
				if (showNumber)
				{
					// The number is the last value written through fmacba, or 0 if it was never
					// set.
					result.juxswe(new mumdtg(number.ToString(), primaryElement.srqecd));
				}
				if (secondaryElement != null)
				{
					result.juxswe(secondaryElement);
				}
				result.wialym = numberingStyle;
				return result;
			}
		}

		public mumdtr(mumdsc attributes)
			: base(mumfwq.eyypbm(1), mumfwq.eyypbm(1), mumfwq.eyypbm(1), mumfwq.eyypbm(1))
		{
			string text;
			if ((text = attributes.pamled(mumfwt.eyypbu("", 58945))) != null)
			{
				// bool.Parse throws FormatException on any text other than true or false. If the
				// attribute is absent, showNumber stays false.
				showNumber = bool.Parse(text);
			}
			if ((text = attributes.pamled(mumfwt.eyypbu("", 58720))) != null)
			{
				hnsrwl(text);
			}
			if ((text = attributes.pamled(mumfwt.eyypbu("", 62790))) != null)
			{
				// int.Parse throws on non-numeric text. The return skips the default assignment
				// below.
				ulobdf = int.Parse(text);
				return;
			}
			ulobdf = mumfwq.eyypbk(7);
		}

		public mumdtr(mumduo primary, mumduo secondary)
			: base(mumfwq.eyypbm(1), mumfwq.eyypbm(1), mumfwq.eyypbm(1), mumfwq.eyypbm(1))
		{
			ulobdf = mumfwq.eyypbk(7);
			ulobdl = mumfwq.eyypbm(16);
			primaryElement = primary;
			secondaryElement = secondary;
			showNumber = mumfwq.eyypbk(1) != 0;
		}

		public mumdtr(mumduo primary, bool includeNumber)
			: base(mumfwq.eyypbm(1), mumfwq.eyypbm(1), mumfwq.eyypbm(1), mumfwq.eyypbm(1))
		{
			ulobdf = mumfwq.eyypbk(7);
			ulobdl = mumfwq.eyypbm(16);
			showNumber = includeNumber;
			primaryElement = primary;
		}

		public bool hnsrwk()
		{
			return showNumber;
		}

		public void hnsrwl(string value)
		{
			// Values are tested in order and the first match sets the style. Text that matches
			// none falls through to mumfwq.eyypbk(0).
			if (mumdsf.xovgjd(value, mumfwt.eyypbu("", 59383)))
			{
				numberingStyle = mumfwq.eyypbk(1);
				return;
			}
			if (mumdsf.xovgjd(value, mumfwt.eyypbu("", 63062)))
			{
				numberingStyle = mumfwq.eyypbk(6);
				return;
			}
			if (mumdsf.xovgjd(value, mumfwt.eyypbu("", 61036)))
			{
				numberingStyle = mumfwq.eyypbk(7);
				return;
			}
			numberingStyle = mumfwq.eyypbk(0);
		}
	}
}
