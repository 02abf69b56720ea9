/*
 * Turns a stream of characters and tokens into output. Characters pile up in a buffer that is
 * written out in chunks as text items when dwpkdi() holds. When dwpkdh() holds, the buffered text
 * instead becomes declarations collected in a pending group, which is handed to dwpkcr().qfjegf.
 * The parameterless constructor leaves buffer and output unset, so vnokrs must bind an owner
 * before any handler runs.
 */
using System.Collections;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class DocumentType : esytjt, esytjm, esytif
	{
		private static ArrayList doctypeKeywords = new ArrayList(new string[] {
			esyylf.vnctqi(488876) });
		private static readonly ArrayList declarationKeywords = new ArrayList(new string[] {
			esyylf.vnctqi(488876),
			esyylf.vnctqi(488872),
			esyylf.vnctqi(488784),
			esyylf.vnctqi(488797),
			esyylf.vnctqi(488794),
			esyylf.vnctqi(488774),
			esyylf.vnctqi(488770),
			esyylf.vnctqi(488781),
			esyylf.vnctqi(488823),
			esyylf.vnctqi(488825),
			esyylf.vnctqi(488803),
			esyylf.vnctqi(488811),
			esyylf.vnctqi(488723),
			esyylf.vnctqi(488709),
			esyylf.vnctqi(488718) });
		private StringBuilder buffer;
		/// <summary>
		/// Read only by vnokrp: 0 or 1 writes non-declaration tokens as text, 2 accepts the token
		/// without writing, and any other value makes vnokrp return false.
		/// </summary>
		private int outputMode;
		private esytfo dtdContext;
		private esytgu pendingGroup;
		private esytlb output;
		/// <summary>
		/// Only ever incremented; nothing in this class reads it back.
		/// </summary>
		private int markerCount;

		public DocumentType() : base((esytjk)null)
		{
		}

		public DocumentType(esytjk owner) : base(owner)
		{
			output = owner.dwpkcx();
			outputMode = owner.dwpkco();
			dtdContext = owner.dwpkcr();
			// Registration with sandmv happens only in declaration mode, and vnokrm undoes it
			// through hnetxw.
			vnokrt();
			if (pewjio.dwpkdh())
			{
				pewjio.dwpkcy().sandmv.hnetxm(this);
			}
		}

		/// <summary>
		/// Exceptions from qfjegf are swallowed, and the group is cleared either way, so a group
		/// that fails is dropped rather than retried.
		/// </summary>
		private void FlushPendingGroup()
		{
			if (pendingGroup != null)
			{
				try
				{
					pewjio.dwpkcr().qfjegf(pendingGroup);
				}
				catch
				{
				}
				pendingGroup = null;
			}
		}

		/// <summary>
		/// An empty buffer writes no text item, but WriteText still gets a chance to emit its
		/// one-time prefix.
		/// </summary>
		private void FlushBuffer()
		{
			WriteText(buffer.ToString());
			vnokrt();
		}

		private void WriteText(string text)
		{
			// A one-shot flag: the fixed prefix item goes out before the first text after the flag
			// is set, then the flag is cleared so it is not repeated.
			if (pewjio.dwpkdn())
			{
				output.iqoqrr(new esytlr(esyylf.vnctqi(488308)));
				pewjio.dwpkdw(false);
			}
			if (text.Length > 0)
			{
				output.iqoqrr(new esytlr(text));
			}
		}

		public void rsfsit(string text)
		{
		}

		/// <summary>
		/// Acts only when the buffer holds text and the name starts with the expected prefix. The
		/// buffered text becomes a declaration whose DTD comes from the named source, with flag
		/// bits set for each property key that is present.
		/// </summary>
		public void rsfsiu(string name)
		{
			if (buffer.Length == 0)
			{
				return;
			}
			if (!name.StartsWith(esyylf.vnctqi(488223)))
			{
				return;
			}
			esytfn declaration = new esytfn();
			declaration.sghtvr(buffer.ToString());
			buffer = new StringBuilder(esyylg.vnctql(27));
			Hashtable properties = pewjio.dwpkcy().sandmv.hnetxp(esyylf.vnctqi(488223));
			string title = (string)properties[esyylf.vnctqi(488194)];
			if (title == null)
			{
				// Missing title falls back to a fixed default rather than passing null to cjxrnr.
				title = esyylf.vnctqi(488241);
			}
			esytft source = ((esytjw)(object)pewjio.dwpkcq(esyylf.vnctqi(488243))).cjxrnr(title);
			int flags = 0;
			if (properties.ContainsKey(esyylf.vnctqi(488251)))
			{
				flags |= esyylg.vnctql(2);
			}
			if (properties.ContainsKey(esyylf.vnctqi(488234)))
			{
				flags |= esyylg.vnctql(4);
			}
			if (properties.ContainsKey(esyylf.vnctqi(487643)))
			{
				flags |= esyylg.vnctql(1);
			}
			esytft dtd = esytfu.petbwd(source.lhajvo, esyylg.vnctqn(46), flags, new esytfj(0, 0, 0));
			declaration.xsxlhu = dtd;
			// Created lazily so declarations seen before any vnokrq call still have a group.
			if (pendingGroup == null)
			{
				pendingGroup = new esytgu();
			}
			pendingGroup.xpuifg(declaration);
		}

		public override bool vnokrm()
		{
			if (pewjio.dwpkdi())
			{
				if (buffer.Length > 0)
				{
					FlushBuffer();
				}
			}
			pewjio.dwpkcy().sandmv.hnetxw(this);
			return true;
		}

		/// <summary>
		/// In pass-through mode the buffer is flushed once it passes the threshold, before the
		/// character is appended, so each written chunk stays bounded.
		/// </summary>
		public override bool vnokrn(int c)
		{
			ieqrwo(c);
			if (pewjio.dwpkdi())
			{
				if (buffer.Length > esyylg.vnctql(17))
				{
					FlushBuffer();
				}
				buffer.Append((char)c);
			}
			if (pewjio.dwpkdh())
			{
				buffer.Append((char)c);
			}
			return true;
		}

		public override bool vnokro()
		{
			ieqrwp();
			if (pewjio.dwpkdi())
			{
				if (buffer.Length > 0)
				{
					FlushBuffer();
				}
				WriteText(esyylf.vnctqi(487573));
			}
			if (!pewjio.dwpkdh())
			{
				return true;
			}
			// A group is needed only when leftover text must become a declaration at the next
			// step.
			if (buffer.Length > 0 && pendingGroup == null)
			{
				pendingGroup = new esytgu();
			}
			if (buffer.Length > 0)
			{
				esytfn declaration = new esytfn();
				declaration.sghtvr(buffer.ToString());
				pendingGroup.xpuifg(declaration);
			}
			if (pendingGroup != null)
			{
				FlushPendingGroup();
			}
			return true;
		}

		/// <summary>
		/// In pass-through mode, tokens with certain names have their value yhqsot rewritten
		/// through dwpkct(). In declaration mode, other names flush the group or raise markerCount.
		/// </summary>
		public override bool vnokrp(esytke token)
		{
			ieqrwq(token);
			if (pewjio.dwpkdi())
			{
				if (token.yhqson.Equals(esyylf.vnctqi(487575)))
				{
					token.yhqsot = pewjio.dwpkct().ciyfyp(token.yhqsot);
				}
				if (token.yhqson.Equals(esyylf.vnctqi(487569)))
				{
					token.yhqsot = pewjio.dwpkct().ciyfyo(token.yhqsot);
				}
				if (token.yhqson.Equals(esyylf.vnctqi(487580)))
				{
					token.yhqsot = pewjio.dwpkct().ciyfyo(token.yhqsot);
				}
				if (token.yhqson.Equals(esyylf.vnctqi(487583)))
				{
					token.yhqsot = pewjio.dwpkct().ciyfyo(token.yhqsot);
				}
				if (token.yhqson.Equals(esyylf.vnctqi(487559)))
				{
					token.yhqsot = pewjio.dwpkct().ciyfyo(token.yhqsot);
				}
				if (token.yhqson.Equals(esyylf.vnctqi(487562)))
				{
					token.yhqsot = pewjio.dwpkct().ciyfyo(token.yhqsot);
				}
				if (token.yhqson.Equals(esyylf.vnctqi(487602)))
				{
					token.yhqsot = pewjio.dwpkct().ciyfyo(token.yhqsot);
				}
				if (token.yhqson.Equals(esyylf.vnctqi(487589)))
				{
					token.yhqsot = pewjio.dwpkct().ciyfyo(token.yhqsot);
				}
				if (token.yhqson.Equals(esyylf.vnctqi(487597)))
				{
					token.yhqsot = pewjio.dwpkct().ciyfyo(token.yhqsot);
				}
				if (token.yhqson.Equals(esyylf.vnctqi(487509)))
				{
					token.yhqsot = pewjio.dwpkct().ciyfyo(token.yhqsot);
				}
				if (token.yhqson.Equals(esyylf.vnctqi(487516)))
				{
					token.yhqsot = pewjio.dwpkct().ciyfyq(token.yhqsot);
				}
			}
			if (pewjio.dwpkdh())
			{
				if (token.yhqson.Equals(esyylf.vnctqi(487519)))
				{
					FlushPendingGroup();
				}
				if (token.yhqson.Equals(esyylf.vnctqi(487515)))
				{
					markerCount += esyylg.vnctql(2);
				}
				if (token.yhqson.Equals(esyylf.vnctqi(487502)))
				{
					markerCount += esyylg.vnctql(2);
				}
				if (token.yhqson.Equals(esyylf.vnctqi(487502)))
				{
					markerCount += esyylg.vnctql(2);
				}
			}
			// Tokens are routed to sandmv by kind regardless of mode.
			if (token.yhqsoo == esyylg.vnctql(1))
			{
				pewjio.dwpkcy().sandmv.hnetyf(token);
			}
			if (token.yhqsoo == esyylg.vnctql(4) || token.yhqsoo == esyylg.vnctql(5))
			{
				pewjio.dwpkcy().sandmv.hnetyc(token);
			}
			switch (outputMode)
			{
			case 0:
			case 1:
				// Keywords in the declaration list are held back. Any other token first flushes
				// buffered characters so they come out ahead of the token's own text.
				if (!declarationKeywords.Contains(token.yhqson))
				{
					FlushBuffer();
					WriteText(token.ToString());
				}
				return true;
			case 2:
				return true;
			default:
				return false;
			}
		}

		public override bool vnokrq()
		{
			ieqrwr();
			if (pewjio.dwpkdh())
			{
				if (pendingGroup == null)
				{
					pendingGroup = new esytgu();
				}
			}
			return true;
		}

		public override bool vnokrr()
		{
			if (pewjio.dwpkdi() && buffer.Length > 0)
			{
				FlushBuffer();
			}
			return true;
		}

		/// <summary>
		/// Repeats the owner-bound constructor's setup, so an instance can be rebound to a new
		/// owner. The buffer is reset and registration repeated.
		/// </summary>
		public override void vnokrs(esytjk owner)
		{
			pewjio = owner;
			output = owner.dwpkcx();
			outputMode = owner.dwpkco();
			dtdContext = owner.dwpkcr();
			vnokrt();
			if (pewjio.dwpkdh())
			{
				pewjio.dwpkcy().sandmv.hnetxm(this);
			}
		}

		public override void vnokrt()
		{
			buffer = new StringBuilder();
		}
	}
}
