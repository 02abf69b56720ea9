/*
 * Splits source text into alternating directive segments for plain text and command segments for
 * text between OpenTag and CloseTag. All segments are kept in source order in Segments, and each
 * kind is also kept in Commands or Directives. Every Load overload ends in Load(TextReader), which
 * clears the lists, reads the whole input and runs Parse. GeneratedCode then joins each command's
 * code with a numbered placeholder per directive. OpenTag and CloseTag must be set before loading,
 * because Parse reads their lengths.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class StructureParser
	{
		public CommandSegment CreateCommand()
		{
			return (CommandSegment)this.CreateSegment(jbyzbm.Command);
		}

		public DirectiveSegment CreateDirective()
		{
			return (DirectiveSegment)this.CreateSegment(jbyzbm.Directive);
		}

		public void Load(Stream stream)
		{
			this.Load(new StreamReader(stream));
		}

		public void Load(Stream stream, bool detectEncoding)
		{
			this.Load(new StreamReader(stream, detectEncoding));
		}

		public void Load(Stream stream, Encoding encoding)
		{
			this.Load(new StreamReader(stream, encoding));
		}

		public void Load(Stream stream, Encoding encoding, bool detectEncoding)
		{
			this.Load(new StreamReader(stream, encoding, detectEncoding));
		}

		public void Load(Stream stream, Encoding encoding, bool detectEncoding, int bufferSize)
		{
			this.Load(new StreamReader(stream, encoding, detectEncoding, bufferSize));
		}

		public void Load(string path)
		{
			this.Load(new StreamReader(path));
		}

		public void Load(string path, bool detectEncoding)
		{
			this.Load(new StreamReader(path, detectEncoding));
		}

		public void Load(string path, Encoding encoding)
		{
			this.Load(new StreamReader(path, encoding));
		}

		public void Load(string path, Encoding encoding, bool detectEncoding)
		{
			this.Load(new StreamReader(path, encoding, detectEncoding));
		}

		public void Load(string path, Encoding encoding, bool detectEncoding, int bufferSize)
		{
			this.Load(new StreamReader(path, encoding, detectEncoding, bufferSize));
		}

		public void Load(TextReader reader)
		{
			// Clearing first stops a reload from mixing in segments of the previous source, since
			// new segments register themselves through their constructors.
			this.commands.Reset();
			this.directives.Reset();
			this.segments.Reset();
			// Only a StreamReader reports an encoding, which Save later reuses through
			// GetEncoding; disposing it also closes the stream or file it read, while other
			// readers are left open.
			using (StreamReader streamReader = reader as StreamReader)
			{
				if (streamReader != null)
				{
					this.encoding = streamReader.CurrentEncoding;
				}
				this.source = reader.ReadToEnd();
			}
			this.Parse();
		}

		public void LoadText(string text)
		{
			this.Load(new StringReader(text));
		}

		public void Save(Stream stream)
		{
			StreamWriter writer = new StreamWriter(stream, this.GetEncoding());
			this.Save(writer);
		}

		public void Save(Stream stream, Encoding encoding)
		{
			StreamWriter writer = new StreamWriter(stream, encoding);
			this.Save(writer);
		}

		public void Save(string path)
		{
			StreamWriter writer = new StreamWriter(path, false, this.GetEncoding());
			this.Save(writer);
		}

		public void Save(string path, Encoding encoding)
		{
			StreamWriter writer = new StreamWriter(path, false, encoding);
			this.Save(writer);
		}

		public void Save(StreamWriter writer)
		{
			this.Save((TextWriter)writer);
		}

		public void Save(TextWriter writer)
		{
			writer.Flush();
		}

		internal Segment CreateSegment(jbyzbm kind)
		{
			if (kind == jbyzbm.Command)
			{
				return new CommandSegment(this);
			}
			if (kind == jbyzbm.Directive)
			{
				return new DirectiveSegment(this);
			}
			// Kinds other than Command and Directive are rejected.
			throw new NotSupportedException();
		}

		public StructureParser()
		{
			this.commands = new SegmentCollection(this);
			this.segments = new SegmentCollection(this);
			this.directives = new SegmentCollection(this);
		}

		public string GeneratedCode
		{
			get
			{
				string result = "";
				int index = 0;
				// Directives are numbered from 0 in the order met, so the first one yields
				// CommandPrefix plus directiveFormat formatted with 0, while commands contribute
				// their trimmed Code.
				foreach (Segment segment in this.segments)
				{
					if (segment.kind == jbyzbm.Command)
					{
						result = result + ((CommandSegment)segment).Code + "";
					}
					else if (segment.kind == jbyzbm.Directive)
					{
						result = result + this.CommandPrefix + string.Format(this.directiveFormat, index) + "";
						index++;
					}
				}
				return result;
			}
		}

		public SegmentCollection Commands
		{
			get
			{
				return this.commands;
			}
		}

		public SegmentCollection Segments
		{
			get
			{
				return this.segments;
			}
		}

		public Encoding SourceEncoding
		{
			get
			{
				return this.encoding;
			}
		}

		public SegmentCollection Directives
		{
			get
			{
				return this.directives;
			}
		}

		internal Encoding GetEncoding()
		{
			if (this.encoding != null)
			{
				return this.encoding;
			}
			// UTF-8 is used when no StreamReader encoding has been recorded.
			return Encoding.UTF8;
		}

		private void Advance()
		{
			this.position++;
			// currentChar is the character just consumed, so a newline moves to column 1 of the
			// next line and any other character moves one column right.
			if (this.currentChar != '\n')
			{
				this.column++;
			}
			else
			{
				this.line++;
				this.column = 1;
			}
		}

		private void Parse()
		{
			this.state = StructureParser.ParserState.Text;
			// Parsing always starts with a directive at offset 0, which stays empty when the
			// source opens with a tag.
			this.currentSegment = this.CreateSegment(jbyzbm.Directive);
			this.position = 0;
			while (this.position < this.source.Length)
			{
				this.currentChar = this.source[this.position];
				// Advancing first leaves position one past currentChar, so position - 1 is the
				// index of the character being tested.
				this.Advance();
				if (this.state == StructureParser.ParserState.Text)
				{
					// A match needs position + OpenTag.Length below the source length. For source
					// a<%b%>cd with OpenTag <%, the match comes at index 1, so the first directive
					// gets length 2 - 1 - 0 = 1, just the a.
					if (this.position + this.OpenTag.Length >= this.source.Length || this.source.Substring(this.position - 1, this.OpenTag.Length) != this.OpenTag)
					{
						continue;
					}
					this.state = StructureParser.ParserState.Code;
					this.currentSegment.length = this.position - 1 - this.currentSegment.start;
					this.currentSegment = this.CreateSegment(jbyzbm.Command);
					this.BeginSegment();
				}
				else if (this.state == StructureParser.ParserState.Code)
				{
					if (this.position + this.CloseTag.Length >= this.source.Length || this.source.Substring(this.position - 1, this.CloseTag.Length) != this.CloseTag)
					{
						continue;
					}
					this.state = StructureParser.ParserState.Text;
					this.currentSegment.length = this.position + this.CloseTag.Length - this.currentSegment.start;
					this.position += this.CloseTag.Length;
					this.column += this.CloseTag.Length;
					this.currentSegment = this.CreateSegment(jbyzbm.Directive);
					this.BeginSegment();
				}
			}
			// Whatever state the loop ends in, the last segment is closed at the end of the
			// source.
			this.currentSegment.length = this.position - this.currentSegment.start;
		}

		private void BeginSegment()
		{
			this.currentSegment.Line = this.line;
			this.currentSegment.column = this.column;
			// Start is position - 1 because Advance has already moved past the current character;
			// length is set later, when the segment ends.
			this.currentSegment.start = this.position - 1;
			this.currentSegment.length = 0;
		}

		private int currentChar;

		internal SegmentCollection commands;

		private Segment currentSegment;

		internal SegmentCollection segments;

		private int position;

		private int line;

		private int column;

		private StructureParser.ParserState state;

		private Encoding encoding;

		internal string source;

		internal SegmentCollection directives;

		public string CloseTag;

		public string OpenTag;

		public string Marker;

		public string CommandPrefix;

		/// <summary>
		/// Composite format whose argument 0 is a directive's index in GeneratedCode.
		/// </summary>
		private string directiveFormat;

		private enum ParserState
		{
			Text,
			Code
		}
	}
}
