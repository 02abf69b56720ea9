/*
 * Accumulates character callbacks into text, and when an element ends (vnokro) hands that text on
 * according to tagName. If the owner has a current esytfo item, the text goes to one of three
 * setters on that item. Otherwise it is wrapped as an esytgs chunk inside an esytlf element and
 * appended to the owner's esytlb container. The buffer is then cleared.
 */
namespace IronPdf.Extensions
{
	internal sealed class esytjx : esytjt
	{
		private string tagName = string.Empty;

		private string text = string.Empty;

		/// <summary>
		/// Leaves no owner, and vnokro reads pewjio when text is non-empty, so vnokrs must be
		/// called first.
		/// </summary>
		public esytjx()
			: base((esytjk)null)
		{
		}

		public esytjx(esytjk owner, string tag)
			: base(owner)
		{
			vnokrt();
			tagName = tag;
		}

		public override bool vnokrm()
		{
			return esyylg.vnctql(2) != 0;
		}

		public override bool vnokrn(int chya)
		{
			text += ((char)chya).ToString();
			return esyylg.vnctql(2) != 0;
		}

		/// <summary>
		/// Empty text does nothing. Text under a tag that matches none of the three names is still
		/// cleared without being used.
		/// </summary>
		public override bool vnokro()
		{
			if (text.Length > esyylg.vnctql(0))
			{
				esytfo currentItem = pewjio.dwpkcr();
				if (currentItem != null)
				{
					if (tagName.Equals(esyylf.vnctqi(486354)))
					{
						currentItem.lntcvl(text);
					}
					if (tagName.Equals(esyylf.vnctqi(486361)))
					{
						currentItem.lntcvt(text);
					}
					if (tagName.Equals(esyylf.vnctqi(486343)))
					{
						currentItem.lntcvs(text);
					}
				}
				else
				{
					// With neither a current item nor a container, the text is dropped by the
					// vnokrt call below.
					esytlb container = pewjio.dwpkcx();
					if (container != null)
					{
						if (tagName.Equals(esyylf.vnctqi(486354)))
						{
							esytgs chunk = new esytgs(tagName, text);
							esytlf element = new esytlf(container, chunk);
							container.iqoqru().boymas(element);
						}
						if (tagName.Equals(esyylf.vnctqi(486361)))
						{
							esytgs chunk = new esytgs(tagName, text);
							esytlf element = new esytlf(container, chunk);
							container.iqoqru().boymas(element);
						}
						if (tagName.Equals(esyylf.vnctqi(486343)))
						{
							esytgs chunk = new esytgs(tagName, text);
							esytlf element = new esytlf(container, chunk);
							container.iqoqru().boymas(element);
						}
					}
				}
				vnokrt();
			}
			return esyylg.vnctql(2) != 0;
		}

		/// <summary>
		/// Each tag replaces tagName, so text is routed by the most recent tag seen.
		/// </summary>
		public override bool vnokrp(esytke chyj)
		{
			tagName = chyj.yhqson;
			return esyylg.vnctql(2) != 0;
		}

		public override bool vnokrq()
		{
			return esyylg.vnctql(2) != 0;
		}

		public override bool vnokrr()
		{
			return esyylg.vnctql(2) != 0;
		}

		public void vnokrl(string tag)
		{
			tagName = tag;
		}

		/// <summary>
		/// Unlike esytjw, this always takes the new owner and clears text, even for the same owner.
		/// </summary>
		public override void vnokrs(esytjk chys)
		{
			pewjio = chys;
			vnokrt();
		}

		public override void vnokrt()
		{
			text = string.Empty;
		}
	}
}
