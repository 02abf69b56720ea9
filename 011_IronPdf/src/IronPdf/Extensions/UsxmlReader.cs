/*
 * Turns XML, or HTML when the lenient flag is set, into callbacks on a UsxmlHandler:
 * StartDocument, BeginElement with a name and an attribute Hashtable, EndElement, Text and
 * EndDocument, plus optional comment callbacks. The byte-stream Read picks an encoding from the
 * first four bytes and any declaration, then passes a StreamReader to the char-level Read, which
 * builds a fresh parser for each call. ParseStream is a per-character state machine: characters
 * collect in tokenBuffer, and Flush turns that buffer into text, a comment, an attribute name or
 * an attribute value depending on the current state, so Flush must run before the state changes. A
 * stack of saved states records where to resume after a tag or entity ends.
 */
namespace IronPdf.Extensions
{
	using System;
	using System.Collections;
	using System.Globalization;
	using System.IO;
	using System.Text;

	/// <summary> 
	/// A simple low-level but non-validating XML parser, that breaks a XML 
	/// document into a sequence of XML events.
	/// </summary>
	internal sealed class UsxmlReader
	{
		#region Constructors and Destructors

		/// <summary> 
		/// Initializes a new instance of the UsxmlReader class 
		/// </summary>
		/// <param name="handler"> the call-back interface to notify XML events </param>
		/// <param name="commentHandler"> the call-back interface to notify comments </param>
		/// <param name="html"> whether to parse leniently as HTML 
		/// </param>
		private UsxmlReader(
			UsxmlHandler handler,
			UsxmlCommentHandler commentHandler,
			bool html)
		{
			this.handler = handler;
			this.commentHandler = commentHandler;
			this.html = html;
			stack = new Stack();
			// HTML starts in text mode so text before the first tag is reported, while XML starts
			// in STATE_UNKNOWN, which ignores everything up to the first '<'.
			state = html ? STATE_TEXT : STATE_UNKNOWN;
		}

		#endregion

		#region Delegates and Events

		/// <summary> 
		/// Takes the tag name from the buffer and normalizes it 
		/// </summary>
		private void NormalizeNames()
		{
			// Tag name is null right after InitTag, so the name comes from the buffer; on a
			// self-closing tag with attributes it was already set, and this call only lowercases
			// it and clears the buffer.
			if (tagName == null)
			{
				tagName = tokenBuffer.ToString();
			}

			if (html)
			{
				tagName = tagName.ToLower(CultureInfo.InvariantCulture);
			}

			tokenBuffer.Length = 0;
		}

		/// <summary> 
		/// Passes the buffered content to the parse-handler interface. 
		/// </summary>
		private void Flush()
		{
			// The state decides what the buffer means, so callers flush before switching state; in
			// any other state the buffer is just discarded, which is how tag-prefix text is
			// dropped when a comment or CDATA section begins.
			switch (state)
			{
				case STATE_TEXT:
				case STATE_CDATA:
					if (tokenBuffer.Length > 0)
					{
						handler.Text(tokenBuffer.ToString());
					}

					break;

				case STATE_COMMENT:
					// Without a comment handler, comment text is simply thrown away.
					if (commentHandler != null)
					{
						commentHandler.Comment(tokenBuffer.ToString());
					}

					break;

				case STATE_ATT_NAME:
					attName = tokenBuffer.ToString();
					if (html)
					{
						attName = attName.ToLower(CultureInfo.InvariantCulture);
					}

					break;

				case STATE_QUOTE:
				case STATE_ATT_VALUE:
					attValue = tokenBuffer.ToString();
					// Hashtable indexer: a repeated attribute name overwrites the earlier value.
					attributes[attName] = attValue;
					break;
			}

			tokenBuffer.Length = 0;
		}

		private static string ParseDeclaredEncoding(string declaration)
		{
			if (declaration == null)
			{
				return null;
			}

			int encodingIndex = declaration.IndexOf(MessageStrings.EncodingAttribute, StringComparison.OrdinalIgnoreCase);
			if (encodingIndex < 0)
			{
				return null;
			}

			// Both quote searches start at the attribute name, and whichever quote comes first
			// delimits the value.
			int doubleQuote = declaration.IndexOf(MessageStrings.DoubleQuote, encodingIndex, StringComparison.Ordinal);
			int singleQuote = declaration.IndexOf(MessageStrings.SingleQuote, encodingIndex, StringComparison.Ordinal);
			// The indexes can only be equal when both are -1, meaning no quote at all.
			if (doubleQuote == singleQuote)
			{
				return null;
			}

			int valueEnd;
			// E.g. singleQuote 19, doubleQuote -1, closing single quote at 25: returns
			// Substring(20, 5), the five characters between the quotes.
			if ((doubleQuote < 0 && singleQuote > 0) || (singleQuote > 0 && singleQuote < doubleQuote))
			{
				valueEnd = declaration.IndexOf(MessageStrings.SingleQuote, singleQuote + 1, StringComparison.Ordinal);
				if (valueEnd < 0)
				{
					return null;
				}

				return declaration.Substring(singleQuote + 1, valueEnd - (singleQuote + 1));
			}

			if ((singleQuote < 0 && doubleQuote > 0) || (doubleQuote > 0 && doubleQuote < singleQuote))
			{
				valueEnd = declaration.IndexOf(MessageStrings.DoubleQuote, doubleQuote + 1, StringComparison.Ordinal);
				if (valueEnd < 0)
				{
					return null;
				}

				return declaration.Substring(doubleQuote + 1, valueEnd - (doubleQuote + 1));
			}

			return null;
		}

		private static string DetectEncoding(byte[] charset)
		{
			// Needs at least four bytes; the stream overload guarantees that before calling.
			int firstOrder = charset[0] & 0xFF;
			int secondOrder = charset[1] & 0xFF;

			// Byte order marks
			if (firstOrder == 0xFE && secondOrder == 0xFF)
			{
				return MessageStrings.EncodingUtf16BE;
			}

			if (firstOrder == 0xFF && secondOrder == 0xFE)
			{
				return MessageStrings.EncodingUtf16LE;
			}

			int thirdOrder = charset[2] & 0xFF;
			if (firstOrder == 0xEF && secondOrder == 0xBB && thirdOrder == 0xBF)
			{
				return MessageStrings.EncodingUtf8;
			}

			// After the byte order marks, fixed four-byte patterns identify UCS-4, unmarked UTF-16
			// and EBCDIC; anything unmatched falls back to UTF-8.
			int fourthOrder = charset[3] & 0xFF;

			// UCS-4 in any byte order
			if (firstOrder == 0x00 && secondOrder == 0x00 && thirdOrder == 0x00 && fourthOrder == 0x3C)
			{
				return MessageStrings.EncodingUcs4;
			}

			if (firstOrder == 0x3C && secondOrder == 0x00 && thirdOrder == 0x00 && fourthOrder == 0x00)
			{
				return MessageStrings.EncodingUcs4;
			}

			if (firstOrder == 0x00 && secondOrder == 0x00 && thirdOrder == 0x3C && fourthOrder == 0x00)
			{
				return MessageStrings.EncodingUcs4;
			}

			if (firstOrder == 0x00 && secondOrder == 0x3C && thirdOrder == 0x00 && fourthOrder == 0x00)
			{
				return MessageStrings.EncodingUcs4;
			}

			// UTF-16 without byte order mark
			if (firstOrder == 0x00 && secondOrder == 0x3C && thirdOrder == 0x00 && fourthOrder == 0x3F)
			{
				return MessageStrings.EncodingUtf16BE;
			}

			if (firstOrder == 0x3C && secondOrder == 0x00 && thirdOrder == 0x3F && fourthOrder == 0x00)
			{
				return MessageStrings.EncodingUtf16LE;
			}

			// EBCDIC
			if (firstOrder == 0x4C && secondOrder == 0x6F && thirdOrder == 0xA7 && fourthOrder == 0x94)
			{
				return MessageStrings.EncodingEbcdic;
			}

			// Otherwise assume UTF-8
			return MessageStrings.EncodingUtf8;
		}

		/// <summary>
		/// Parses the XML input and fires the events to the handler.
		/// </summary>
		/// <param name="stream">the XML input</param>
		private void ParseStream(TextReader stream)
		{
			// StartDocument fires before any input is read, even if the first read hits end of
			// input.
			UsxmlHandler localHandler = handler;
			localHandler.StartDocument();
			while (true)
			{
				// A character pushed back by the entity state is consumed before reading anything
				// new.
				if (previousCharacter != -1)
				{
					character = previousCharacter;
					previousCharacter = -1;
				}
				else
				{
					character = stream.Read();
				}

				if (character == -1)
				{
					// In HTML mode, end of input is normal: only pending text is flushed, any
					// half-read tag is dropped, and EndDocument fires.
					if (html)
					{
						if (html && state == STATE_TEXT)
						{
							Flush();
						}

						handler.EndDocument();
						return;
					}

					// In XML mode, end of input before the root element closes is an error;
					// ErrorMessage throws.
					ErrorMessage(MessageStrings.UnexpectedEOF);
					return;
				}

				// Line-ending normalisation: "\r\n" and a lone '\r' both become a single '\n'. The
				// '\r' sets eol so the '\n' that follows is skipped, and lineNum only advances
				// once.
				if (character == '\n' && eol)
				{
					eol = false;
					continue;
				}

				if (eol)
				{
					eol = false;
				}
				else if (character == '\n')
				{
					lineNum++;
					charCount = 0;
				}
				else if (character == '\r')
				{
					eol = true;
					character = '\n';
					lineNum++;
					charCount = 0;
				}
				else
				{
					charCount++;
				}

				switch (state)
				{
					// Prolog text and whitespace are ignored here; the first '<' pushes STATE_TEXT
					// so content after the first tag is collected.
					case STATE_UNKNOWN:
						if (character == '<')
						{
							SaveState(STATE_TEXT);
							state = STATE_TAG_ENCOUNTERED;
						}

						continue;
					case STATE_TEXT:
						if (character == '<')
						{
							Flush();
							SaveState(state);
							state = STATE_TAG_ENCOUNTERED;
						}
						else if (character == '&')
						{
							SaveState(state);
							entityBuffer.Length = 0;
							noWhite = true;
							state = STATE_ENTITY;
						}
						else if (char.IsWhiteSpace((char)character))
						{
							if (noWhite)
							{
								tokenBuffer.Append((char)character);
							}

							noWhite = false;
						}
						else
						{
							tokenBuffer.Append((char)character);
							noWhite = true;
						}

						continue;
					case STATE_TAG_ENCOUNTERED:
						InitTag();
						if (character == '/')
						{
							state = STATE_CLOSE_TAG;
						}
						else if (character == '?')
						{
							// The saved text state is popped and discarded here, so when the
							// processing instruction ends the stack below it decides the next
							// state.
							RestoreState();
							state = STATE_PI;
						}
						else
						{
							tokenBuffer.Append((char)character);
							state = STATE_EXAMINE_TAG;
						}

						continue;
					case STATE_EXAMINE_TAG:
						if (character == '>')
						{
							NormalizeNames();
							ProcessTag(true);
							InitTag();
							state = RestoreState();
						}
						else if (character == '/')
						{
							state = STATE_SINGLE_TAG;
						}
						else if (character == '-' && tokenBuffer.ToString().Equals(MessageStrings.CommentStart))
						{
							Flush();
							state = STATE_COMMENT;
						}
						else if (character == '[' && tokenBuffer.ToString().Equals(MessageStrings.CDataStart))
						{
							Flush();
							state = STATE_CDATA;
						}
						else if (character == 'E' && tokenBuffer.ToString().Equals(MessageStrings.DocTypeStart))
						{
							Flush();
							state = STATE_PI;
						}
						else if (char.IsWhiteSpace((char)character))
						{
							NormalizeNames();
							state = STATE_TAG_EXAMINED;
						}
						else
						{
							tokenBuffer.Append((char)character);
						}

						continue;
					case STATE_TAG_EXAMINED:
						if (character == '>')
						{
							ProcessTag(true);
							InitTag();
							state = RestoreState();
						}
						else if (character == '/')
						{
							state = STATE_SINGLE_TAG;
						}
						else if (!char.IsWhiteSpace((char)character))
						{
							tokenBuffer.Append((char)character);
							state = STATE_ATT_NAME;
						}

						continue;
					case STATE_CLOSE_TAG:
						if (character == '>')
						{
							NormalizeNames();
							ProcessTag(false);
							// In XML mode, closing the outermost element ends parsing immediately
							// and returns.
							if (!html && nested == 0)
							{
								return;
							}

							state = RestoreState();
						}
						else if (!char.IsWhiteSpace((char)character))
						{
							tokenBuffer.Append((char)character);
						}

						continue;
					case STATE_SINGLE_TAG:
						// ErrorMessage throws, so a '/' not followed by '>' aborts the parse.
						if (character != '>')
						{
							ErrorMessage(string.Concat(MessageStrings.ExpectedTagEnd, tagName, MessageStrings.SingleTagEnd));
						}

						NormalizeNames();
						// A self-closing tag fires both begin and end, leaving the nesting count
						// unchanged overall.
						ProcessTag(true);
						ProcessTag(false);
						InitTag();
						if (!html && nested == 0)
						{
							handler.EndDocument();
							return;
						}

						state = RestoreState();
						continue;
					case STATE_CDATA:
						// The end marker's first two characters are already in the buffer when '>'
						// arrives, which is why two characters are trimmed before flushing.
						if (character == '>' && tokenBuffer.ToString().EndsWith(MessageStrings.CDataEnd))
						{
							tokenBuffer.Length = tokenBuffer.Length - 2;
							Flush();
							state = RestoreState();
						}
						else
						{
							tokenBuffer.Append((char)character);
						}

						continue;
					case STATE_COMMENT:
						if (character == '>' && tokenBuffer.ToString().EndsWith(MessageStrings.CommentEnd))
						{
							tokenBuffer.Length = tokenBuffer.Length - 2;
							Flush();
							state = RestoreState();
						}
						else
						{
							tokenBuffer.Append((char)character);
						}

						continue;
					case STATE_PI:
						// Declarations and processing instructions are skipped without events; a
						// resumed text state becomes STATE_UNKNOWN, so text before the next tag is
						// ignored.
						if (character == '>')
						{
							state = RestoreState();
							if (state == STATE_TEXT)
							{
								state = STATE_UNKNOWN;
							}
						}

						continue;
					case STATE_ENTITY:
						if (character == ';')
						{
							state = RestoreState();
							string entityName = entityBuffer.ToString();
							entityBuffer.Length = 0;
							char entityCharacter = UsxmlEntities.DecodeEntity(entityName);
							// DecodeEntity returning '\0' is treated as unknown, and the original
							// "&name;" text is kept literally.
							if (entityCharacter == '\0')
							{
								tokenBuffer.Append('&').Append(entityName).Append(';');
							}
							else
							{
								tokenBuffer.Append(entityCharacter);
							}
						}
						else if ((character != '#' && (character < '0' || character > '9') && (character < 'a' || character > 'z')
								&& (character < 'A' || character > 'Z')) || entityBuffer.Length >= 7)
						{
							state = RestoreState();
							previousCharacter = character;
							tokenBuffer.Append('&').Append(entityBuffer.ToString());
							entityBuffer.Length = 0;
						}
						else
						{
							entityBuffer.Append((char)character);
						}

						continue;
					case STATE_QUOTE:
						// A quote character of ' ' marks an unquoted HTML value, which ends at
						// whitespace or '>'; '&' and '/' inside it are kept literally.
						if (html && quoteCharacter == ' ' && character == '>')
						{
							Flush();
							ProcessTag(true);
							InitTag();
							state = RestoreState();
						}
						else if (html && quoteCharacter == ' ' && char.IsWhiteSpace((char)character))
						{
							Flush();
							state = STATE_TAG_EXAMINED;
						}
						else if (html && quoteCharacter == ' ')
						{
							tokenBuffer.Append((char)character);
						}
						else if (character == quoteCharacter)
						{
							Flush();
							state = STATE_TAG_EXAMINED;
						}
						else if (MessageStrings.WhitespaceCharacters.IndexOf(((char)character).ToString(), StringComparison.Ordinal) >= 0)
						{
							tokenBuffer.Append(' ');
						}
						else if (character == '&')
						{
							// Entities inside quoted values are decoded, and their characters are
							// appended to the value when the entity state restores STATE_QUOTE.
							SaveState(state);
							state = STATE_ENTITY;
							entityBuffer.Length = 0;
						}
						else
						{
							tokenBuffer.Append((char)character);
						}

						continue;
					case STATE_ATT_NAME:
						if (char.IsWhiteSpace((char)character))
						{
							Flush();
							state = STATE_ATT_EQUAL;
						}
						else if (character == '=')
						{
							Flush();
							state = STATE_ATT_VALUE;
						}
						else if (html && character == '>')
						{
							// An HTML attribute with no '=' is dropped: its buffered name is
							// cleared and never stored.
							tokenBuffer.Length = 0;
							ProcessTag(true);
							InitTag();
							state = RestoreState();
						}
						else
						{
							tokenBuffer.Append((char)character);
						}

						continue;
					case STATE_ATT_EQUAL:
						if (character == '=')
						{
							state = STATE_ATT_VALUE;
						}
						else if (char.IsWhiteSpace((char)character))
						{
						}
						else if (html && character == '>')
						{
							tokenBuffer.Length = 0;
							ProcessTag(true);
							InitTag();
							state = RestoreState();
						}
						else if (html && character == '/')
						{
							Flush();
							state = STATE_SINGLE_TAG;
						}
						else if (html)
						{
							// In HTML, a new name after a valueless attribute starts the next
							// attribute; the earlier name gets no entry.
							Flush();
							tokenBuffer.Append((char)character);
							state = STATE_ATT_NAME;
						}
						else
						{
							ErrorMessage(MessageStrings.AttributeError);
						}

						continue;
					case STATE_ATT_VALUE:
						if (character == '"' || character == '\'')
						{
							quoteCharacter = character;
							state = STATE_QUOTE;
						}
						else if (char.IsWhiteSpace((char)character))
						{
						}
						else if (html && character == '>')
						{
							Flush();
							ProcessTag(true);
							InitTag();
							state = RestoreState();
						}
						else if (html)
						{
							tokenBuffer.Append((char)character);
							// Unquoted HTML values reuse STATE_QUOTE with ' ' as the sentinel
							// quote.
							quoteCharacter = ' ';
							state = STATE_QUOTE;
						}
						else
						{
							ErrorMessage(MessageStrings.AttributeValueError);
						}

						continue;
					default:
						continue;
				}
			}
		}

		private void InitTag()
		{
			tagName = null;
			// Each tag gets a new Hashtable, so handlers may keep the one they received.
			attributes = new Hashtable();
		}

		private void ProcessTag(bool start)
		{
			if (start)
			{
				// nested counts open elements; XML parsing stops when it returns to zero.
				nested++;
				handler.BeginElement(tagName, attributes);
			}
			else
			{
				nested--;
				handler.EndElement(tagName);
			}
		}

		private int RestoreState()
		{
			if (stack.Count != 0)
			{
				// An empty stack resolves to STATE_UNKNOWN, which skips input until the next '<'.
				return (int)stack.Pop();
			}

			return STATE_UNKNOWN;
		}

		private void SaveState(int savedState)
		{
			stack.Push(savedState);
		}

		private void ErrorMessage(string message)
		{
			// Always throws an IOException carrying the current line and column, so code after a
			// call never runs.
			throw new IOException(string.Format(MessageStrings.ErrorPosition, message, lineNum, charCount));
		}

		#endregion

		#region Static Methods and Operators

		/// <summary> 
		/// Parses the byte stream after detecting its encoding
		/// </summary>
		/// <param name="handler"> the xml parser callback interface </param>
		/// <param name="inputStream"> the input stream </param>
		/// <exception cref="System.IO.IOException"> 
		/// if the stream is too short to detect the encoding
		/// </exception>
		public static void Read(UsxmlHandler handler, Stream inputStream)
		{
			// The first four bytes determine the encoding
			byte[] charset = new byte[4];
			// A single Read call must return all four bytes; a short first read is treated as
			// undetectable and throws.
			if (inputStream.Read(charset, 0, charset.Length) != 4)
			{
				throw new IOException(MessageStrings.CannotDetermineXMLencoding);
			}

			string encoding = DetectEncoding(charset);
			string declaration = null;
			// With a UTF-8 guess and input starting with "<?", the declaration is read byte by
			// byte up to the first '>'; those bytes are not replayed, and parsing in XML mode then
			// skips ahead to the next '<'.
			if (encoding.Equals(MessageStrings.Utf8EncodingName) && charset[0] == (byte)'<' && charset[1] == (byte)'?')
			{
				StringBuilder xml = new StringBuilder();
				int inByte;
				while ((inByte = inputStream.ReadByte()) != -1)
				{
					if (inByte == '>')
					{
						break;
					}

					xml.Append((char)inByte);
				}

				declaration = xml.ToString();
			}
			else if (encoding.Equals(MessageStrings.EbcdicEncodingName))
			{
				// EBCDIC input: bytes up to the terminating byte are collected and decoded with
				// the EBCDIC helper so the declaration can be searched as text.
				MemoryStream outStream = new MemoryStream();
				int inByte;
				while ((inByte = inputStream.ReadByte()) != -1)
				{
					if (inByte == 0x6E)
					{
						break;
					}

					outStream.WriteByte((byte)inByte);
				}

				declaration = EBCDIC.GetEncoding(37).GetString(outStream.ToArray());
			}
			else if (encoding.Equals(MessageStrings.Utf8EncodingName))
			{
				// For other UTF-8 input, the four sniffed bytes are put back in front of the
				// remaining data so the reader sees the whole document.
				MemoryStream rest = new MemoryStream();
				rest.Write(charset, 0, charset.Length);
				inputStream.CopyTo(rest);
				rest.Position = 0;
				inputStream = rest;
			}

			if (declaration != null)
			{
				// A declared encoding overrides the detected one only when a quoted value is
				// found.
				declaration = ParseDeclaredEncoding(declaration);
				if (declaration != null)
				{
					encoding = declaration;
				}
			}

			// Create a reader class and parse the input stream into XML events
			Read(handler, new StreamReader(inputStream, ErrorHandler.GetEncoding(encoding)));
		}

		public static void Read(UsxmlHandler handler, TextReader stream)
		{
			// XML mode with no comment handler, so comments are discarded.
			Read(handler, null, stream, false);
		}

		/// <summary> 
		/// Parses the char-stream of the input.
		/// </summary>
		/// <param name="handler"> the xml parser callback interface </param>
		/// <param name="commentHandler">the callback interface for comments</param>
		/// <param name="stream"> the input stream </param>
		/// <param name="html"> whether to parse leniently as HTML </param>
		public static void Read(
			UsxmlHandler handler,
			UsxmlCommentHandler commentHandler,
			TextReader stream,
			bool html)
		{
			// A new instance per call keeps all parser state local to one document.
			UsxmlReader reader = new UsxmlReader(handler, commentHandler, html);
			reader.ParseStream(stream);
		}

		#endregion

		#region Fields

		/// <summary>
		/// The state constants are the machine's states; saved states on the stack use the same
		/// numbers.
		/// </summary>
		private const int STATE_ATT_EQUAL = 13;

		private const int STATE_ATT_NAME = 12;

		private const int STATE_ATT_VALUE = 14;

		private const int STATE_CDATA = 7;

		private const int STATE_COMMENT = 8;

		private const int STATE_ENTITY = 10;

		private const int STATE_EXAMINE_TAG = 3;

		private const int STATE_CLOSE_TAG = 5;

		private const int STATE_PI = 9;

		private const int STATE_QUOTE = 11;

		private const int STATE_SINGLE_TAG = 6;

		private const int STATE_TAG_ENCOUNTERED = 2;

		private const int STATE_TAG_EXAMINED = 4;

		private const int STATE_TEXT = 1;

		private const int STATE_UNKNOWN = 0;

		private string attName;

		private Hashtable attributes;

		private string attValue;

		private int character;

		/// <summary>
		/// Column within the current line, reset on each line break and used only in error
		/// messages.
		/// </summary>
		private int charCount;

		private UsxmlCommentHandler commentHandler;

		private UsxmlHandler handler;

		private StringBuilder entityBuffer = new StringBuilder();

		/// <summary>
		/// Set after a '\r' so a directly following '\n' is skipped.
		/// </summary>
		private bool eol;

		private bool html;

		private int lineNum = 1;

		/// <summary>
		/// Depth of open elements, raised on begin and lowered on end events.
		/// </summary>
		private int nested;

		/// <summary>
		/// True when the last text character was not whitespace; decides whether the next
		/// whitespace is kept.
		/// </summary>
		private bool noWhite;

		/// <summary>
		/// One-character pushback; -1 means empty.
		/// </summary>
		private int previousCharacter = -1;

		/// <summary>
		/// Closing quote of the current attribute value, or ' ' for an unquoted HTML value.
		/// </summary>
		private int quoteCharacter = '"';

		/// <summary>
		/// Holds states to resume after a nested construct such as a tag or entity ends.
		/// </summary>
		private Stack stack;

		private int state;

		private string tagName;

		private StringBuilder tokenBuffer = new StringBuilder();

		#endregion
	}
}
