/*
 * Represents a list item. The item's symbol (fuqmxt) is mapped to an lvmsyp held in gkdnxd, and
 * the item's children are mapped into gkdnxc. AdjustIndentation then shifts the symbol and the
 * children by the item's indents. ytbnwn writes lvmsyp.gkdnwv, then the symbol, then the children.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
	internal class lvmsyr : lvmsyi
	{
		protected ArrayList gkdnxc;

		protected lvmsyp gkdnxd;

		public lvmsyr(lvmtba document, lvmswz listItem)
			: base(document)
		{
			gkdnxc = new ArrayList();
			// An lvmsvo thrown at any step ends the constructor early. gkdnxc keeps what was added
			// up to that point, and the indentation step is skipped.
			try
			{
				if (listItem.fuqmxt != null)
				{
					// Only the first mapped element is kept, and it must be an lvmsyp.
					gkdnxd = (lvmsyp)(object)document.avhn().pnsmbk(listItem.fuqmxt)[lvmxrj.dykfqh(0)];
				}
				// When kukuue() is true, the text of symbol chunks whose xoyfbz equals
				// lvmxrj.dykfqh(13) is joined into an lvmtax. That element is added only if the
				// text is not blank after trimming.
				if (gkdnwf.kukuue())
				{
					StringBuilder stringBuilder = new StringBuilder();
					foreach (lvmsvz item in listItem.fuqmxt)
					{
						if (item.xoyfbz == lvmxrj.dykfqh(13))
						{
							stringBuilder.Append(((lvmsvm)(object)item).ngdyvq);
						}
					}
					if (stringBuilder.ToString().Trim().Length > lvmxrj.dykfqh(0))
					{
						lvmtax textElement = new lvmtax(stringBuilder.ToString());
						textElement.ytbnwl(gkdnwf);
						gkdnxc.Add(textElement);
					}
				}
				foreach (lvmsvz item2 in listItem)
				{
					lvmsyf[] mapped = document.avhn().pnsmbk(item2);
					for (int i = lvmxrj.dykfqh(0); i < mapped.Length; i++)
					{
						// Null entries returned by the mapper are skipped.
						if (mapped[i] != null)
						{
							gkdnxc.Add(mapped[i]);
						}
					}
				}
				AdjustIndentation(listItem.fuqmxu, listItem.fuqmxv, listItem.fuqmxt);
			}
			catch (lvmsvo)
			{
			}
		}

		/// <summary>
		/// Forwards the value to the children only; the symbol in gkdnxd is not updated.
		/// </summary>
		public override void uwscmy(bool value)
		{
			base.uwscmy(value);
			for (int i = lvmxrj.dykfqh(0); i < gkdnxc.Count; i++)
			{
				((lvmsyf)gkdnxc[i]).uwscmy(value);
			}
		}

		public override void uwscmx(bool value)
		{
			base.uwscmx(value);
			for (int i = lvmxrj.dykfqh(0); i < gkdnxc.Count; i++)
			{
				((lvmsyf)gkdnxc[i]).uwscmx(value);
			}
		}

		public override void ytbnwn(Stream output)
		{
			output.Write(lvmsyp.gkdnwv, lvmxrj.dykfqh(0), lvmsyp.gkdnwv.Length);
			gkdnxd?.ytbnwn(output);
			foreach (lvmsyf item in gkdnxc)
			{
				item.ytbnwn(output);
			}
		}

		/// <summary>
		/// Example: with leftIndent 10 and symbolIndent 5, the symbol's left indent grows by 10
		/// times the factor, while each child paragraph's left indent grows by 15 times the factor.
		/// A nested list recurses with left 15, the same right indent, and lvmxrj.aybv(12) as its
		/// symbol indent.
		/// </summary>
		private void AdjustIndentation(float leftIndent, float rightIndent, float symbolIndent)
		{
			lvmsyp symbol = gkdnxd;
			if (symbol != null)
			{
				gkdnxd.fclgeg((int)(gkdnxd.fclgeg() + leftIndent * lvmxrj.aybw(91)));
				gkdnxd.fclgeh((int)(gkdnxd.fclgeh() + rightIndent * lvmxrj.aybw(91)));
			}
			for (int i = lvmxrj.dykfqh(0); i < gkdnxc.Count; i++)
			{
				lvmsyf element = (lvmsyf)gkdnxc[i];
				if (element is lvmsyr)
				{
					((lvmsyr)(object)element).AdjustIndentation(leftIndent + symbolIndent, rightIndent, lvmxrj.aybv(12));
				}
				else if (element is lvmsyp)
				{
					((lvmsyp)(object)element).fclgeg((int)(((lvmsyp)(object)element).fclgeg() + (leftIndent + symbolIndent) * lvmxrj.aybw(91)));
					((lvmsyp)(object)element).fclgeh((int)(((lvmsyp)(object)element).fclgeh() + rightIndent * lvmxrj.aybw(91)));
				}
			}
		}
	}
}
