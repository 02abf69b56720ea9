/*
 * Splits template text into alternating nodes: plain text outside the delimiters becomes
 * TemplateAttribute nodes and each OpenTag to CloseTag span becomes a TemplateElement. Every Read
 * overload ends in ReadAsTextReader, which stores the whole text in _output and runs _readNodes, a
 * two-state character scanner. Nodes keep offsets into _output and cut their Text from it lazily.
 * OpenTag and CloseTag must be set before reading any non-empty text.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Represents a document to be read to or written from.
	/// </summary>
	internal sealed partial class TemplateDocument
	{
		#region ===== enums =====
		/// <summary>
		/// waiting means the scanner is in plain text looking for OpenTag; read means it is inside
		/// an element looking for CloseTag.
		/// </summary>
		enum EntityState
		{
			waiting,
			read,
		}
		#endregion
		#region ===== fields =====
		const string LineBreak = "\r\n";

		int _readCurrentCharacter;
		internal TemplateNodeCollection _elements;
		TemplateNode _current;
		internal TemplateNodeCollection _tags;
		int _readIndex;
		int _readLine;
		int _readColumn;
		EntityState _readState;
		Encoding _readEncoding;
		internal string _output;
		internal TemplateNodeCollection _attributes;
		public string CloseTag;
		public string OpenTag;
		public string AlternateTag;
		public string Prefix;
		string _writerLine;
		#endregion
		#region ===== properties =====
		/// <summary>
		/// Walks _tags in order: each element adds its Code, and each attribute adds Prefix plus
		/// _writerLine formatted with a running 1-based counter, so the third attribute gets 3;
		/// each piece ends with CRLF.
		/// </summary>
		public string ElementPrefix
		{
			get
			{
				// Get current tags
				string output = "";
				int literalNumber = 0;

				foreach (TemplateNode tag in _tags)
				{
					seytlj nodeType = tag.NodeType;
					if (nodeType == seytlj.Element)
					{
						output += ((TemplateElement)tag).Code + LineBreak;
					}
					else if (nodeType == seytlj.Attribute)
					{
						literalNumber += 1;
						output += Prefix + string.Format(_writerLine, literalNumber) + LineBreak;
					}
				}

				// Return output
				return output;
			}
		}
		public TemplateNodeCollection elements
		{
			get
			{
				return _elements;
			}
		}
		public TemplateNodeCollection tags
		{
			get
			{
				return _tags;
			}
		}
		public System.Text.Encoding CurrentEncoding
		{
			get
			{
				return _readEncoding;
			}
		}
		public TemplateNodeCollection attributes
		{
			get
			{
				return _attributes;
			}
		}
		#endregion
		#region ===== members =====
		#region Writer Element
		public TemplateElement WriteElement()
		{
			return (TemplateElement)_selectNode(seytlj.Element);
		}
		public TemplateAttribute WriteAttribute()
		{
			return (TemplateAttribute)_selectNode(seytlj.Attribute);
		}
		#endregion

		#region Reader

		public void ReadAsStream(System.IO.Stream stream)
		{
			ReadAsTextReader(new System.IO.StreamReader(stream));
		}
		public void ReadAsStream(System.IO.Stream stream, bool detectEncodingFromByteOrderMarks)
		{
			ReadAsTextReader(new StreamReader(stream, detectEncodingFromByteOrderMarks));
		}
		public void ReadAsStream(System.IO.Stream stream, System.Text.Encoding encoding)
		{
			ReadAsTextReader(new StreamReader(stream, encoding));
		}
		public void ReadAsStream(System.IO.Stream stream, System.Text.Encoding encoding, bool detectEncodingFromByteOrderMarks)
		{
			ReadAsTextReader(new StreamReader(stream, encoding, detectEncodingFromByteOrderMarks));
		}
		public void ReadAsStream(System.IO.Stream stream, System.Text.Encoding encoding, bool detectEncodingFromByteOrderMarks, int bufferSize)
		{
			ReadAsTextReader(new StreamReader(stream, encoding, detectEncodingFromByteOrderMarks, bufferSize));
		}
		public void ReadAsFile(string path)
		{
			ReadAsTextReader(new StreamReader(path));
		}
		public void ReadAsFile(string path, bool detectEncodingFromByteOrderMarks)
		{
			ReadAsTextReader(new StreamReader(path, detectEncodingFromByteOrderMarks));
		}
		public void ReadAsFile(string path, System.Text.Encoding encoding)
		{
			ReadAsTextReader(new StreamReader(path, encoding));
		}
		public void ReadAsFile(string path, System.Text.Encoding encoding, bool detectEncodingFromByteOrderMarks)
		{
			ReadAsTextReader(new StreamReader(path, encoding, detectEncodingFromByteOrderMarks));
		}
		public void ReadAsFile(string path, System.Text.Encoding encoding, bool detectEncodingFromByteOrderMarks, int bufferSize)
		{
			ReadAsTextReader(new StreamReader(path, encoding, detectEncodingFromByteOrderMarks, bufferSize));
		}

		/// <summary>
		/// Read from a TextReader
		/// </summary>
		/// <param name="reader"></param>
		public void ReadAsTextReader(System.IO.TextReader reader)
		{
			// Clear tags
			_elements.ClearAll();
			_attributes.ClearAll();

			// Only a StreamReader supplies an encoding and is disposed here; for other readers,
			// such as the StringReader from Read, _readEncoding keeps its earlier value.
			StreamReader stream = reader as StreamReader;
			try
			{
				// Find encoding
				if (stream != null) _readEncoding = stream.CurrentEncoding;

				// Read bytes into string
				_output = reader.ReadToEnd();
			}
			finally
			{
				if (stream != null)
					stream.Dispose();
			}

			// Create nodes
			_readNodes();
		}
		public void Read(string value)
		{
			ReadAsTextReader(new StringReader(value));
		}
		#endregion

		#region Writer 
		public void WriteAsStream(Stream stream)
		{
			StreamWriter writer = new StreamWriter(stream, _writerEncoding());
			_write(writer);
		}
		public void WriteAsStream(Stream stream, System.Text.Encoding encoding)
		{
			StreamWriter writer = new StreamWriter(stream, encoding);
			_write(writer);
		}
		public void WriteAsFile(string path)
		{
			StreamWriter writer = new StreamWriter(path, false, _writerEncoding());
			_write(writer);
		}
		public void WriteAsFile(string path, System.Text.Encoding encoding)
		{
			StreamWriter writer = new StreamWriter(path, false, encoding);
			_write(writer);
		}
		public void _write(StreamWriter writer)
		{
			_write((TextWriter)writer);
		}
		public void _write(TextWriter writer)
		{
			writer.Flush();
		}
		#endregion
		/// <summary>
		/// Node constructors add the node to _tags and to _elements or _attributes, so each call
		/// here also grows those collections; any other seytlj value throws NotSupportedException.
		/// </summary>
		internal TemplateNode _selectNode(seytlj nodeClass)
		{
			switch (nodeClass)
			{
				case seytlj.Element:
					return new TemplateElement(this);
				case seytlj.Attribute:
					return new TemplateAttribute(this);
				default:
					throw new System.NotSupportedException();
			}
		}
		/// <summary>
		/// Reuses the encoding recorded by the last StreamReader read, or UTF-8 when none was
		/// recorded.
		/// </summary>
		internal System.Text.Encoding _writerEncoding()
		{
			if (_readEncoding != null)
			{
				return _readEncoding;
			}

			return Encoding.UTF8;
		}
		#region Read Functions
		/// <summary>
		/// Runs after the character at the old _readIndex is loaded, so a newline moves to column 1
		/// of the next line once the newline itself is consumed.
		/// </summary>
		void _readNextCharacter()
		{
			_readIndex += 1;

			// Check for line change
			if (_readCurrentCharacter == (int)'\n')
			{
				_readColumn = 1;
				_readLine += 1;
			}
			else
			{
				_readColumn += 1;
			}
		}

		/// <summary>
		/// Starts with an attribute node at index 0 and switches node type at each delimiter, first
		/// fixing the length of the node being closed.
		/// </summary>
		void _readNodes()
		{
			_readState = EntityState.waiting;
			_current = _selectNode(seytlj.Attribute);
			_readIndex = 0;

			while (_readIndex < _output.Length)
			{
				_readCurrentCharacter = _output[_readIndex];
				_readNextCharacter();

				switch (_readState)
				{
					case EntityState.waiting:
						// Opening tag?
						if (_readIndex + OpenTag.Length >= _output.Length)
						{
							break;
						}
						// _readIndex was already advanced, so _readIndex - 1 is the current
						// character; the length check above keeps this Substring inside _output.
						if (_output.Substring(_readIndex - 1, OpenTag.Length) != OpenTag)
						{
							break;
						}

						_readState = EntityState.read;
						// The text node ends just before the open tag: in "ab{{x}}cd" with tags
						// "{{" and "}}", the match at position 2 leaves _readIndex at 3, giving
						// length 3 - 1 - 0 = 2, which covers "ab".
						_current._length = _readIndex - 1 - _current._index;
						_current = _selectNode(seytlj.Element);
						fkqgmf();
						break;
					case EntityState.read:
						// Closing tag?
						if (_readIndex + CloseTag.Length >= _output.Length)
						{
							break;
						}
						if (_output.Substring(_readIndex - 1, CloseTag.Length) != CloseTag)
						{
							break;
						}

						_readState = EntityState.waiting;
						// The element span runs one character past the close tag: in "ab{{x}}cd"
						// the close tag matches at position 5 with _readIndex 6, so the span ends
						// before position 8 and includes the "c".
						_current._length = _readIndex + CloseTag.Length - _current._index;
						// Skips the rest of the close tag and that extra character, so the next
						// character scanned is at position 8.
						_readIndex += CloseTag.Length;
						_readColumn += CloseTag.Length;
						_current = _selectNode(seytlj.Attribute);
						fkqgmf();
						break;
				}
			}

			// The loop exits with _readIndex equal to _output.Length, so the last node runs to the
			// end of the text.
			_current._length = _readIndex - _current._index;
		}
		#endregion
		#endregion
	}
}
