/*
 * Factory that turns names into item and option objects. yxkooi matches "Text", "URL", "File",
 * "Link" and "Transclude" exactly, case included, while xiwfnm matches "JavaScript" and
 * "AutomaticLinkType" ignoring case. Any other name goes to yxkooj or yxkook, which return null
 * here so that subclasses can override them to add kinds.
 */
using System;

namespace IronPdf.Extensions
{
	internal class wxevmk : wxevkc, wxevkb, wxevka
	{
		/// <summary>
		/// "text" or "url" in lower case does not match and reaches yxkooj, which returns null
		/// unless a subclass overrides it.
		/// </summary>
		public virtual wxevmj yxkooi(string name)
		{
			bool flag = name == "Text";
			if (flag)
			{
				return new wxevml();
			}
			bool flag2 = name == "URL";
			if (flag2)
			{
				return new wxevmm();
			}
			bool flag3 = name == "File";
			if (flag3)
			{
				return new wxevmn();
			}
			bool flag4 = name == "Link";
			if (flag4)
			{
				return new wxevmo();
			}
			bool flag5 = name == "Transclude";
			if (flag5)
			{
				return new wxevmp();
			}
			return this.yxkooj(name);
		}

		public virtual wxevoo xiwfnn(string value)
		{
			return new wxevoo(value);
		}

		public virtual wxevop xiwfno(string value)
		{
			return new wxevop(value);
		}

		/// <summary>
		/// The match ignores case, so "javascript" also yields wxevja.
		/// </summary>
		public virtual wxevke xiwfnm(string name)
		{
			bool flag = "JavaScript".Equals(name, StringComparison.OrdinalIgnoreCase);
			if (flag)
			{
				return new wxevja();
			}
			bool flag2 = "AutomaticLinkType".Equals(name, StringComparison.OrdinalIgnoreCase);
			if (flag2)
			{
				return new wxevjd();
			}
			return this.yxkook(name);
		}

		public virtual wxevmj yxkooj(string name)
		{
			return null;
		}

		public virtual wxevke yxkook(string name)
		{
			return null;
		}

		/// <summary>
		/// Offsets the input by a constant computed from wxfbbf.ohecwr and switches on the result;
		/// values with no case take the default sum.
		/// </summary>
		internal static int uyseou(int value)
		{
			int num = value;
			switch (num - ~-(wxfbbf.ohecwr(762) - wxfbbf.ohecwr(763) + wxfbbf.ohecwr(764)))
			{
			case 3:
				return wxfbbf.ohecwr(765) ^ wxfbbf.ohecwr(766);
			case 5:
				return ~(wxfbbf.ohecwr(767) ^ wxfbbf.ohecwr(768));
			case 0:
				return ~(wxfbbf.ohecwr(769) ^ wxfbbf.ohecwr(770)) - wxfbbf.ohecwr(771) >> wxfbbf.ohecwr(35);
			case 1:
				return ~(wxfbbf.ohecwr(772) + wxfbbf.ohecwr(773) >> wxfbbf.ohecwr(35));
			case 9:
				return ~(wxfbbf.ohecwr(774) - wxfbbf.ohecwr(775) ^ wxfbbf.ohecwr(776));
			case 8:
				return -(-wxfbbf.ohecwr(777) ^ wxfbbf.ohecwr(778));
			case 6:
				return -~wxfbbf.ohecwr(219);
			case 10:
				return ~(wxfbbf.ohecwr(779) + wxfbbf.ohecwr(780)) - wxfbbf.ohecwr(781);
			case 18:
				return wxfbbf.ohecwr(782) + wxfbbf.ohecwr(783) - wxfbbf.ohecwr(784);
			case 17:
				return wxfbbf.ohecwr(785) - wxfbbf.ohecwr(786);
			case 19:
				return -(wxfbbf.ohecwr(787) - wxfbbf.ohecwr(788) + wxfbbf.ohecwr(789));
			case 13:
				return -wxfbbf.ohecwr(790) + wxfbbf.ohecwr(791);
			case 15:
				return (wxfbbf.ohecwr(792) ^ wxfbbf.ohecwr(793)) >> wxfbbf.ohecwr(29);
			case 11:
				return -~(wxfbbf.ohecwr(794) - wxfbbf.ohecwr(795));
			default:
				return wxfbbf.ohecwr(796) + wxfbbf.ohecwr(797);
			}
		}
	}
}
