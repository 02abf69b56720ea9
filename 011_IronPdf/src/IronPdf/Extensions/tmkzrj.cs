/*
 * Collects characters into a buffer and, when the text ends, hands the buffered text to the
 * context. If there is a current node, the text goes to one of three node setters chosen by
 * propertyName. If there is no node, the text is wrapped as a new entry and appended to the
 * current section. propertyName comes from the constructor, from itundr or from the last element
 * seen.
 */
using System;
using IronPdf;

namespace IronPdf.Extensions
{
	internal sealed class tmkzrj : tmkzrf
	{
		private string propertyName = string.Empty;

		private string textBuffer = string.Empty;

		public tmkzrj() : base((tmkzqw)null)
		{
		}

		public tmkzrj(tmkzqw context, string name) : base(context)
		{
			xmigvl();
			propertyName = name;
		}

		public override bool xmigve()
		{
			return tmless.cilcdv(2) != 0;
		}

		public override bool xmigvf(int character)
		{
			textBuffer += ((char)character).ToString();
			return tmless.cilcdv(2) != 0;
		}

		public override bool xmigvg()
		{
			tmkzoe item = default(tmkzoe);
			tmkzsr entry = default(tmkzsr);
			// Empty text changes nothing. Otherwise the buffer is cleared after handling, even
			// when neither a node nor a section exists, in which case the text is lost.
			if (textBuffer.Length > tmless.cilcdv(0))
			{
				// A current node takes precedence over the section. A propertyName that matches
				// none of the three names leaves the text unused.
				tmkzna node = rlybjg.uannom();
				if (node != null)
				{
					if (propertyName.Equals(tmlesr.cilcds(486127)))
					{
						node.sshglo(textBuffer);
					}
					if (propertyName.Equals(tmlesr.cilcds(486038)))
					{
						node.sshglw(textBuffer);
					}
					if (propertyName.Equals(tmlesr.cilcds(486044)))
					{
						node.sshglv(textBuffer);
					}
				}
				else
				{
					tmkzsn section = rlybjg.uannos();
					if (section != null)
					{
						if (propertyName.Equals(tmlesr.cilcds(486127)))
						{
							item = new tmkzoe(propertyName, textBuffer);
							entry = new tmkzsr(section, item);
							section.gfbtcq().fsxrcx(entry);
						}
						if (propertyName.Equals(tmlesr.cilcds(486038)))
						{
							item = new tmkzoe(propertyName, textBuffer);
							entry = new tmkzsr(section, item);
							section.gfbtcq().fsxrcx(entry);
						}
						if (propertyName.Equals(tmlesr.cilcds(486044)))
						{
							item = new tmkzoe(propertyName, textBuffer);
							entry = new tmkzsr(section, item);
							section.gfbtcq().fsxrcx(entry);
						}
					}
				}
				xmigvl();
			}
			return tmless.cilcdv(2) != 0;
		}

		public override bool xmigvh(tmkzrq element)
		{
			propertyName = element.uhhbhf;
			return tmless.cilcdv(2) != 0;
		}

		public override bool xmigvi()
		{
			return tmless.cilcdv(2) != 0;
		}

		public override bool xmigvj()
		{
			return tmless.cilcdv(2) != 0;
		}

		public void itundr(string name)
		{
			propertyName = name;
		}

		public override void xmigvk(tmkzqw context)
		{
			// Unlike tmkzri, a new context never skips the reset, so any pending text is
			// discarded.
			rlybjg = context;
			xmigvl();
		}

		public override void xmigvl()
		{
			textBuffer = string.Empty;
		}
	}
}
