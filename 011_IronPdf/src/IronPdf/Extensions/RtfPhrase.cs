/*
 * Base for inline runs. It converts each element of a phrase through doc.ynn().cfauqd into the
 * ordered chunks list, and writes those chunks after a shared preamble. The flag setters yfgqgo
 * and yfgqgp and the rebinding yfgqgq call the base first, then push the same value to every
 * child. RtfParagraph and RtfNewPage reuse the static byte sequences.
 */
using System;
using System.Collections;
using System.IO;
using IronPdf;

namespace IronPdf.Extensions
{
	internal class RtfPhrase : pwwdvo
	{
		/// <summary>
		/// Leaves chunks empty and lineLeading zero, for subclasses such as RtfParagraph that fill
		/// chunks themselves.
		/// </summary>
		protected internal RtfPhrase(pwwdyg doc) : base(doc)
		{
		}

		public RtfPhrase(pwwdyg doc, pwwdua phrase) : base(doc)
		{
			// A null phrase gives an empty run that writes only the preamble.
			if (phrase == null)
			{
				return;
			}
			// Leading is stored scaled by pwweyq.zlt(92) and truncated; zero means yjsjwx writes
			// no LineSpacing.
			if (phrase.ygscdz())
			{
				this.lineLeading = (int)(phrase.yndpln * pwweyq.zlt(92));
			}
			else
			{
				this.lineLeading = pwweyq.fcnweh(0);
			}
			// baseFont has no document; it only serves to merge each chunk's font before
			// conversion.
			pwwdwh baseFont = new pwwdwh(null, phrase.iodouh);
			for (int i = pwweyq.fcnweh(0); i < phrase.Count; i += pwweyq.fcnweh(1))
			{
				pwwdtf element = (pwwdtf)phrase[i];
				if (element is pwwdss)
				{
					((pwwdss)(object)element).jrroqn = baseFont.lulybp(((pwwdss)(object)element).jrroqn);
				}
				// Elements whose conversion throws pwwdsu are skipped; the rest keep their order.
				try
				{
					pwwdvl[] converted = doc.ynn().cfauqd(element);
					for (int j = pwweyq.fcnweh(0); j < converted.Length; j += pwweyq.fcnweh(1))
					{
						this.chunks.Add(converted[j]);
					}
				}
				catch (pwwdsu)
				{
				}
			}
		}

		public override void yfgqgo(bool value)
		{
			base.yfgqgo(value);
			for (int i = pwweyq.fcnweh(0); i < this.chunks.Count; i += pwweyq.fcnweh(1))
			{
				((pwwdvl)this.chunks[i]).yfgqgo(value);
			}
		}

		public override void yfgqgp(bool value)
		{
			base.yfgqgp(value);
			for (int i = pwweyq.fcnweh(0); i < this.chunks.Count; i += pwweyq.fcnweh(1))
			{
				((pwwdvl)this.chunks[i]).yfgqgp(value);
			}
		}

		public override void yfgqgq(pwwdyg doc)
		{
			base.yfgqgq(doc);
			// Children are rebound to bxbdgo as it stands after the base call, not to the doc
			// argument.
			for (int i = pwweyq.fcnweh(0); i < this.chunks.Count; i += pwweyq.fcnweh(1))
			{
				((pwwdvl)this.chunks[i]).yfgqgq(this.bxbdgo);
			}
		}

		public override void yjsjwx(Stream output)
		{
			output.Write(RtfPhrase.ParagraphDefaults, pwweyq.fcnweh(0), RtfPhrase.ParagraphDefaults.Length);
			output.Write(RtfPhrase.Plain, pwweyq.fcnweh(0), RtfPhrase.Plain.Length);
			if (this.bxbdgq)
			{
				output.Write(RtfPhrase.InTable, pwweyq.fcnweh(0), RtfPhrase.InTable.Length);
			}
			// A leading of zero or below skips the spacing control and its value entirely.
			if (this.lineLeading > pwweyq.fcnweh(0))
			{
				output.Write(RtfPhrase.LineSpacing, pwweyq.fcnweh(0), RtfPhrase.LineSpacing.Length);
				Stream stream = output;
				byte[] array = kxhxug(this.lineLeading);
				stream.Write(array, pwweyq.fcnweh(0), array.Length);
			}
			IEnumerator enumerator = this.chunks.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					((pwwdvl)enumerator.Current).yjsjwx(output);
				}
			}
			finally
			{
				IDisposable disposable;
				if ((disposable = (enumerator as IDisposable)) != null)
				{
					disposable.Dispose();
				}
			}
		}

		public static readonly byte[] InTable = pwwdsv.yio(pwweyr.bddbwd(1530, 61220));

		public static readonly byte[] LineSpacing = pwwdsv.yio(pwweyr.bddbwd(2508, 63242));

		public static readonly byte[] ParagraphDefaults = pwwdsv.yio(pwweyr.bddbwd(1510, 59564));

		public static readonly byte[] Plain = pwwdsv.yio(pwweyr.bddbwd(1514, 58626));

		private readonly int lineLeading;

		/// <summary>
		/// Holds pwwdvl items in element order; subclasses add to it directly.
		/// </summary>
		protected ArrayList chunks = new ArrayList();
	}
}
