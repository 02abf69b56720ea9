/*
 * Base element for phrase-like content. The constructor maps each child of an lvmswu through
 * document.avhn().pnsmbk into gkdnxa. The uwscmy, uwscmx and ytbnwl overrides call the base and
 * then forward the same value to every mapped child. ytbnwn writes the gkdnwy and gkdnwz markers,
 * optionally gkdnwe and a leading value, and then each child's output in list order.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal class lvmsyq : lvmsyi
	{
		public static readonly byte[] gkdnwe = lvmsvp.bkwyji(lvmxri.dykfqh(222412));

		public static readonly byte[] gkdnwx = lvmsvp.bkwyji(lvmxri.dykfqh(222403));

		public static readonly byte[] gkdnwy = lvmsvp.bkwyji(lvmxri.dykfqh(222405));

		public static readonly byte[] gkdnwz = lvmsvp.bkwyji(lvmxri.dykfqh(222431));

		private readonly int lineLeading;

		protected ArrayList gkdnxa = new ArrayList();

		public lvmsyq(lvmtba document, lvmswu phrase)
			: base(document)
		{
			if (phrase != null)
			{
				// The leading is derived only when jggbvt is true: khhlqo is scaled by
				// lvmxrj.aybw(91) and truncated to int.
				lineLeading = ((!phrase.jggbvt()) ? lvmxrj.dykfqh(0) : ((int)(phrase.khhlqo * lvmxrj.aybw(91))));
				// This lvmszb gets a null document; it is used only to merge font settings into
				// child chunks.
				lvmszb baseFont = new lvmszb(null, phrase.iymfoo);
				for (int i = lvmxrj.dykfqh(0); i < phrase.Count; i++)
				{
					lvmsvz element = (lvmsvz)phrase[i];
					if (element is lvmsvm)
					{
						((lvmsvm)(object)element).tpgrae = baseFont.xfrfge(((lvmsvm)(object)element).tpgrae);
					}
					// A child whose mapping throws lvmsvo is left out, and the remaining children
					// are still processed.
					try
					{
						lvmsyf[] mapped = document.avhn().pnsmbk(element);
						for (int j = lvmxrj.dykfqh(0); j < mapped.Length; j++)
						{
							gkdnxa.Add(mapped[j]);
						}
					}
					catch (lvmsvo)
					{
					}
				}
			}
		}

		/// <summary>
		/// Leaves gkdnxa empty so that a subclass such as lvmsyp can fill it itself.
		/// </summary>
		protected internal lvmsyq(lvmtba document)
			: base(document)
		{
		}

		public override void uwscmy(bool value)
		{
			base.uwscmy(value);
			for (int i = lvmxrj.dykfqh(0); i < gkdnxa.Count; i++)
			{
				((lvmsyf)gkdnxa[i]).uwscmy(value);
			}
		}

		public override void uwscmx(bool value)
		{
			base.uwscmx(value);
			for (int i = lvmxrj.dykfqh(0); i < gkdnxa.Count; i++)
			{
				((lvmsyf)gkdnxa[i]).uwscmx(value);
			}
		}

		public override void ytbnwl(lvmtba document)
		{
			base.ytbnwl(document);
			for (int i = lvmxrj.dykfqh(0); i < gkdnxa.Count; i++)
			{
				((lvmsyf)gkdnxa[i]).ytbnwl(gkdnwf);
			}
		}

		public override void ytbnwn(Stream output)
		{
			output.Write(gkdnwy, lvmxrj.dykfqh(0), gkdnwy.Length);
			output.Write(gkdnwz, lvmxrj.dykfqh(0), gkdnwz.Length);
			if (((lvmsyi)this).gkdnwe)
			{
				output.Write(gkdnwe, lvmxrj.dykfqh(0), gkdnwe.Length);
			}
			// The leading is written through khwdnm only when it is positive, so a zero or
			// negative value emits nothing.
			if (lineLeading > lvmxrj.dykfqh(0))
			{
				output.Write(gkdnwx, lvmxrj.dykfqh(0), gkdnwx.Length);
				Stream stream = output;
				byte[] buffer = khwdnm(lineLeading);
				stream.Write(buffer, lvmxrj.dykfqh(0), buffer.Length);
			}
			foreach (lvmsyf item in gkdnxa)
			{
				item.ytbnwn(output);
			}
		}
	}
}
