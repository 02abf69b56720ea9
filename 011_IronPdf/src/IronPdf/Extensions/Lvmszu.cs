/*
 * Turns a stream of parser callbacks into output: characters collect in a StringBuilder, and
 * element objects arrive through ymhdbu. The context qfymiw picks the route. When avfq() holds,
 * buffered text is flushed as lvmtbq entries into the output list; when avfo() holds, it becomes
 * lvmsvm items gathered in pendingItems and added as one group to qfymiw.avff(). The lvmszj
 * constructor or ymhdbx must run first, since they bind output, source and mode and create the
 * buffer. Both then hand the handler to sgwebg.jyrosj, and ymhdbr later hands it to jyrosk.
 */
using System;
using System.Collections;
using System.Text;
namespace IronPdf.Extensions
{
	internal sealed class lvmszu : lvmszs, lvmszl, lvmsye
	{
		/// <summary>
		/// Element names that modes 0 and 1 of ymhdbu pass over silently; any other name is written
		/// out as the element's text. Slots the static constructor leaves unset stay null.
		/// </summary>
		private static readonly ArrayList knownTags;

		private static ArrayList reservedTags;

		private StringBuilder buffer;

		/// <summary>
		/// Selects how ymhdbu treats elements not in knownTags; read from fqsshd() of the bound
		/// context.
		/// </summary>
		private int mode;

		private lvmsvn source;

		/// <summary>
		/// Created lazily and filled until CommitPendingItems runs; null means no group is open.
		/// </summary>
		private lvmswt pendingItems;

		private lvmtba output;

		private int tagCount;

		/// <summary>
		/// Leaves buffer null, so ymhdbx must run before any callback touches it.
		/// </summary>
		public lvmszu()
			: base((lvmszj)null)
		{
		}

		public lvmszu(lvmszj llr)
			: base(llr)
		{
			output = llr.avfj();
			source = llr.avff();
			mode = llr.fqsshd();
			ymhdby();
			if (qfymiw.avfo())
			{
				qfymiw.avfk().sgwebg.jyrosj(this);
			}
		}

		public void sajenu(string amcf)
		{
		}

		/// <summary>
		/// Closes a run of text only when amcd starts with the fixed key. The buffered text becomes
		/// an item, styled with a font looked up from that key's attribute table. An empty buffer
		/// or any other key leaves all state unchanged.
		/// </summary>
		public void sajent(string amcd)
		{
			if (buffer.Length == 0)
			{
				return;
			}
			if (!amcd.StartsWith(lvmxri.dykfqh(302807)))
			{
				return;
			}
			lvmsvm item = new lvmsvm();
			item.avco(buffer.ToString());
			// A fresh builder with an initial capacity, so the next run starts empty.
			buffer = new StringBuilder(lvmxrj.dykfqh(25));
			Hashtable attributes = qfymiw.avfk().sgwebg.avfz(lvmxri.dykfqh(302807));
			string fontName = (string)attributes[lvmxri.dykfqh(302760)];
			if (fontName == null)
			{
				fontName = lvmxri.dykfqh(302777);
			}
			lvmsvs font = ((lvmszv)qfymiw.fqsshd(lvmxri.dykfqh(302779))).ymhdbr(fontName);
			// Style is a bit set: each of the three attribute keys that is present ORs in its own
			// flag, so all three present combine all three flags.
			int style = lvmxrj.dykfqh(0);
			if (attributes.ContainsKey(lvmxri.dykfqh(302771)))
			{
				style |= lvmxrj.dykfqh(1);
			}
			if (attributes.ContainsKey(lvmxri.dykfqh(302720)))
			{
				style |= lvmxrj.dykfqh(7);
			}
			if (attributes.ContainsKey(lvmxri.dykfqh(302739)))
			{
				style |= lvmxrj.dykfqh(8);
			}
			// When the lookup finds no font, the item keeps its default font.
			if (font != null)
			{
				lvmsvs styledFont = lvmsvt.tavupy(font.ivmdaq, lvmxrj.aybv(45), style, new lvmsvi(lvmxrj.dykfqh(0), lvmxrj.dykfqh(0), lvmxrj.dykfqh(0)));
				item.tpgrae = styledFont;
			}
			if (pendingItems == null)
			{
				pendingItems = new lvmswt();
			}
			pendingItems.Add(item);
		}

		public override bool ymhdbr()
		{
			if (qfymiw.avfq())
			{
				if (buffer.Length > lvmxrj.dykfqh(0))
				{
					FlushBuffer();
				}
			}
			qfymiw.avfk().sgwebg.jyrosk(this);
			return lvmxrj.dykfqh(1) != 0;
		}

		/// <summary>
		/// Per-character callback. In the avfq route the buffer is flushed before appending once it
		/// grows past a threshold, which keeps each written chunk bounded. The avfo route also
		/// appends the character.
		/// </summary>
		public override bool ymhdbs(int amcr)
		{
			int result = lvmxrj.dykfqh(1);
			ibybil(amcr);
			if (qfymiw.avfq())
			{
				if (buffer.Length > lvmxrj.dykfqh(14))
				{
					FlushBuffer();
				}
				buffer.Append((char)amcr);
			}
			if (qfymiw.avfo())
			{
				buffer.Append((char)amcr);
			}
			return result != 0;
		}

		/// <summary>
		/// End-of-run callback. In the avfq route it flushes and writes a fixed closing text. In
		/// the avfo route any leftover text becomes one last item, and the open group is committed.
		/// </summary>
		public override bool ymhdbt()
		{
			ibybik();
			if (qfymiw.avfq())
			{
				if (buffer.Length > lvmxrj.dykfqh(0))
				{
					FlushBuffer();
				}
				WriteText(lvmxri.dykfqh(302941));
			}
			if (!qfymiw.avfo())
			{
				return lvmxrj.dykfqh(1) != 0;
			}
			// Created here so the Add below cannot hit null when no group was opened earlier.
			if (buffer.Length > lvmxrj.dykfqh(0) && pendingItems == null)
			{
				pendingItems = new lvmswt();
			}
			if (buffer.Length > lvmxrj.dykfqh(0))
			{
				lvmsvm item = new lvmsvm();
				item.avco(buffer.ToString());
				pendingItems.Add(item);
				ymhdby();
			}
			if (pendingItems != null)
			{
				CommitPendingItems();
			}
			return lvmxrj.dykfqh(1) != 0;
		}

		public override bool ymhdbu(lvmtad amda)
		{
			ibybil(amda);
			if (qfymiw.avfq())
			{
				// In the avfq route, certain element names get their value rewritten through
				// avfh(): one through ekjdqj, one through ekjdqk, and the rest through ekjdqi.
				if (amda.wextlz.Equals(lvmxri.dykfqh(302943)))
				{
					amda.wextmf = qfymiw.avfh().ekjdqj(amda.wextmf);
				}
				if (amda.wextlz.Equals(lvmxri.dykfqh(302937)))
				{
					amda.wextmf = qfymiw.avfh().ekjdqi(amda.wextmf);
				}
				if (amda.wextlz.Equals(lvmxri.dykfqh(302938)))
				{
					amda.wextmf = qfymiw.avfh().ekjdqi(amda.wextmf);
				}
				if (amda.wextlz.Equals(lvmxri.dykfqh(302935)))
				{
					amda.wextmf = qfymiw.avfh().ekjdqi(amda.wextmf);
				}
				if (amda.wextlz.Equals(lvmxri.dykfqh(302895)))
				{
					amda.wextmf = qfymiw.avfh().ekjdqi(amda.wextmf);
				}
				if (amda.wextlz.Equals(lvmxri.dykfqh(302880)))
				{
					amda.wextmf = qfymiw.avfh().ekjdqi(amda.wextmf);
				}
				if (amda.wextlz.Equals(lvmxri.dykfqh(302904)))
				{
					amda.wextmf = qfymiw.avfh().ekjdqi(amda.wextmf);
				}
				if (amda.wextlz.Equals(lvmxri.dykfqh(302861)))
				{
					amda.wextmf = qfymiw.avfh().ekjdqi(amda.wextmf);
				}
				if (amda.wextlz.Equals(lvmxri.dykfqh(302853)))
				{
					amda.wextmf = qfymiw.avfh().ekjdqi(amda.wextmf);
				}
				if (amda.wextlz.Equals(lvmxri.dykfqh(302877)))
				{
					amda.wextmf = qfymiw.avfh().ekjdqi(amda.wextmf);
				}
				if (amda.wextlz.Equals(lvmxri.dykfqh(302874)))
				{
					amda.wextmf = qfymiw.avfh().ekjdqk(amda.wextmf);
				}
			}
			if (qfymiw.avfo())
			{
				// In the avfo route one element name ends the current group; others increase
				// tagCount.
				if (amda.wextlz.Equals(lvmxri.dykfqh(302871)))
				{
					CommitPendingItems();
				}
				if (amda.wextlz.Equals(lvmxri.dykfqh(302867)))
				{
					tagCount += lvmxrj.dykfqh(1);
				}
				if (amda.wextlz.Equals(lvmxri.dykfqh(303076)))
				{
					tagCount += lvmxrj.dykfqh(1);
				}
				if (amda.wextlz.Equals(lvmxri.dykfqh(303076)))
				{
					tagCount += lvmxrj.dykfqh(1);
				}
			}
			// The element kind wextma decides whether the element goes to jyrosk or jyrosj on
			// sgwebg.
			if (amda.wextma == lvmxrj.dykfqh(8))
			{
				qfymiw.avfk().sgwebg.jyrosk(amda);
			}
			if (amda.wextma == lvmxrj.dykfqh(7) || amda.wextma == lvmxrj.dykfqh(18))
			{
				qfymiw.avfk().sgwebg.jyrosj(amda);
			}
			// Modes 0 and 1 flush the buffer first, so an element's text lands after the text that
			// preceded it. Mode 2 writes nothing.
			switch (mode)
			{
			case 0:
				if (!knownTags.Contains(amda.wextlz))
				{
					FlushBuffer();
					WriteText(amda.ToString());
				}
				return lvmxrj.dykfqh(1) != 0;
			case 1:
				if (!knownTags.Contains(amda.wextlz))
				{
					FlushBuffer();
					WriteText(amda.ToString());
				}
				return lvmxrj.dykfqh(1) != 0;
			case 2:
				return lvmxrj.dykfqh(1) != 0;
			default:
				return lvmxrj.dykfqh(0) != 0;
			}
		}

		/// <summary>
		/// Opens a group in the avfo route; an existing list is kept, not replaced.
		/// </summary>
		public override bool ymhdbv()
		{
			ibybil();
			if (qfymiw.avfo())
			{
				if (pendingItems == null)
				{
					pendingItems = new lvmswt();
				}
			}
			return lvmxrj.dykfqh(1) != 0;
		}

		public override bool ymhdbw()
		{
			if (qfymiw.avfq() && buffer.Length > lvmxrj.dykfqh(0))
			{
				FlushBuffer();
			}
			return lvmxrj.dykfqh(1) != 0;
		}

		/// <summary>
		/// Rebinds to a new context: it replaces qfymiw, then follows the same steps as the lvmszj
		/// constructor, including a fresh buffer.
		/// </summary>
		public override void ymhdbx(lvmszj amdj)
		{
			qfymiw = amdj;
			output = amdj.avfj();
			source = amdj.avff();
			mode = amdj.fqsshd();
			ymhdby();
			if (qfymiw.avfo())
			{
				qfymiw.avfk().sgwebg.jyrosj(this);
			}
		}

		public override void ymhdby()
		{
			buffer = new StringBuilder();
		}

		/// <summary>
		/// The whole list goes in as one entry. If Add throws, the error is dropped, and the list
		/// is cleared either way, so the next item starts a new group.
		/// </summary>
		private void CommitPendingItems()
		{
			if (pendingItems != null)
			{
				try
				{
					qfymiw.avff().Add(pendingItems);
				}
				catch
				{
				}
				pendingItems = null;
			}
		}

		private void FlushBuffer()
		{
			WriteText(buffer.ToString());
			ymhdby();
		}

		/// <summary>
		/// When fqsshk() is set, a fixed entry goes first and the flag is cleared through avfy.
		/// Empty text adds nothing, so flushing an empty buffer while the flag is clear leaves
		/// output unchanged.
		/// </summary>
		private void WriteText(string lls)
		{
			if (qfymiw.fqsshk())
			{
				output.Add(new lvmtbq(lvmxri.dykfqh(300042)));
				qfymiw.avfy(lvmxrj.dykfqh(0) != 0);
			}
			if (lls.Length > lvmxrj.dykfqh(0))
			{
				output.Add(new lvmtbq(lls));
			}
		}

		static lvmszu()
		{
			// The array size and the indexes come from lvmxrj. The ArrayList is built from the
			// array, null slots included.
			string[] tags = new string[lvmxrj.dykfqh(61)];
			tags[lvmxrj.dykfqh(0)] = lvmxri.dykfqh(300036);
			tags[lvmxrj.dykfqh(1)] = lvmxri.dykfqh(300032);
			tags[lvmxrj.dykfqh(7)] = lvmxri.dykfqh(300056);
			tags[lvmxrj.dykfqh(18)] = lvmxri.dykfqh(300055);
			tags[lvmxrj.dykfqh(8)] = lvmxri.dykfqh(300050);
			tags[lvmxrj.dykfqh(32)] = lvmxri.dykfqh(300270);
			tags[lvmxrj.dykfqh(30)] = lvmxri.dykfqh(300266);
			tags[lvmxrj.dykfqh(31)] = lvmxri.dykfqh(300263);
			tags[lvmxrj.dykfqh(2)] = lvmxri.dykfqh(300281);
			tags[lvmxrj.dykfqh(29)] = lvmxri.dykfqh(300275);
			tags[lvmxrj.dykfqh(13)] = lvmxri.dykfqh(300229);
			tags[lvmxrj.dykfqh(78)] = lvmxri.dykfqh(300253);
			tags[lvmxrj.dykfqh(79)] = lvmxri.dykfqh(300245);
			tags[lvmxrj.dykfqh(80)] = lvmxri.dykfqh(300207);
			tags[lvmxrj.dykfqh(81)] = lvmxri.dykfqh(300198);
			knownTags = new ArrayList(tags);
			string[] reserved = new string[lvmxrj.dykfqh(1)];
			reserved[lvmxrj.dykfqh(0)] = lvmxri.dykfqh(300036);
			reservedTags = new ArrayList(reserved);
		}
	}
}
