/*
 * Turns a stream of character and element callbacks into output by two routes, picked by two flags
 * on the shared context. When wetmcb reports true, characters collect in textBuffer and go to
 * writer as mumdzk items. When wetmca reports true, the text is wrapped instead in mumdtg items,
 * queued in pendingItems and handed to wetmbk().yjhhmr as a batch. Both routes share the one
 * buffer, and xryfau resets it. The context must be set, through the constructor or xryfat, before
 * any callback runs, because that is when the buffer and writer are created.
 */
using System;
using System.Collections;
using System.Text;
namespace IronPdf.Extensions
{
	internal sealed class mumdxo : mumdxm, mumdxf, mumdvy
	{
		private static ArrayList primaryTags;

		/// <summary>
		/// Element names that xryfaq leaves out when it writes elements as text in output modes 0
		/// and 1. The array is sized by a constant and only some slots are filled, so the list also
		/// holds null entries.
		/// </summary>
		private static readonly ArrayList blockTags;

		private StringBuilder textBuffer;

		private int outputMode;

		private mumdth target;

		private mumdun pendingItems;

		private mumdyu writer;

		private int tagCount;

		static mumdxo()
		{
			string[] primary = new string[mumfwq.eyypbk(1)];
			primary[mumfwq.eyypbk(0)] = mumfwt.eyypbu("", 60687);
			primaryTags = new ArrayList(primary);
			string[] block = new string[mumfwq.eyypbk(44)];
			block[mumfwq.eyypbk(0)] = mumfwt.eyypbu("", 60687);
			block[mumfwq.eyypbk(1)] = mumfwt.eyypbu("", 58634);
			block[mumfwq.eyypbk(6)] = mumfwt.eyypbu("", 59533);
			block[mumfwq.eyypbk(7)] = mumfwt.eyypbu("", 62376);
			block[mumfwq.eyypbk(2)] = mumfwt.eyypbu("", 59408);
			block[mumfwq.eyypbk(29)] = mumfwt.eyypbu("", 61065);
			block[mumfwq.eyypbk(5)] = mumfwt.eyypbu("", 60835);
			block[mumfwq.eyypbk(35)] = mumfwt.eyypbu("", 59522);
			block[mumfwq.eyypbk(8)] = mumfwt.eyypbu("", 63166);
			block[mumfwq.eyypbk(34)] = mumfwt.eyypbu("", 57799);
			block[mumfwq.eyypbk(17)] = mumfwt.eyypbu("", 60247);
			block[mumfwq.eyypbk(4)] = mumfwt.eyypbu("", 60026);
			block[mumfwq.eyypbk(73)] = mumfwt.eyypbu("", 57414);
			block[mumfwq.eyypbk(74)] = mumfwt.eyypbu("", 58540);
			block[mumfwq.eyypbk(75)] = mumfwt.eyypbu("", 62677);
			blockTags = new ArrayList(block);
		}

		/// <summary>
		/// Leaves textBuffer, writer and target unset, so xryfat must be called before any other
		/// member.
		/// </summary>
		public mumdxo()
			: base((mumdxd)null)
		{
		}

		public mumdxo(mumdxd context)
			: base(context)
		{
			// The buffer is created here, so callbacks that append or flush do not meet a null
			// builder.
			writer = context.wetmbq();
			xryfau();
			target = context.wetmbk();
			outputMode = context.wetmbh();
			if (blavza.wetmca())
			{
				blavza.wetmbr().epdlsd.wppcwr(this);
			}
		}

		/// <summary>
		/// Whatever yjhhmr throws is dropped, and the finally block clears pendingItems on every
		/// path, so a failed batch is never sent again.
		/// </summary>
		private void FlushPendingItems()
		{
			if (pendingItems == null)
			{
				return;
			}
			try
			{
				blavza.wetmbk().yjhhmr(pendingItems);
			}
			catch
			{
			}
			finally
			{
				pendingItems = null;
			}
		}

		/// <summary>
		/// Writes what has been buffered, then swaps in a new empty builder so the same text is not
		/// written twice.
		/// </summary>
		private void FlushText()
		{
			WriteText(textBuffer.ToString());
			xryfau();
		}

		private void WriteText(string text)
		{
			// When wetmcg reports true, a fixed item is written ahead of the text and wetmcp is
			// called with a flag built from a constant.
			if (blavza.wetmcg())
			{
				writer.lysxmi(new mumdzk(mumfwt.eyypbu("", 61510)));
				blavza.wetmcp(mumfwq.eyypbk(0) != 0);
			}
			// Text that is not longer than the constant adds no item to the writer.
			if (text.Length > mumfwq.eyypbk(0))
			{
				writer.lysxmi(new mumdzk(text));
			}
		}

		public void oaiwdy(string tag)
		{
			if (!tag.StartsWith(mumfwt.eyypbu("", 60074)) && !tag.StartsWith(mumfwt.eyypbu("", 58626)) && !tag.StartsWith(mumfwt.eyypbu("", 57812)))
			{
				tag.StartsWith(mumfwt.eyypbu("", 58748));
			}
		}

		/// <summary>
		/// Does nothing while the buffer is empty. Otherwise the buffered text becomes a mumdtg
		/// item, and its font is built from the attribute table that wppcwu returns.
		/// </summary>
		public void oaiwdz(string tag)
		{
			if (textBuffer.Length == 0)
			{
				return;
			}
			if (tag.StartsWith(mumfwt.eyypbu("", 60848)))
			{
				mumdtg item = new mumdtg();
				item.nhgiet(textBuffer.ToString());
				textBuffer = new StringBuilder(mumfwq.eyypbk(28));
				System.Collections.Hashtable attributes = blavza.wetmbr().epdlsd.wppcwu(mumfwt.eyypbu("", 60848));
				string fontName = (string)attributes[mumfwt.eyypbu("", 57476)];
				if (fontName == null)
				{
					// A fixed fallback name is used when the attribute table has no font entry.
					fontName = mumfwt.eyypbu("", 60572);
				}
				mumdtm fontFamily = ((mumdxp)blavza.wetmbj(mumfwt.eyypbu("", 58242))).jgqptx(fontName);
				// Each style attribute present ORs its own constant bit into style, so several
				// styles can be combined.
				int style = mumfwq.eyypbk(0);
				if (attributes.ContainsKey(mumfwt.eyypbu("", 62835)))
				{
					style |= mumfwq.eyypbk(1);
				}
				if (attributes.ContainsKey(mumfwt.eyypbu("", 61387)))
				{
					style |= mumfwq.eyypbk(6);
				}
				if (attributes.ContainsKey(mumfwt.eyypbu("", 61842)))
				{
					style |= mumfwq.eyypbk(2);
				}
				// If the family lookup fails, the item is still queued, but with no font set.
				if (fontFamily != null)
				{
					mumdtn font = mumdtn.uugvox(fontFamily.whaixt, mumfwq.eyypbm(46), style, new mumdtc(mumfwq.eyypbk(0), mumfwq.eyypbk(0), mumfwq.eyypbk(0)));
					item.yixysr = font;
				}
				if (pendingItems == null)
				{
					pendingItems = new mumdun();
				}
				pendingItems.yqdvps(item);
			}
		}

		public override bool xryfan()
		{
			if (blavza.wetmcb() && textBuffer.Length > mumfwq.eyypbk(0))
			{
				FlushText();
			}
			blavza.wetmbr().epdlsd.wppcxb(this);
			return mumfwq.eyypbk(1) != 0;
		}

		public override bool xryfao(int character)
		{
			int result = mumfwq.eyypbk(1);
			ujcxxq(character);
			if (blavza.wetmcb())
			{
				// Once the buffer passes a length threshold, it is flushed before the new
				// character is added, so the writer gets long runs of text in pieces.
				if (textBuffer.Length > mumfwq.eyypbk(18))
				{
					FlushText();
				}
				textBuffer.Append((char)character);
			}
			if (blavza.wetmca())
			{
				textBuffer.Append((char)character);
			}
			return result != 0;
		}

		public override bool xryfap()
		{
			ujcxxr();
			if (blavza.wetmcb())
			{
				if (textBuffer.Length > mumfwq.eyypbk(0))
				{
					FlushText();
				}
				WriteText(mumfwt.eyypbu("", 60715));
			}
			// Any text left over becomes a final item, and the whole queue is then sent by
			// FlushPendingItems.
			if (blavza.wetmca())
			{
				if (textBuffer.Length > mumfwq.eyypbk(0))
				{
					if (pendingItems == null)
					{
						pendingItems = new mumdun();
					}
					mumdtg item = new mumdtg();
					item.nhgiet(textBuffer.ToString());
					pendingItems.yqdvps(item);
					xryfau();
				}
				if (pendingItems != null)
				{
					FlushPendingItems();
				}
			}
			return mumfwq.eyypbk(1) != 0;
		}

		public override bool xryfaq(mumdxx element)
		{
			ujcxxs(element);
			// In the wetmcb route, elements with certain names have adnvtb rewritten by one of the
			// wetmbm helpers, chosen by name.
			if (blavza.wetmcb())
			{
				if (element.adnvsv.Equals(mumfwt.eyypbu("", 60516)))
				{
					element.adnvtb = blavza.wetmbm().iqtncz(element.adnvtb);
				}
				if (element.adnvsv.Equals(mumfwt.eyypbu("", 60207)))
				{
					element.adnvtb = blavza.wetmbm().iqtncy(element.adnvtb);
				}
				if (element.adnvsv.Equals(mumfwt.eyypbu("", 59715)))
				{
					element.adnvtb = blavza.wetmbm().iqtncy(element.adnvtb);
				}
				if (element.adnvsv.Equals(mumfwt.eyypbu("", 63137)))
				{
					element.adnvtb = blavza.wetmbm().iqtncy(element.adnvtb);
				}
				if (element.adnvsv.Equals(mumfwt.eyypbu("", 60883)))
				{
					element.adnvtb = blavza.wetmbm().iqtncy(element.adnvtb);
				}
				if (element.adnvsv.Equals(mumfwt.eyypbu("", 59345)))
				{
					element.adnvtb = blavza.wetmbm().iqtncy(element.adnvtb);
				}
				if (element.adnvsv.Equals(mumfwt.eyypbu("", 60953)))
				{
					element.adnvtb = blavza.wetmbm().iqtncy(element.adnvtb);
				}
				if (element.adnvsv.Equals(mumfwt.eyypbu("", 59362)))
				{
					element.adnvtb = blavza.wetmbm().iqtncy(element.adnvtb);
				}
				if (element.adnvsv.Equals(mumfwt.eyypbu("", 61869)))
				{
					element.adnvtb = blavza.wetmbm().iqtncy(element.adnvtb);
				}
				if (element.adnvsv.Equals(mumfwt.eyypbu("", 60800)))
				{
					element.adnvtb = blavza.wetmbm().iqtncy(element.adnvtb);
				}
				if (element.adnvsv.Equals(mumfwt.eyypbu("", 62167)))
				{
					element.adnvtb = blavza.wetmbm().iqtnda(element.adnvtb);
				}
			}
			if (blavza.wetmca())
			{
				if (element.adnvsv.Equals(mumfwt.eyypbu("", 58425)))
				{
					FlushPendingItems();
				}
				if (element.adnvsv.Equals(mumfwt.eyypbu("", 59868)))
				{
					tagCount += mumfwq.eyypbk(1);
				}
				if (element.adnvsv.Equals(mumfwt.eyypbu("", 62564)))
				{
					tagCount += mumfwq.eyypbk(1);
				}
				if (element.adnvsv.Equals(mumfwt.eyypbu("", 62564)))
				{
					tagCount += mumfwq.eyypbk(1);
				}
			}
			// Elements are also passed to epdlsd according to their adnvsw kind, with one kind
			// going to wppcxk and two others to wppcxh.
			if (element.adnvsw == mumfwq.eyypbk(2))
			{
				blavza.wetmbr().epdlsd.wppcxk(element);
			}
			if (element.adnvsw == mumfwq.eyypbk(6) || element.adnvsw == mumfwq.eyypbk(7))
			{
				blavza.wetmbr().epdlsd.wppcxh(element);
			}
			switch (outputMode)
			{
			// Modes 0 and 1 behave the same: text buffered so far is flushed first, so that it
			// comes before the element's string form. Names in blockTags are not written.
			case 0:
				if (!blockTags.Contains(element.adnvsv))
				{
					FlushText();
					WriteText(element.ToString());
				}
				return mumfwq.eyypbk(1) != 0;
			case 1:
				if (!blockTags.Contains(element.adnvsv))
				{
					FlushText();
					WriteText(element.ToString());
				}
				return mumfwq.eyypbk(1) != 0;
			// Mode 2 writes nothing for the element.
			case 2:
				return mumfwq.eyypbk(1) != 0;
			// Any other mode returns the value computed from a different constant.
			default:
				return mumfwq.eyypbk(0) != 0;
			}
		}

		public override bool xryfar()
		{
			ujcxxt();
			blavza.wetmcb();
			// The queue is created here, so items added by later callbacks collect in the same
			// batch.
			if (blavza.wetmca() && pendingItems == null)
			{
				pendingItems = new mumdun();
			}
			return mumfwq.eyypbk(1) != 0;
		}

		public override bool xryfas()
		{
			if (blavza.wetmcb() && textBuffer.Length > mumfwq.eyypbk(0))
			{
				FlushText();
			}
			return mumfwq.eyypbk(1) != 0;
		}

		public override void xryfat(mumdxd context)
		{
			// The context must be assigned first, because every later call here reads from it.
			blavza = context;
			xryfau();
			writer = context.wetmbq();
			target = context.wetmbk();
			outputMode = context.wetmbh();
			// Registering again with wppcwr matches the constructor, so a reset handler is passed
			// to epdlsd in the same way.
			if (blavza.wetmca())
			{
				blavza.wetmbr().epdlsd.wppcwr(this);
			}
		}

		/// <summary>
		/// Replaces the builder instead of clearing it, so the flush helpers reuse this method to
		/// reset the buffer.
		/// </summary>
		public override void xryfau()
		{
			textBuffer = new StringBuilder();
		}
	}
}
