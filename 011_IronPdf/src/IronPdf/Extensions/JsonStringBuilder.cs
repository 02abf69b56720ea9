/*
 * Builds JSON text in one StringBuilder. Object builders, field builders, array builders and
 * dictionaries are written recursively, and each value goes through AppendValue, which the array
 * and key/value writers call. The shared _depth counter records the current nesting level for
 * indentation. When prettyPrint is set, each element starts on a new line indented by depth times
 * tabCharacter spaces, and each key's colon is followed by a space. FormatDate and FormatTimeSpan
 * are static helpers that produce date and time-span strings.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed partial class JsonStringBuilder
	{
		public string lineBreak
		{
			get
			{
				return this._lineBreak;
			}
			set
			{
				this._lineBreak = value;
			}
		}

		/// <summary>
		/// When false, which is the default because nothing sets it, the output has no line breaks
		/// or indentation.
		/// </summary>
		public bool prettyPrint
		{
			get
			{
				return this._prettyPrint;
			}
			set
			{
				this._prettyPrint = value;
			}
		}

		/// <summary>
		/// This is a count of spaces per nesting level, not a character code.
		/// </summary>
		public int tabCharacter
		{
			get
			{
				return this._tabCharacter;
			}
			set
			{
				this._tabCharacter = value;
			}
		}

		public JsonStringBuilder()
		{
			this._internalBuilder = new StringBuilder();
			// Line breaks default to the platform newline, and the indent width defaults to two
			// spaces.
			this.lineBreak = Environment.NewLine;
			this.tabCharacter = 2;
		}

		public override string ToString()
		{
			return this._internalBuilder.ToString();
		}

		public void Append(JsonObjectBuilder builder)
		{
			// An empty object is written as "{}" with no line break, even when pretty printing.
			if (builder.fields.Count == 0)
			{
				this._internalBuilder.Append("{}");
				return;
			}
			this._internalBuilder.Append('{');
			// Depth goes up before the fields and back down before the closing brace. At depth 0
			// with a tab width of 2, the fields are indented 2 spaces and the "}" sits at 0.
			this._depth++;
			for (int i = 0; i < builder.fields.Count; i++)
			{
				// A comma goes before every field except the first, so there is never a trailing
				// comma.
				if (i != 0)
				{
					this._internalBuilder.Append(',');
				}
				JsonFieldBuilder field = builder.fields[i];
				if (this.prettyPrint)
				{
					this.AppendLineAndIndent();
				}
				this.Append(field);
			}
			this._depth--;
			if (this.prettyPrint)
			{
				this.AppendLineAndIndent();
			}
			this._internalBuilder.Append("}");
		}

		public void Append(JsonArrayBuilder builder)
		{
			this.AppendCollection(builder.items);
		}

		public void Append(JsonFieldBuilder builder)
		{
			this.Append(builder.key, builder.value);
		}

		public void Append(string key, object value)
		{
			if (key == null)
			{
				throw new ArgumentNullException("key");
			}
			// The key is quoted but not escaped. Only the value goes through the escaping path, by
			// way of AppendValue.
			this.AppendQuotedRaw(key);
			this._internalBuilder.Append(':');
			if (this.prettyPrint)
			{
				this._internalBuilder.Append(' ');
			}
			this.AppendValue(value);
		}

		private void AppendObject(IDictionary dict)
		{
			if (dict.Count == 0)
			{
				this._internalBuilder.Append("{}");
				return;
			}
			this._internalBuilder.Append('{');
			this._depth++;
			int num = 0;
			foreach (object obj in dict)
			{
				DictionaryEntry dictionaryEntry = (DictionaryEntry)obj;
				// Entries whose keys are not strings are skipped. The num counter only advances
				// for entries that are written, so commas stay correct.
				if (dictionaryEntry.Key is string)
				{
					if (num++ != 0)
					{
						this._internalBuilder.Append(',');
					}
					if (this.prettyPrint)
					{
						this.AppendLineAndIndent();
					}
					this.Append((string)dictionaryEntry.Key, dictionaryEntry.Value);
				}
			}
			this._depth--;
			if (this.prettyPrint)
			{
				this.AppendLineAndIndent();
			}
			this._internalBuilder.Append('}');
		}

		private void AppendCollection(IEnumerable enumerable)
		{
			int count = 0;
			this._internalBuilder.Append('[');
			this._depth++;
			foreach (object value in enumerable)
			{
				if (count++ != 0)
				{
					this._internalBuilder.Append(',');
				}
				if (this.prettyPrint)
				{
					this.AppendLineAndIndent();
				}
				this.AppendValue(value);
			}
			this._depth--;
			// An empty array has no closing line break, so it is written as "[]".
			if (this.prettyPrint && count != 0)
			{
				this.AppendLineAndIndent();
			}
			this._internalBuilder.Append(']');
		}

		private void AppendQuotedRaw(string value)
		{
			this._internalBuilder.Append('"');
			this._internalBuilder.Append(value);
			this._internalBuilder.Append('"');
		}

		private void AppendQuoted(string value)
		{
			this._internalBuilder.Append('"');
			this.AppendEscaped(value);
			this._internalBuilder.Append('"');
		}

		/// <summary>
		/// Quotes, slashes, backslashes and the named control characters get short escapes. Other
		/// characters below a space are written as a backslash followed by four hex digits.
		/// </summary>
		private void AppendEscaped(string value)
		{
			for (int i = 0; i < value.Length; i++)
			{
				char c = value[i];
				switch (c)
				{
				case '"':
				case '/':
				case '\\':
					this._internalBuilder.Append('\\');
					this._internalBuilder.Append(c);
					break;
				case '\b':
					this._internalBuilder.Append("\\b");
					break;
				case '\t':
					this._internalBuilder.Append("\\t");
					break;
				case '\n':
					this._internalBuilder.Append("\\n");
					break;
				case '\f':
					this._internalBuilder.Append("\\f");
					break;
				case '\r':
					this._internalBuilder.Append("\\r");
					break;
				default:
					if (c < ' ')
					{
						this._internalBuilder.Append("\\");
						this._internalBuilder.Append(((int)c).ToString("x4", CultureInfo.InvariantCulture));
					}
					else
					{
						this._internalBuilder.Append(c);
					}
					break;
				}
			}
		}

		private void AppendLineAndIndent()
		{
			this.AppendLineBreak();
			this.AppendIndent();
		}

		private void AppendIndent()
		{
			// At depth 3 with a tab width of 2, this writes 6 spaces.
			this._internalBuilder.Append(new string(' ', this._depth * this.tabCharacter));
		}

		private void AppendLineBreak()
		{
			this._internalBuilder.Append(this.lineBreak);
		}

		public static string FormatDate(DateTime dt)
		{
			// The time is converted to UTC and written with millisecond precision and a literal Z
			// suffix.
			return dt.ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'");
		}

		internal static string FormatTimeSpan(TimeSpan span)
		{
			return span.ToString();
		}

		/// <summary>
		/// The object and array writers raise and lower this in matching pairs.
		/// </summary>
		private int _depth;

		private StringBuilder _internalBuilder;

		private string _lineBreak;

		private bool _prettyPrint;

		private int _tabCharacter;
	}
}
