/*
 * Writes XML text to a TextWriter and, when tracking is on, keeps the current line, column and
 * whether the line is still blank, so callers can place output at chosen positions. Every write
 * path goes through WriteChar or WriteRaw, which call Track for each character while tracking.
 * Escaping, references, comments, CDATA and attribute values are built on those two methods.
 * Tracking also keeps a checkpoint of the stream state at the start of the current line, and
 * Rewind truncates the underlying stream back to it. Most write methods return a count that
 * callers add up.
 */
using System.IO;
using System.Xml;
using System.Globalization;

namespace IronPdf.Extensions
{
	internal class XmlPositionWriter
	{
		private const char Space = ' ';
		private const string CrLf = "\r\n";

		/// <summary>
		/// Three runs of one repeated character, built once in the static constructor. WriteSpaces
		/// emits them in chunks instead of one character at a time.
		/// </summary>
		private static readonly string LongIndent;
		private static readonly string MediumIndent;
		private static readonly string ShortIndent;

		private readonly Stream baseStream;
		/// <summary>
		/// Holds the Checkpoint for the start of the current line. Track refreshes it, and it is
		/// only set when tracking is on.
		/// </summary>
		private object lineStart;

		private readonly TextWriter writer;
		private readonly bool trackPositions;
		private int line;
		private int column;
		private bool lineIsBlank;

		static XmlPositionWriter()
		{
			LongIndent = new string((char)ggakdd.aibjvo(36), ggakdd.aibjvo(4));
			ShortIndent = new string((char)ggakdd.aibjvo(36), ggakdd.aibjvo(2));
			MediumIndent = new string((char)ggakdd.aibjvo(36), ggakdd.aibjvo(13));
		}

		internal XmlPositionWriter(TextWriter output, bool track)
		{
			writer = output;
			trackPositions = track;
			Line = ggakdd.aibjvo(1);
			Column = ggakdd.aibjvo(1);
			LineIsBlank = ggakdd.aibjvo(1) != 0;
			if (TrackPositions)
			{
				// Tracking needs to seek and truncate the underlying stream, so the writer must be
				// a StreamWriter here or the cast throws. The first checkpoint marks the initial
				// line start.
				baseStream = ((StreamWriter)Writer).BaseStream;
				lineStart = CreateCheckpoint();
			}
		}

		internal TextWriter Writer
		{
			get { return writer; }
		}

		internal bool TrackPositions
		{
			get { return trackPositions; }
		}

		internal int Line
		{
			get { return line; }
			private set { line = value; }
		}

		internal int Column
		{
			get { return column; }
			private set { column = value; }
		}

		internal bool LineIsBlank
		{
			get { return lineIsBlank; }
			private set { lineIsBlank = value; }
		}

		private void Track(char value)
		{
			// Dispatches on the character's offset from a lookup value. One case only re-records
			// the line-start checkpoint, and one moves Line forward and resets Column and
			// LineIsBlank. The others advance Column, and some of them also update LineIsBlank.
			switch (value - ggakdd.aibjvo(31))
			{
				case 0:
					Column += ggakdd.aibjvo(1);
					break;
				case 1:
					lineStart = CreateCheckpoint();
					break;
				case 2:
				case 3:
					Column += ggakdd.aibjvo(1);
					LineIsBlank = ggakdd.aibjvo(0) != 0;
					break;
				case 4:
					Line += ggakdd.aibjvo(1);
					Column = ggakdd.aibjvo(1);
					LineIsBlank = ggakdd.aibjvo(1) != 0;
					break;
				default:
					if (value == ggakdd.aibjvo(36))
					{
						Column += ggakdd.aibjvo(1);
					}
					else
					{
						Column += ggakdd.aibjvo(1);
						LineIsBlank = ggakdd.aibjvo(0) != 0;
					}
					break;
			}
		}

		internal int WriteRaw(string text)
		{
			if (TrackPositions)
			{
				// Writes one character at a time so that Track sees each one, while the untracked
				// branch writes the whole string at once. Both branches return the string length.
				for (int i = ggakdd.aibjvo(0); i < text.Length; i += ggakdd.aibjvo(1))
				{
					char c = text[i];
					Writer.Write(c);
					Track(c);
				}
			}
			else
				Writer.Write(text);
			return text.Length;
		}

		internal int WriteChar(char value)
		{
			Writer.Write(value);
			if (TrackPositions)
				Track(value);
			return ggakdd.aibjvo(1);
		}

		internal void Flush() => Writer.Flush();

		internal int WriteEscaped(string text) => WriteEscaped(text, ggakdd.aibjvo(0) != 0, (char)ggakdd.aibjvo(114));

		internal int WriteEscaped(string text, bool inAttribute, char quote)
		{
			bool useCharacterReference = default;
			string entity = default;

			int written = ggakdd.aibjvo(0);
			for (int i = ggakdd.aibjvo(0); i < text.Length; i += ggakdd.aibjvo(1))
			{
				char c = text[i];
				// A valid surrogate pair is joined into one code point and written as a single
				// character reference, and the index skips the low half. A lone surrogate falls
				// through to the single-character rules.
				if (char.IsHighSurrogate(c) && i + 1 < text.Length && char.IsLowSurrogate(text[i + 1]))
				{
					written += WriteCharacterReference(char.ConvertToUtf32(c, text[++i]));
					continue;
				}
				useCharacterReference = false;
				entity = null;

				// Each character is written in exactly one of three forms: a character reference,
				// a named entity or the character itself. Some characters get a reference only
				// inside an attribute, and the quote entities are used only when the character
				// matches the enclosing quote.
				if (c >= ggakdd.aibjvo(36) || c == ggakdd.aibjvo(78) || c == ggakdd.aibjvo(31) || c == ggakdd.aibjvo(14))
				{
					if (c > ggakdd.aibjvo(207))
						useCharacterReference = true;
					else if (c == ggakdd.aibjvo(14) || c == ggakdd.aibjvo(78))
						useCharacterReference = inAttribute;
					else if (c == ggakdd.aibjvo(42))
					{
						if (inAttribute && quote == c)
							entity = ggakdc.aibjvo(421416);
					}
					else if (c == ggakdd.aibjvo(41))
					{
						if (inAttribute && quote == c)
							entity = ggakdc.aibjvo(421421);
					}
					else if (c == ggakdd.aibjvo(95))
						entity = ggakdc.aibjvo(421457);
					else if (c == ggakdd.aibjvo(47))
						entity = ggakdc.aibjvo(421467);
					else if (c == ggakdd.aibjvo(112))
						entity = ggakdc.aibjvo(421460);
				}
				else
					useCharacterReference = true;

				if (useCharacterReference)
					written += WriteCharacterReference(c);
				else if (entity != null)
					written += WriteEntityReference(entity);
				else
					written += WriteChar(c);
			}

			return written;
		}

		internal int WriteEntityReference(string name)
		{
			WriteChar((char)ggakdd.aibjvo(95));
			WriteRaw(name);
			WriteChar((char)ggakdd.aibjvo(66));
			return name.Length + ggakdd.aibjvo(2);
		}

		internal int WriteCharacterReference(int value)
		{
			int code = value;
			// The invariant culture keeps the formatted digits independent of the current culture.
			string hex = code.ToString(ggakdc.aibjvo(421415), CultureInfo.InvariantCulture);
			WriteChar((char)ggakdd.aibjvo(95));
			WriteChar((char)ggakdd.aibjvo(92));
			WriteChar((char)ggakdd.aibjvo(72));
			WriteRaw(hex);
			WriteChar((char)ggakdd.aibjvo(66));
			return hex.Length + ggakdd.aibjvo(13);
		}

		internal int WriteComment(string text)
		{
			// The text is written raw between two fixed strings, with no escaping. The return
			// value adds a lookup constant to the text length.
			WriteRaw(ggakdc.aibjvo(421409));
			WriteRaw(text);
			WriteRaw(ggakdc.aibjvo(421435));
			return text.Length + ggakdd.aibjvo(77);
		}

		internal int WriteCData(string text)
		{
			WriteRaw(ggakdc.aibjvo(421389));
			WriteRaw(text);
			WriteRaw(ggakdc.aibjvo(421384));
			return text.Length + ggakdd.aibjvo(33);
		}

		internal int WriteAttributeValue(XmlTextReader reader)
		{
			char quote = default;
			int written = ggakdd.aibjvo(0);

			quote = reader.QuoteChar;
			// A quote other than the two accepted ones is replaced by a default. The same quote is
			// passed to WriteEscaped, so matching quotes inside the value become entities.
			if (quote != ggakdd.aibjvo(42) && quote != ggakdd.aibjvo(41))
				quote = (char)ggakdd.aibjvo(42);
			written += WriteChar(quote);

			while (reader.ReadAttributeValue())
			{
				// Text nodes are escaped in attribute mode, and any other node the reader yields
				// is written as an entity reference by its name.
				if (reader.NodeType == XmlNodeType.Text)
					written += WriteEscaped(reader.Value, ggakdd.aibjvo(1) != 0, quote);
				else
					written += WriteEntityReference(reader.Name);
			}
			written += WriteChar(quote);
			return written;
		}

		internal int AdvanceToSeparated(int fromLine, int fromColumn, int toLine, int toColumn)
		{
			int written = AdvanceTo(fromLine, fromColumn, toLine, toColumn);
			// Guarantees at least one separator when AdvanceTo wrote nothing, that is, when the
			// target is on the same line and not ahead of the start column.
			if (written == 0)
				written += WriteSpace();
			return written;
		}

		internal int AdvanceTo(int fromLine, int fromColumn, int toLine, int toColumn)
		{
			int written = ggakdd.aibjvo(0);
			// Writes one new-line sequence per line step, and after each one the column restarts
			// from a lookup value. A target column behind the start writes no spaces, because
			// WriteSpaces ignores counts at or below zero.
			while (fromLine++ < toLine)
			{
				written += WriteNewLine();
				fromColumn = ggakdd.aibjvo(1);
			}
			written += WriteSpaces(toColumn - fromColumn);
			return written;
		}

		internal int WriteIndentation(int baseColumn, int depth, int indentSize, bool newLine)
		{
			int written = ggakdd.aibjvo(0);
			if (newLine)
				written += WriteNewLine();
			// The space count is baseColumn minus a lookup offset plus depth times indentSize. For
			// example, depth 2 with indentSize 4 adds 8 to that base.
			int count = baseColumn - ggakdd.aibjvo(1) + depth * indentSize;
			written += WriteSpaces(count);
			return written;
		}

		internal int PadToColumn(int targetColumn)
		{
			if (targetColumn <= ggakdd.aibjvo(0))
				return ggakdd.aibjvo(0);
			// Moving left is only possible on a blank line: Rewind truncates the stream to the
			// line start and restores Column, then spaces pad forward. On a non-blank line the
			// negative count writes nothing.
			if (targetColumn - Column < ggakdd.aibjvo(0) && LineIsBlank)
				Rewind();
			return WriteSpaces(targetColumn - Column);
		}

		internal int WriteNewLine() => WriteRaw(ggakdc.aibjvo(421380));

		internal int WriteSpaces(int count)
		{
			int remaining = count;
			// Greedily takes the first chunk whose size fits, checked in the order LongIndent,
			// MediumIndent, ShortIndent. When none fits, a single character is written and the
			// loop ends.
			while (remaining > ggakdd.aibjvo(0))
			{
				if (remaining >= ggakdd.aibjvo(4))
				{
					WriteRaw(LongIndent);
					remaining -= ggakdd.aibjvo(4);
				}
				else if (remaining >= ggakdd.aibjvo(13))
				{
					WriteRaw(MediumIndent);
					remaining -= ggakdd.aibjvo(13);
				}
				else if (remaining >= ggakdd.aibjvo(2))
				{
					WriteRaw(ShortIndent);
					remaining -= ggakdd.aibjvo(2);
				}
				else
				{
					WriteChar((char)ggakdd.aibjvo(36));
					break;
				}
			}
			// Returns the requested count, or 0 for zero or negative input, rather than the sum of
			// the chunk writes.
			if (count <= ggakdd.aibjvo(0))
				return ggakdd.aibjvo(0);
			return count;
		}

		internal int WriteSpace() => WriteChar((char)ggakdd.aibjvo(36));

		internal void Rewind() => Restore(lineStart);

		internal object CreateCheckpoint()
		{
			return new Checkpoint(this);
		}

		internal void Restore(object state)
		{
			// The state must come from CreateCheckpoint on this writer, and tracking must be on,
			// because baseStream is only assigned then.
			Checkpoint checkpoint = (Checkpoint)state;

			// Buffered text is pushed to the stream before seeking, so it cannot land after the
			// truncation point. SetLength then drops everything written since the checkpoint.
			Flush();
			Line = checkpoint.line;
			Column = checkpoint.column;
			LineIsBlank = checkpoint.lineIsBlank;
			baseStream.Seek(checkpoint.position, SeekOrigin.Begin);
			baseStream.SetLength(checkpoint.length);
			baseStream.Flush();
		}

		private class Checkpoint
		{
			internal readonly bool lineIsBlank;
			internal readonly int line;
			internal readonly int column;
			internal readonly long length;
			internal readonly long position;

			internal Checkpoint(XmlPositionWriter owner)
			{
				// Flushing first makes Position and Length include text that is still buffered in
				// the writer.
				owner.Flush();
				line = owner.Line;
				column = owner.Column;
				lineIsBlank = owner.LineIsBlank;
				owner.baseStream.Flush();
				position = owner.baseStream.Position;
				length = owner.baseStream.Length;
			}
		}
	}
}
