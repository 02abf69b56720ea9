/*
 * Turns handler calls for characters, line ends, tags and closes into text for a sink and into
 * styled runs. Characters collect in textBuffer. When ypkyij.fkvhkx() holds, the buffer is written
 * to textSink through WriteText. When ypkyij.fkvhkw() holds, the buffer's contents become xmuxmy
 * runs gathered in pendingRuns and passed on by FlushRuns. The context constructor must run before
 * any handler, since it creates textBuffer and binds the sink; in fkvhkw mode it also registers
 * the instance on ypkyij.fkvhkn().hwevfr, which yidqaj later undoes. breakMode decides whether
 * tags outside breakTags are echoed as text.
 */
using System.Collections;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class xmuxrg : xmuxre, xmuxqx, xmuxpq
	{
		private static ArrayList defaultTags;

		/// <summary>
		/// In modes 0 and 1, tag names in this list are not echoed as text; the static constructor
		/// fills it.
		/// </summary>
		private static readonly ArrayList breakTags;

		private StringBuilder textBuffer;

		private int breakMode;

		private xmuxmz container;

		/// <summary>
		/// Holds runs built from buffered text in fkvhkw mode; it is created on first need and set
		/// back to null by FlushRuns.
		/// </summary>
		private xmuxof pendingRuns;

		private xmuxsm textSink;

		private int tagCount;

		public xmuxrg()
			: base(null)
		{
		}

		public xmuxrg(xmuxqv context)
			: base(context)
		{
			textSink = context.fkvhkm();
			container = context.fkvhkg();
			breakMode = context.fkvhkd();
			// Creates the empty buffer that every handler appends to or flushes.
			yidqaq();
			if (ypkyij.fkvhkw())
			{
				ypkyij.fkvhkn().hwevfr.trfkkp(this);
			}
		}

		private void FlushRuns()
		{
			if (pendingRuns == null)
			{
				return;
			}
			// Any exception from the handoff is swallowed, and the list is dropped either way, so
			// later runs start a fresh list.
			try
			{
				ypkyij.fkvhkg().unfuns(pendingRuns);
			}
			catch
			{
			}
			pendingRuns = null;
		}

		private void FlushText()
		{
			WriteText(textBuffer.ToString());
			// Resetting after the write keeps the same text from reaching the sink twice.
			yidqaq();
		}

		private void WriteText(string text)
		{
			// When fkvhlc() holds, a fixed string goes to the sink ahead of the text, and the
			// state is then set again through fkvhll.
			if (ypkyij.fkvhlc())
			{
				textSink.ykidns(new xmuxtc(xmuzql.dmgoay("", 62571)));
				ypkyij.fkvhll(xmuzqi.dmgoao(0) != 0);
			}
			// Text whose length does not exceed the dmgoao(0) threshold is not sent to the sink.
			if (text.Length > xmuzqi.dmgoao(0))
			{
				textSink.ykidns(new xmuxtc(text));
			}
		}

		public void onnuua(string line)
		{
		}

		public void onnuub(string line)
		{
			// Acts only when text is buffered and the line starts with the same key that is then
			// used to fetch the style table.
			if (textBuffer.Length == 0)
			{
				return;
			}
			if (!line.StartsWith(xmuzql.dmgoay("", 62622)))
			{
				return;
			}
			xmuxmy run = new xmuxmy();
			run.dfujts(textBuffer.ToString());
			// The buffer is replaced here, so the text captured in run is not emitted again by a
			// later flush.
			textBuffer = new StringBuilder(xmuzqi.dmgoao(26));
			Hashtable hashtable = ypkyij.fkvhkn().hwevfr.trfkks(xmuzql.dmgoay("", 62622));
			string text = (string)hashtable[xmuzql.dmgoay("", 60548)];
			if (text == null)
			{
				text = xmuzql.dmgoay("", 57644);
			}
			xmuxne xmuxne2 = ((xmuxrh)ypkyij.fkvhkf(xmuzql.dmgoay("", 60853))).foeydt(text);
			// One bit value is ORed in for each key found in the table, so the keys combine
			// independently into a single flags value.
			int num = xmuzqi.dmgoao(0);
			if (hashtable.ContainsKey(xmuzql.dmgoay("", 60472)))
			{
				num |= xmuzqi.dmgoao(1);
			}
			if (hashtable.ContainsKey(xmuzql.dmgoay("", 58765)))
			{
				num |= xmuzqi.dmgoao(3);
			}
			if (hashtable.ContainsKey(xmuzql.dmgoay("", 61196)))
			{
				num |= xmuzqi.dmgoao(14);
			}
			// The style is built from the resolved entry's xwgvnc, a fixed size from dmgoaq(46),
			// the flags and an xmuxmu whose three parts come from the same value.
			xmuxne xmuxne3 = xmuxnf.houwrg(xmuxne2.xwgvnc, xmuzqi.dmgoaq(46), num, new xmuxmu(xmuzqi.dmgoao(0), xmuzqi.dmgoao(0), xmuzqi.dmgoao(0)));
			run.iwudhp = xmuxne3;
			if (pendingRuns == null)
			{
				pendingRuns = new xmuxof();
			}
			pendingRuns.xxpswc(run);
		}

		public override bool yidqaj()
		{
			if (ypkyij.fkvhkx())
			{
				if (textBuffer.Length > xmuzqi.dmgoao(0))
				{
					FlushText();
				}
			}
			ypkyij.fkvhkn().hwevfr.trfkkz(this);
			return xmuzqi.dmgoao(1) != 0;
		}

		public override bool yidqak(int character)
		{
			int result = xmuzqi.dmgoao(1);
			lwxgeg(character);
			if (ypkyij.fkvhkx())
			{
				// The check comes before the append, so once the buffer passes the dmgoao(16)
				// threshold it goes out in chunks instead of one long string.
				if (textBuffer.Length > xmuzqi.dmgoao(16))
				{
					FlushText();
				}
				textBuffer.Append((char)character);
			}
			if (ypkyij.fkvhkw())
			{
				textBuffer.Append((char)character);
			}
			return result != 0;
		}

		public override bool yidqal()
		{
			lwxgeh();
			if (ypkyij.fkvhkx())
			{
				if (textBuffer.Length > xmuzqi.dmgoao(0))
				{
					FlushText();
				}
				WriteText(xmuzql.dmgoay("", 58700));
			}
			if (!ypkyij.fkvhkw())
			{
				return xmuzqi.dmgoao(1) != 0;
			}
			// Leftover buffered text becomes a final run without a style, and then every pending
			// run is handed on.
			if (textBuffer.Length > xmuzqi.dmgoao(0) && pendingRuns == null)
			{
				pendingRuns = new xmuxof();
			}
			if (textBuffer.Length > xmuzqi.dmgoao(0))
			{
				xmuxmy run = new xmuxmy();
				run.dfujts(textBuffer.ToString());
				pendingRuns.xxpswc(run);
			}
			if (pendingRuns != null)
			{
				FlushRuns();
			}
			return xmuzqi.dmgoao(1) != 0;
		}

		public override bool yidqam(xmuxrp tag)
		{
			lwxgei(tag);
			// In fkvhkx mode the tag's iawbkl value is rewritten through fkvhki(). Each name is
			// tested separately: one uses jfyydf, one uses jfyydg and the rest use jfyyde.
			if (ypkyij.fkvhkx())
			{
				if (tag.iawbkf.Equals(xmuzql.dmgoay("", 62149)))
				{
					tag.iawbkl = ypkyij.fkvhki().jfyydf(tag.iawbkl);
				}
				if (tag.iawbkf.Equals(xmuzql.dmgoay("", 63319)))
				{
					tag.iawbkl = ypkyij.fkvhki().jfyyde(tag.iawbkl);
				}
				if (tag.iawbkf.Equals(xmuzql.dmgoay("", 58798)))
				{
					tag.iawbkl = ypkyij.fkvhki().jfyyde(tag.iawbkl);
				}
				if (tag.iawbkf.Equals(xmuzql.dmgoay("", 59341)))
				{
					tag.iawbkl = ypkyij.fkvhki().jfyyde(tag.iawbkl);
				}
				if (tag.iawbkf.Equals(xmuzql.dmgoay("", 57589)))
				{
					tag.iawbkl = ypkyij.fkvhki().jfyyde(tag.iawbkl);
				}
				if (tag.iawbkf.Equals(xmuzql.dmgoay("", 60176)))
				{
					tag.iawbkl = ypkyij.fkvhki().jfyyde(tag.iawbkl);
				}
				if (tag.iawbkf.Equals(xmuzql.dmgoay("", 61890)))
				{
					tag.iawbkl = ypkyij.fkvhki().jfyyde(tag.iawbkl);
				}
				if (tag.iawbkf.Equals(xmuzql.dmgoay("", 58844)))
				{
					tag.iawbkl = ypkyij.fkvhki().jfyyde(tag.iawbkl);
				}
				if (tag.iawbkf.Equals(xmuzql.dmgoay("", 63264)))
				{
					tag.iawbkl = ypkyij.fkvhki().jfyyde(tag.iawbkl);
				}
				if (tag.iawbkf.Equals(xmuzql.dmgoay("", 58664)))
				{
					tag.iawbkl = ypkyij.fkvhki().jfyyde(tag.iawbkl);
				}
				if (tag.iawbkf.Equals(xmuzql.dmgoay("", 59084)))
				{
					tag.iawbkl = ypkyij.fkvhki().jfyydg(tag.iawbkl);
				}
			}
			if (ypkyij.fkvhkw())
			{
				// This tag name pushes out the pending runs before the tag is processed any
				// further.
				if (tag.iawbkf.Equals(xmuzql.dmgoay("", 63072)))
				{
					FlushRuns();
				}
				if (tag.iawbkf.Equals(xmuzql.dmgoay("", 60620)))
				{
					tagCount += xmuzqi.dmgoao(1);
				}
				if (tag.iawbkf.Equals(xmuzql.dmgoay("", 63071)))
				{
					tagCount += xmuzqi.dmgoao(1);
				}
				if (tag.iawbkf.Equals(xmuzql.dmgoay("", 63071)))
				{
					tagCount += xmuzqi.dmgoao(1);
				}
			}
			// The tag's iawbkg kind routes it to trfkli or trfklf on the shared hwevfr.
			if (tag.iawbkg == xmuzqi.dmgoao(14))
			{
				ypkyij.fkvhkn().hwevfr.trfkli(tag);
			}
			if (tag.iawbkg == xmuzqi.dmgoao(3) || tag.iawbkg == xmuzqi.dmgoao(4))
			{
				ypkyij.fkvhkn().hwevfr.trfklf(tag);
			}
			// Modes 0 and 1 act the same: buffered text is flushed before the tag's string form so
			// the output keeps its order. Mode 2 echoes nothing, and any other mode returns the
			// result based on dmgoao(0).
			switch (breakMode)
			{
			case 0:
				if (!breakTags.Contains(tag.iawbkf))
				{
					FlushText();
					WriteText(tag.ToString());
				}
				return xmuzqi.dmgoao(1) != 0;
			case 1:
				if (!breakTags.Contains(tag.iawbkf))
				{
					FlushText();
					WriteText(tag.ToString());
				}
				return xmuzqi.dmgoao(1) != 0;
			case 2:
				return xmuzqi.dmgoao(1) != 0;
			default:
				return xmuzqi.dmgoao(0) != 0;
			}
		}

		public override bool yidqan()
		{
			lwxgej();
			ypkyij.fkvhkx();
			if (ypkyij.fkvhkw())
			{
				// Ensures a run list exists, so that runs added later have a place to go.
				if (pendingRuns == null)
				{
					pendingRuns = new xmuxof();
				}
			}
			return xmuzqi.dmgoao(1) != 0;
		}

		public override bool yidqao()
		{
			// Pushes out any buffered text without writing anything else.
			if (ypkyij.fkvhkx() && textBuffer.Length > xmuzqi.dmgoao(0))
			{
				FlushText();
			}
			return xmuzqi.dmgoao(1) != 0;
		}

		public override void yidqaq()
		{
			textBuffer = new StringBuilder();
		}

		static xmuxrg()
		{
			// defaultTags holds a single name, and the same name is placed first in breakTags.
			string[] array = new string[xmuzqi.dmgoao(1)];
			array[xmuzqi.dmgoao(0)] = xmuzql.dmgoay("", 57624);
			defaultTags = new ArrayList(array);
			// Only some slots of the array are assigned; the others stay null and are copied into
			// the list as well.
			string[] array2 = new string[xmuzqi.dmgoao(81)];
			array2[xmuzqi.dmgoao(0)] = xmuzql.dmgoay("", 57624);
			array2[xmuzqi.dmgoao(1)] = xmuzql.dmgoay("", 63081);
			array2[xmuzqi.dmgoao(3)] = xmuzql.dmgoay("", 61624);
			array2[xmuzqi.dmgoao(4)] = xmuzql.dmgoay("", 58442);
			array2[xmuzqi.dmgoao(14)] = xmuzql.dmgoay("", 61623);
			array2[xmuzqi.dmgoao(27)] = xmuzql.dmgoay("", 59086);
			array2[xmuzqi.dmgoao(2)] = xmuzql.dmgoay("", 58824);
			array2[xmuzqi.dmgoao(33)] = xmuzql.dmgoay("", 58063);
			array2[xmuzqi.dmgoao(5)] = xmuzql.dmgoay("", 58176);
			array2[xmuzqi.dmgoao(32)] = xmuzql.dmgoay("", 59119);
			array2[xmuzqi.dmgoao(15)] = xmuzql.dmgoay("", 58214);
			array2[xmuzqi.dmgoao(59)] = xmuzql.dmgoay("", 59320);
			array2[xmuzqi.dmgoao(58)] = xmuzql.dmgoay("", 57387);
			array2[xmuzqi.dmgoao(79)] = xmuzql.dmgoay("", 62028);
			array2[xmuzqi.dmgoao(80)] = xmuzql.dmgoay("", 60793);
			breakTags = new ArrayList(array2);
		}
	}
}
