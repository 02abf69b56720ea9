/*
 * Base type for pieces of a parser's source, holding kind, offset, length and position;
 * constructing one registers it with its parser.
 */
namespace IronPdf.Extensions
{
	internal abstract class Segment
	{
		internal Segment(StructureParser parser, jbyzbm kind)
		{
			this.parser = parser;
			this.kind = kind;
			// Each segment joins its kind's list as well as the shared list kept in creation
			// order.
			if (kind == jbyzbm.Command)
			{
				parser.commands.Add(this);
			}
			else if (kind == jbyzbm.Directive)
			{
				parser.directives.Add(this);
			}
			parser.segments.Add(this);
		}

		public string Text
		{
			get
			{
				if (this.text == null)
				{
					// The text is cut from the source only once, so start and length must be final
					// before the first read.
					this.text = this.parser.source.Substring(this.start, this.length);
				}
				return this.text;
			}
			internal set
			{
				this.text = value;
			}
		}

		public int Line
		{
			get
			{
				return this.line;
			}
			internal set
			{
				this.line = value;
			}
		}

		public jbyzbm Kind
		{
			get
			{
				return this.kind;
			}
		}

		public int Column
		{
			get
			{
				return this.column;
			}
		}

		public int Start
		{
			get
			{
				return this.start;
			}
		}

		internal StructureParser parser;

		private string text;

		internal int start;

		internal int length;

		private int line;

		internal int column;

		internal jbyzbm kind;
	}
}
