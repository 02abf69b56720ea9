/*
 * Turns a stream of parse callbacks (single characters, tags, processing instructions and end
 * events) into text or collected blocks, depending on two flags of the bound context,
 * rlybjg.uannpd() and rlybjg.uannpc(). When uannpd is set, characters gather in textBuffer and go
 * out as tmkztd pieces through sink. When uannpc is set, text is wrapped in tmkzmz blocks inside
 * pendingBlock, which is later handed to uannom().xogedu. The context must be set by the
 * constructor or xmigvk before any callback runs, since every callback reads rlybjg and sink.
 */
using System.Collections;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class tmkzrh : tmkzrf, tmkzqy, tmkzpr
	{
		public tmkzrh() : base(null)
		{
		}

		public tmkzrh(tmkzqw context) : base(context)
		{
			sink = context.uannos();
			output = context.uannom();
			mode = context.uannoj();
			xmigvl();
			if (rlybjg.uannpc())
			{
				rlybjg.uannot().jefqjy.lhorft(this);
			}
		}

		/// <summary>
		/// Hands the collected blocks on once and ignores any exception from the hand-off.
		/// pendingBlock is cleared either way, so the same blocks are never passed twice.
		/// </summary>
		private void FlushPending()
		{
			if (pendingBlock != null)
			{
				try
				{
					rlybjg.uannom().xogedu(pendingBlock);
				}
				catch
				{
				}
				pendingBlock = null;
			}
		}

		/// <summary>
		/// Resets the buffer after emitting it, so the same text cannot be sent again on the next
		/// flush.
		/// </summary>
		private void FlushText()
		{
			EmitText(textBuffer.ToString());
			xmigvl();
		}

		/// <summary>
		/// A fixed prefix piece goes out once, before the next text, whenever uannpi is set.
		/// Clearing it with uannpr(false) stops it repeating. An empty text still triggers the
		/// prefix but adds no piece of its own.
		/// </summary>
		private void EmitText(string text)
		{
			if (rlybjg.uannpi())
			{
				sink.gfbtcn(new tmkztd(tmlesr.cilcds(487937)));
				rlybjg.uannpr(false);
			}
			if (text.Length > 0)
			{
				sink.gfbtcn(new tmkztd(text));
			}
		}

		public void xmigvc(string text)
		{
		}

		/// <summary>
		/// Acts only when text is buffered and the instruction starts with the given prefix. The
		/// buffered text moves into a new block, and the buffer restarts with capacity cilcdv(27).
		/// </summary>
		public void xmigvd(string instruction)
		{
			if (textBuffer.Length == 0)
			{
				return;
			}
			if (instruction.StartsWith(tmlesr.cilcds(488404)))
			{
				tmkzmz block = new tmkzmz();
				block.lgyrlj(textBuffer.ToString());
				textBuffer = new StringBuilder(tmless.cilcdv(27));
				Hashtable hashtable = rlybjg.uannot().jefqjy.lhorfw(tmlesr.cilcds(488404));
				string text = (string)hashtable[tmlesr.cilcds(488415)];
				if (text == null)
				{
					text = tmlesr.cilcds(488398);
				}
				tmkznf source = ((tmkzri)rlybjg.uannol(tmlesr.cilcds(488392))).mlvemw(text);
				// Each attribute key that is present ORs in its own bit, so keys are independent
				// and can combine.
				int flags = 0;
				if (hashtable.ContainsKey(tmlesr.cilcds(488432)))
				{
					flags |= 1;
				}
				if (hashtable.ContainsKey(tmlesr.cilcds(488423)))
				{
					flags |= tmless.cilcdv(4);
				}
				if (hashtable.ContainsKey(tmlesr.cilcds(488336)))
				{
					flags |= tmless.cilcdv(1);
				}
				tmkznf content = tmkzng.gwckyc(source.fhkwhh, tmless.cilcdx(46), flags, new tmkzmv(0, 0, 0));
				block.wbosjr = content;
				// The pending collection is created only when the first block needs it.
				if (pendingBlock == null)
				{
					pendingBlock = new tmkzog();
				}
				pendingBlock.ynbnnh(block);
			}
		}

		/// <summary>
		/// Buffered text is flushed before lhorgd is called, so no text is left behind when this
		/// ends.
		/// </summary>
		public override bool xmigve()
		{
			if (rlybjg.uannpd() && textBuffer.Length > 0)
			{
				FlushText();
			}
			rlybjg.uannot().jefqjy.lhorgd(this);
			return true;
		}

		public override bool xmigvf(int ch)
		{
			nrtvhx(ch);
			if (rlybjg.uannpd())
			{
				// Flushing before the append keeps each emitted piece near cilcdv(17) characters.
				// In the uannpc branch below the buffer has no such limit.
				if (textBuffer.Length > tmless.cilcdv(17))
				{
					FlushText();
				}
				textBuffer.Append((char)ch);
			}
			if (rlybjg.uannpc())
			{
				textBuffer.Append((char)ch);
			}
			return true;
		}

		public override bool xmigvg()
		{
			bool result = nrtvhy();
			if (rlybjg.uannpd())
			{
				if (textBuffer.Length > 0)
				{
					FlushText();
				}
				// A fixed piece always follows the flushed text in this event.
				EmitText(tmlesr.cilcds(488354));
			}
			if (rlybjg.uannpc())
			{
				if (textBuffer.Length > 0 && pendingBlock == null)
				{
					pendingBlock = new tmkzog();
				}
				if (textBuffer.Length > 0)
				{
					tmkzmz block = new tmkzmz();
					block.lgyrlj(textBuffer.ToString());
					pendingBlock.ynbnnh(block);
					xmigvl();
				}
				if (pendingBlock != null)
				{
					FlushPending();
				}
			}
			return true;
		}

		/// <summary>
		/// The tag first goes to the base nrtvhz. In uannpd mode its uhhbhl value is then rewritten
		/// by uannoo(): rvaegq for one name, rvaegr for one, and rvaegp for nine others.
		/// </summary>
		public override bool xmigvh(tmkzrq tag)
		{
			nrtvhz(tag);
			if (rlybjg.uannpd())
			{
				if (tag.uhhbhf.Equals(tmlesr.cilcds(488364)))
				{
					tag.uhhbhl = rlybjg.uannoo().rvaegq(tag.uhhbhl);
				}
				if (tag.uhhbhf.Equals(tmlesr.cilcds(488366)))
				{
					tag.uhhbhl = rlybjg.uannoo().rvaegp(tag.uhhbhl);
				}
				if (tag.uhhbhf.Equals(tmlesr.cilcds(488361)))
				{
					tag.uhhbhl = rlybjg.uannoo().rvaegp(tag.uhhbhl);
				}
				if (tag.uhhbhf.Equals(tmlesr.cilcds(488276)))
				{
					tag.uhhbhl = rlybjg.uannoo().rvaegp(tag.uhhbhl);
				}
				if (tag.uhhbhf.Equals(tmlesr.cilcds(488284)))
				{
					tag.uhhbhl = rlybjg.uannoo().rvaegp(tag.uhhbhl);
				}
				if (tag.uhhbhf.Equals(tmlesr.cilcds(488263)))
				{
					tag.uhhbhl = rlybjg.uannoo().rvaegp(tag.uhhbhl);
				}
				if (tag.uhhbhf.Equals(tmlesr.cilcds(488271)))
				{
					tag.uhhbhl = rlybjg.uannoo().rvaegp(tag.uhhbhl);
				}
				if (tag.uhhbhf.Equals(tmlesr.cilcds(488306)))
				{
					tag.uhhbhl = rlybjg.uannoo().rvaegp(tag.uhhbhl);
				}
				if (tag.uhhbhf.Equals(tmlesr.cilcds(488314)))
				{
					tag.uhhbhl = rlybjg.uannoo().rvaegp(tag.uhhbhl);
				}
				if (tag.uhhbhf.Equals(tmlesr.cilcds(488290)))
				{
					tag.uhhbhl = rlybjg.uannoo().rvaegp(tag.uhhbhl);
				}
				if (tag.uhhbhf.Equals(tmlesr.cilcds(488297)))
				{
					tag.uhhbhl = rlybjg.uannoo().rvaegr(tag.uhhbhl);
				}
			}
			if (rlybjg.uannpc())
			{
				if (tag.uhhbhf.Equals(tmlesr.cilcds(488212)))
				{
					FlushPending();
				}
				if (tag.uhhbhf.Equals(tmlesr.cilcds(488208)))
				{
					counter += 1;
				}
				if (tag.uhhbhf.Equals(tmlesr.cilcds(488219)))
				{
					counter += 1;
				}
				if (tag.uhhbhf.Equals(tmlesr.cilcds(488219)))
				{
					counter += 1;
				}
			}
			// The uhhbhg value chooses the registry call: cilcdv(1) goes to lhorgm, and cilcdv(4)
			// or cilcdv(5) go to lhorgj.
			if (tag.uhhbhg == tmless.cilcdv(1))
			{
				rlybjg.uannot().jefqjy.lhorgm(tag);
			}
			if (tag.uhhbhg == tmless.cilcdv(4) || tag.uhhbhg == tmless.cilcdv(5))
			{
				rlybjg.uannot().jefqjy.lhorgj(tag);
			}
			// Modes 0 and 1 behave the same. A tag missing from knownTags is emitted as text,
			// after any buffered text, which keeps the output in order. Mode 2 emits nothing, and
			// any other mode returns false.
			switch (mode)
			{
			case 0:
				if (!knownTags.Contains(tag.uhhbhf))
				{
					FlushText();
					EmitText(tag.ToString());
				}
				return true;
			case 1:
				if (!knownTags.Contains(tag.uhhbhf))
				{
					FlushText();
					EmitText(tag.ToString());
				}
				return true;
			case 2:
				return true;
			default:
				return false;
			}
		}

		public override bool xmigvi()
		{
			bool flag = nrtvia();
			rlybjg.uannpd();
			if (rlybjg.uannpc() && pendingBlock == null)
			{
				pendingBlock = new tmkzog();
			}
			return true;
		}

		public override bool xmigvj()
		{
			if (rlybjg.uannpd() && textBuffer.Length > 0)
			{
				FlushText();
			}
			return true;
		}

		/// <summary>
		/// Rebinds to another context and clears buffered text. pendingBlock and counter keep their
		/// values.
		/// </summary>
		public override void xmigvk(tmkzqw context)
		{
			rlybjg = context;
			sink = context.uannos();
			output = context.uannom();
			mode = context.uannoj();
			xmigvl();
			if (rlybjg.uannpc())
			{
				rlybjg.uannot().jefqjy.lhorft(this);
			}
		}

		/// <summary>
		/// Swaps in a new builder instead of clearing the old one.
		/// </summary>
		public override void xmigvl()
		{
			textBuffer = new StringBuilder();
		}

		static tmkzrh()
		{
			rootTags = new ArrayList(new string[]
			{
				tmlesr.cilcds(488569)
			});
			// Holds 15 tag names, including the single entry of rootTags. Tags found here are
			// never echoed as text.
			knownTags = new ArrayList(new string[]
			{
				tmlesr.cilcds(488569),
				tmlesr.cilcds(488549),
				tmlesr.cilcds(488557),
				tmlesr.cilcds(488554),
				tmlesr.cilcds(488471),
				tmlesr.cilcds(488467),
				tmlesr.cilcds(488479),
				tmlesr.cilcds(488474),
				tmlesr.cilcds(488460),
				tmlesr.cilcds(488502),
				tmlesr.cilcds(488504),
				tmlesr.cilcds(488480),
				tmlesr.cilcds(488488),
				tmlesr.cilcds(488914),
				tmlesr.cilcds(488923)
			});
		}

		private static ArrayList rootTags;

		private static readonly ArrayList knownTags;

		private StringBuilder textBuffer;

		private int mode;

		private tmkzna output;

		private tmkzog pendingBlock;

		private tmkzsn sink;

		private int counter;
	}
}
