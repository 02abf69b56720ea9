/*
 * Turns a stream of character, tag and block callbacks into output items. Characters are buffered
 * in a StringBuilder, and two flags read from the shared context decide what happens to them.
 * Under pwncpo they are flushed as text entries into the context's output list; under pwncpn they
 * are wrapped as runs gathered into a group, which is later added to the context's collection. The
 * constructor or yyvfyt must run first, because they bind output, collection and mode and create
 * the buffer. Tags are handed to the context's eucfjl object through bokjpk or bokjpl according to
 * their qbvdnz value.
 */
using System;
using System.Collections;
using System.Text;
namespace IronPdf.Extensions
{
	internal sealed class oqlfuy : oqlfuw, oqlfup, oqlfti
	{
		private static ArrayList defaultTags;
		/// <summary>
		/// Tag names that yyvfyq passes through in modes 0 and 1 without flushing pending text;
		/// filled once by the static constructor.
		/// </summary>
		private static readonly ArrayList inlineTags;
		/// <summary>
		/// Pending characters; yyvfyu and sxkpjh replace the builder rather than clearing it.
		/// </summary>
		private StringBuilder textBuffer;
		private int mode;
		private oqlfqr collection;
		/// <summary>
		/// Group of runs built while pwncpn holds; created lazily and set back to null by
		/// FlushGroup.
		/// </summary>
		private oqlfrx currentGroup;
		private oqlfwe output;
		private int tagCounter;
		/// <summary>
		/// Leaves every field unset, so yyvfyt must be called before any callback because
		/// textBuffer is null until then.
		/// </summary>
		public oqlfuy()
			: base((oqlfun)null)
		{
		}
		public oqlfuy(oqlfun context)
			: base(context)
		{
			output = context.pwncpd();
			collection = context.pwncox();
			mode = context.pwncou();
			yyvfyu();
			if (mxngkw.pwncpn())
			{
				mxngkw.pwncpe().eucfjl.bokjpk((oqlfup)this);
			}
		}
		/// <summary>
		/// Adds the group to the context's collection and then drops it even if Add throws, so the
		/// same group is not added twice.
		/// </summary>
		private void FlushGroup()
		{
			if (currentGroup != null)
			{
				try
				{
					mxngkw.pwncox().Add(currentGroup);
				}
				catch
				{
				}
				currentGroup = null;
			}
		}
		private void FlushText()
		{
			// Sends even an empty buffer, and AddText's length check then decides whether anything
			// but a marker is written.
			AddText(textBuffer.ToString());
			yyvfyu();
		}
		private void AddText(string text)
		{
			// While pwncpt is set, a fixed marker entry is written ahead of the text, then pwncqc
			// is called to update that flag for later calls.
			if (mxngkw.pwncpt())
			{
				output.Add(new oqlfwu(oqlkwk.mkhgyn(272064)));
				mxngkw.pwncqc(oqlkwl.mkhgyn(0) != 0);
			}
			// The length check comes after the marker step, so a marker can be written even when
			// the text itself is dropped.
			if (text.Length <= oqlkwl.mkhgyn(0))
			{
				return;
			}
			output.Add(new oqlfwu(text));
		}
		public void sxkpjg(string text)
		{
			if (text.StartsWith(oqlkwk.mkhgyn(272066)))
			{
				return;
			}
			if (text.StartsWith(oqlkwk.mkhgyn(272183)))
			{
				return;
			}
			if (text.StartsWith(oqlkwk.mkhgyn(272168)) || text.StartsWith(oqlkwk.mkhgyn(272163)))
			{
			}
		}
		public void sxkpjh(string text)
		{
			// With nothing buffered there is no span to close, and the prefix is not checked at
			// all.
			if (textBuffer.Length == 0)
			{
				return;
			}
			if (text.StartsWith(oqlkwk.mkhgyn(272149)))
			{
				// The buffered text becomes one run, which takes its font and style from the
				// attributes that eucfjl returns for the same key.
				oqlfqq run = new oqlfqq();
				run.uyftju(textBuffer.ToString());
				textBuffer = new StringBuilder(oqlkwl.mkhgyn(25));
				Hashtable attributes = mxngkw.pwncpe().eucfjl.auzk(oqlkwk.mkhgyn(272149));
				string fontName = (string)attributes[oqlkwk.mkhgyn(272142)];
				if (fontName == null)
				{
					// Fallback font name used when the attributes carry none.
					fontName = oqlkwk.mkhgyn(272255);
				}
				oqlfqw font = (mxngkw.pwncow(oqlkwk.mkhgyn(272249)) as oqlfuz).yyvfyo(fontName);
				// Each attribute key that is present ORs in its own flag; with only the first two
				// keys present, style equals mkhgyn(1) | mkhgyn(2).
				int style = oqlkwl.mkhgyn(0);
				if (attributes.ContainsKey(oqlkwk.mkhgyn(272241)))
				{
					style |= oqlkwl.mkhgyn(1);
				}
				if (attributes.ContainsKey(oqlkwk.mkhgyn(272230)))
				{
					style |= oqlkwl.mkhgyn(2);
				}
				if (attributes.ContainsKey(oqlkwk.mkhgyn(272209)))
				{
					style |= oqlkwl.mkhgyn(13);
				}
				// When the font lookup returns null, the run keeps its default settings and is
				// still added to the group.
				if (font != null)
				{
					run.rbsvgg = oqlfqx.oqglvb(font.ndjnza, oqlkwl.axbh(45), style, new oqlfqm(oqlkwl.mkhgyn(0), oqlkwl.mkhgyn(0), oqlkwl.mkhgyn(0)));
				}
				if (currentGroup == null)
				{
					currentGroup = new oqlfrx();
				}
				currentGroup.Add(run);
				return;
			}
			if (text.StartsWith(oqlkwk.mkhgyn(272317)))
			{
				return;
			}
			if (!text.StartsWith(oqlkwk.mkhgyn(272310)))
			{
				text.StartsWith(oqlkwk.mkhgyn(272297));
			}
		}
		public override bool yyvfyn()
		{
			// Final flush for pwncpo output, then the handler removes itself from eucfjl.
			if (mxngkw.pwncpo() && textBuffer.Length > oqlkwl.mkhgyn(0))
			{
				FlushText();
			}
			mxngkw.pwncpe().eucfjl.bokjpl((oqlfup)this);
			return oqlkwl.mkhgyn(1) != 0;
		}
		public override bool yyvfyo(int ch)
		{
			int result = oqlkwl.mkhgyn(1);
			svreqr(ch);
			if (mxngkw.pwncpo())
			{
				// Under pwncpo, text reaches the output in chunks once the buffer passes a length
				// limit; under pwncpn, characters accumulate until sxkpjh or yyvfyp consumes them.
				if (textBuffer.Length > oqlkwl.mkhgyn(15))
				{
					FlushText();
				}
				textBuffer.Append((char)ch);
			}
			if (mxngkw.pwncpn())
			{
				textBuffer.Append((char)ch);
			}
			return result != 0;
		}
		public override bool yyvfyp()
		{
			// Block end. Under pwncpo, pending text is flushed and a fixed text entry is appended;
			// under pwncpn, the remaining buffer becomes a last run before the group is handed to
			// the collection.
			auzn();
			if (mxngkw.pwncpo())
			{
				if (textBuffer.Length > oqlkwl.mkhgyn(0))
				{
					FlushText();
				}
				AddText(oqlkwk.mkhgyn(272291));
			}
			if (!mxngkw.pwncpn())
			{
				return oqlkwl.mkhgyn(1) != 0;
			}
			if (textBuffer.Length > oqlkwl.mkhgyn(0))
			{
				if (currentGroup == null)
				{
					currentGroup = new oqlfrx();
				}
				oqlfqq run = new oqlfqq();
				run.uyftju(textBuffer.ToString());
				currentGroup.Add(run);
				yyvfyu();
			}
			if (currentGroup != null)
			{
				FlushGroup();
			}
			return oqlkwl.mkhgyn(1) != 0;
		}
		public override bool yyvfyq(oqlfvh tag)
		{
			svreqr(tag);
			// Under pwncpo, the tag's qbvdoe value is rewritten by one of three pwncoz helpers
			// chosen by tag name; any name not listed leaves it unchanged.
			if (mxngkw.pwncpo())
			{
				if (tag.qbvdny.Equals(oqlkwk.mkhgyn(272285)))
				{
					tag.qbvdoe = mxngkw.pwncoz().amybyz(tag.qbvdoe);
				}
				if (tag.qbvdny.Equals(oqlkwk.mkhgyn(272287)))
				{
					tag.qbvdoe = mxngkw.pwncoz().amybyy(tag.qbvdoe);
				}
				if (tag.qbvdny.Equals(oqlkwk.mkhgyn(272280)))
				{
					tag.qbvdoe = mxngkw.pwncoz().amybyy(tag.qbvdoe);
				}
				if (tag.qbvdny.Equals(oqlkwk.mkhgyn(272277)))
				{
					tag.qbvdoe = mxngkw.pwncoz().amybyy(tag.qbvdoe);
				}
				if (tag.qbvdny.Equals(oqlkwk.mkhgyn(272269)))
				{
					tag.qbvdoe = mxngkw.pwncoz().amybyy(tag.qbvdoe);
				}
				if (tag.qbvdny.Equals(oqlkwk.mkhgyn(272262)))
				{
					tag.qbvdoe = mxngkw.pwncoz().amybyy(tag.qbvdoe);
				}
				if (tag.qbvdny.Equals(oqlkwk.mkhgyn(272382)))
				{
					tag.qbvdoe = mxngkw.pwncoz().amybyy(tag.qbvdoe);
				}
				if (tag.qbvdny.Equals(oqlkwk.mkhgyn(272371)))
				{
					tag.qbvdoe = mxngkw.pwncoz().amybyy(tag.qbvdoe);
				}
				if (tag.qbvdny.Equals(oqlkwk.mkhgyn(272363)))
				{
					tag.qbvdoe = mxngkw.pwncoz().amybyy(tag.qbvdoe);
				}
				if (tag.qbvdny.Equals(oqlkwk.mkhgyn(272355)))
				{
					tag.qbvdoe = mxngkw.pwncoz().amybyy(tag.qbvdoe);
				}
				if (tag.qbvdny.Equals(oqlkwk.mkhgyn(272344)))
				{
					tag.qbvdoe = mxngkw.pwncoz().amybza(tag.qbvdoe);
				}
			}
			// Under pwncpn, one tag name closes the current group and the others increase
			// tagCounter.
			if (mxngkw.pwncpn())
			{
				if (tag.qbvdny.Equals(oqlkwk.mkhgyn(272341)))
				{
					FlushGroup();
				}
				if (tag.qbvdny.Equals(oqlkwk.mkhgyn(272337)))
				{
					tagCounter += oqlkwl.mkhgyn(1);
				}
				if (tag.qbvdny.Equals(oqlkwk.mkhgyn(272330)))
				{
					tagCounter += oqlkwl.mkhgyn(1);
				}
				if (tag.qbvdny.Equals(oqlkwk.mkhgyn(272330)))
				{
					tagCounter += oqlkwl.mkhgyn(1);
				}
			}
			// The qbvdnz value decides whether the tag goes to bokjpl or bokjpk; any other value
			// skips both.
			if (tag.qbvdnz == oqlkwl.mkhgyn(13))
			{
				mxngkw.pwncpe().eucfjl.bokjpl(tag);
			}
			if (tag.qbvdnz == oqlkwl.mkhgyn(2) || tag.qbvdnz == oqlkwl.mkhgyn(3))
			{
				mxngkw.pwncpe().eucfjl.bokjpk(tag);
			}
			switch (mode)
			{
			case 0:
			case 1:
				// For a non-inline tag, pending text is written before the tag's string form, so
				// output order follows input order.
				if (!inlineTags.Contains(tag.qbvdny))
				{
					FlushText();
					AddText(tag.ToString());
				}
				return oqlkwl.mkhgyn(1) != 0;
			case 2:
				// Mode 2 accepts the tag without writing anything, and any unknown mode makes
				// yyvfyq return false.
				return oqlkwl.mkhgyn(1) != 0;
			default:
				return oqlkwl.mkhgyn(0) != 0;
			}
		}
		public override bool yyvfyr()
		{
			svreqq();
			if (mxngkw.pwncpn())
			{
				// Ensures later runs have a group to join.
				if (currentGroup == null)
				{
					currentGroup = new oqlfrx();
				}
			}
			return oqlkwl.mkhgyn(1) != 0;
		}
		public override bool yyvfys()
		{
			if (mxngkw.pwncpo() && textBuffer.Length > oqlkwl.mkhgyn(0))
			{
				FlushText();
			}
			return oqlkwl.mkhgyn(1) != 0;
		}
		public override void yyvfyt(oqlfun context)
		{
			// Rebinds exactly as the constructor does and discards buffered text, while
			// currentGroup and tagCounter keep their values.
			mxngkw = context;
			output = context.pwncpd();
			collection = context.pwncox();
			mode = context.pwncou();
			yyvfyu();
			if (mxngkw.pwncpn())
			{
				mxngkw.pwncpe().eucfjl.bokjpk((oqlfup)this);
			}
		}
		public override void yyvfyu()
		{
			textBuffer = new StringBuilder();
		}
		static oqlfuy()
		{
			// Entries are stored at positions returned by mkhgyn, so each list's order follows
			// those positions rather than the order of the assignments.
			string[] defaults = new string[oqlkwl.mkhgyn(1)];
			defaults[oqlkwl.mkhgyn(0)] = oqlkwk.mkhgyn(273640);
			defaultTags = new ArrayList(defaults);
			string[] inlines = new string[oqlkwl.mkhgyn(44)];
			inlines[oqlkwl.mkhgyn(0)] = oqlkwk.mkhgyn(273640);
			inlines[oqlkwl.mkhgyn(1)] = oqlkwk.mkhgyn(273636);
			inlines[oqlkwl.mkhgyn(2)] = oqlkwk.mkhgyn(273628);
			inlines[oqlkwl.mkhgyn(3)] = oqlkwk.mkhgyn(273627);
			inlines[oqlkwl.mkhgyn(13)] = oqlkwk.mkhgyn(273622);
			inlines[oqlkwl.mkhgyn(26)] = oqlkwk.mkhgyn(273618);
			inlines[oqlkwl.mkhgyn(32)] = oqlkwk.mkhgyn(273614);
			inlines[oqlkwl.mkhgyn(33)] = oqlkwk.mkhgyn(273611);
			inlines[oqlkwl.mkhgyn(4)] = oqlkwk.mkhgyn(273725);
			inlines[oqlkwl.mkhgyn(31)] = oqlkwk.mkhgyn(273719);
			inlines[oqlkwl.mkhgyn(14)] = oqlkwk.mkhgyn(273705);
			inlines[oqlkwl.mkhgyn(74)] = oqlkwk.mkhgyn(273697);
			inlines[oqlkwl.mkhgyn(75)] = oqlkwk.mkhgyn(273689);
			inlines[oqlkwl.mkhgyn(76)] = oqlkwk.mkhgyn(273683);
			inlines[oqlkwl.mkhgyn(77)] = oqlkwk.mkhgyn(273674);
			inlineTags = new ArrayList(inlines);
		}
	}
}
