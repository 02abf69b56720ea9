/*
 * A command segment whose Code is taken lazily from its Text by cutting off the parser's tags,
 * then cached until Code is set.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class CommandSegment : Segment
	{
		internal CommandSegment(StructureParser parser) : base(parser, jbyzbm.Command)
		{
		}

		public string Code
		{
			get
			{
				if (this.code == null)
				{
					this.code = base.Text.Substring(base.parser.OpenTag.Length, base.Text.Length - base.parser.CloseTag.Length - base.parser.OpenTag.Length - 1).Trim();
					// A leading backslash is replaced by the parser's CommandPrefix.
					if (this.code.StartsWith("\\"))
					{
						this.code = base.parser.CommandPrefix + this.code.Substring(1, this.code.Length - 1);
					}
				}
				return this.code;
			}
			set
			{
				this.code = value;
			}
		}

		private string code;
	}
}
