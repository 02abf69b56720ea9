/*
 * Builds JSON text in a single StringBuilder. The public WriteProperty and WriteArray entry points
 * feed WriteValue, which chooses an output form by the value's runtime type and recurses into
 * arrays, dictionaries and nested items. String contents go through WriteEscaped, while enum, date
 * and time texts are wrapped in quotes unchanged. One depth counter, shared by the recursive
 * calls, sets the indentation that WriteLineBreak emits when PrettyPrint is on. Callers append
 * pieces in order and read the result with ToString, and nothing here clears the builder.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Builds a JSON string on top of a StringBuilder.
    /// </summary>
    internal sealed partial class FluentJsonStringBuilder
    {
        /// <summary>
        /// The counted depth of nested arrays/objects.
        /// </summary>
        int depth;
        /// <summary>
        /// The single output buffer: every writer appends to it and none removes text, so the
        /// output follows the order of the calls.
        /// </summary>
        readonly StringBuilder builder;

        /// <summary>
        /// Property allows complete customization and personalization of line ending characters.
        /// </summary>
        public string NewLine { get; set; }

        /// <summary>
        /// Adds line breaks, indentation and spaces after colons.
        /// </summary>
        public bool PrettyPrint { get; set; }

        /// <summary>
        /// Number of spaces per nesting level when pretty printing.
        /// </summary>
        public int IndentSize { get; set; }

        /// <summary>
        /// Each delimiter is fetched from fvedlp.igfdbs on every access. The escaping and layout
        /// code compares against and appends these properties rather than literals.
        /// </summary>
        static char Quote => (char)fvedlp.igfdbs(77);
        static char Backslash => (char)fvedlp.igfdbs(140);
        static char Slash => (char)fvedlp.igfdbs(67);
        static char Space => (char)fvedlp.igfdbs(36);
        static char Colon => (char)fvedlp.igfdbs(48);
        static char Comma => (char)fvedlp.igfdbs(78);
        static char OpenBracket => (char)fvedlp.igfdbs(139);
        static char CloseBracket => (char)fvedlp.igfdbs(141);

        public FluentJsonStringBuilder()
        {
            // PrettyPrint is left false, so output stays compact until a caller turns it on.
            NewLine = Environment.NewLine;
            IndentSize = fvedlp.igfdbs(13);
            builder = new StringBuilder();
        }

        /// <summary>
        /// Returns the JSON text built so far.
        /// </summary>
        public override string ToString()
        {
            // This does not reset anything, so calling it midway returns a prefix of the final
            // text.
            return builder.ToString();
        }

        public void WriteArray(fvduww array)
        {
            WriteArray(array.edtaso);
        }

        public void WriteProperty(fvduwv property)
        {
            WriteProperty(property.baidei, property.baidej);
        }

        /// <summary>
        /// Appends the name, a colon and the value.
        /// </summary>
        public void WriteProperty(string name, object value)
        {
            // The name is rejected here because WriteEscaped reads its Length and would otherwise
            // fail with a less specific exception.
            if (name == null)
            {
                throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(110288), fvedlp.igfdbs(1806)));
            }

            WriteString(name);
            // No comma or enclosing braces are written; whatever encloses the property must place
            // those.
            builder.Append(Colon);
            if (PrettyPrint)
            {
                builder.Append(Space);
            }

            WriteValue(value);
        }

        /// <summary>
        /// Handles appending value types including enums with invariant culture.
        /// </summary>
        private void WriteValue(object value)
        {
            if (value == null)
            {
                // Null gets a fixed literal and returns before any type test is made.
                builder.Append(fvdvhf.lgbvvv(fvedlo.igfdbp(110243), fvedlp.igfdbs(760)));
                return;
            }

            if (value is ValueType)
            {
                // Within value types, the tests run from most specific to the general fallback, so
                // bool, dates, spans and enums never reach the invariant-format branch.
                if (value is bool)
                {
                    builder.Append((bool)value
                        ? fvdvhf.lgbvvv(fvedlo.igfdbp(110270), fvedlp.igfdbs(1431))
                        : fvdvhf.lgbvvv(fvedlo.igfdbp(110254), fvedlp.igfdbs(1807)));
                }
                else if (value is DateTime)
                {
                    WriteQuoted(FormatDateTime((DateTime)value));
                }
                else if (value is TimeSpan)
                {
                    WriteQuoted(FormatTimeSpan((TimeSpan)value));
                }
                else if (value is Enum)
                {
                    // Enum.ToString gives the member name, comma-joined names for flag
                    // combinations, or the number for an undefined value. The result is quoted
                    // without escaping.
                    WriteQuoted(((Enum)value).ToString());
                }
                else if (value is Guid || value is char || value is DateTimeOffset)
                {
                    // These are converted with the invariant culture and then escaped, because
                    // their text can contain characters that need escaping.
                    WriteString(Convert.ToString(value, CultureInfo.InvariantCulture));
                }
                else
                {
                    // Other value types such as numbers are written unquoted, and the invariant
                    // culture keeps the current culture out of the output.
                    builder.AppendFormat(CultureInfo.InvariantCulture, fvdvhf.lgbvvv(fvedlo.igfdbp(110217), fvedlp.igfdbs(1808)), value);
                }

                return;
            }

            // String must be tested before IEnumerable, since a string is enumerable and would
            // otherwise come out as an array of characters.
            if (value is string)
            {
                WriteString((string)value);
            }
            else if (value is fvduwx)
            {
                htacsl((fvduwx)value);
            }
            else if (value is fvduww)
            {
                WriteArray((fvduww)value);
            }
            else if (value is fvduwv)
            {
                WriteProperty((fvduwv)value);
            }
            else if (value is IDictionary)
            {
                // IDictionary is tested before IEnumerable because dictionaries are also
                // enumerable and would otherwise be written as arrays.
                htacsq((IDictionary)value);
            }
            else if (value is IEnumerable)
            {
                WriteArray((IEnumerable)value);
            }
            else
            {
                // Any remaining reference type is formatted with the invariant culture and then
                // written as an escaped string.
                WriteString(string.Format(CultureInfo.InvariantCulture, fvdvhf.lgbvvv(fvedlo.igfdbp(110217), fvedlp.igfdbs(1808)), value));
            }
        }

        private void WriteArray(IEnumerable items)
        {
            int count = 0;
            builder.Append(OpenBracket);
            // Depth is raised before the items so that their line breaks indent one level deeper
            // than the bracket.
            depth += fvedlp.igfdbs(1);
            foreach (object item in items)
            {
                // The post-increment puts a comma before every item except the first. With pretty
                // printing, the line break comes after that comma.
                if (count++ != 0)
                {
                    builder.Append(Comma);
                }

                if (PrettyPrint)
                {
                    WriteLineBreak();
                }

                WriteValue(item);
            }

            depth -= fvedlp.igfdbs(1);
            // Depth is already restored, so the closing bracket aligns with the opening level. An
            // empty array skips the break and comes out as two adjacent brackets.
            if (PrettyPrint && count != 0)
            {
                WriteLineBreak();
            }

            builder.Append(CloseBracket);
        }

        private void WriteQuoted(string text)
        {
            // Unlike WriteString, the text is appended without escaping.
            builder.Append(Quote);
            builder.Append(text);
            builder.Append(Quote);
        }

        private void WriteString(string text)
        {
            builder.Append(Quote);
            WriteEscaped(text);
            builder.Append(Quote);
        }

        private void WriteEscaped(string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                // These three characters are written with a Backslash prefix, and the loop skips
                // the switch for them.
                if (c == Quote || c == Backslash || c == Slash)
                {
                    builder.Append(Backslash);
                    builder.Append(c);
                    continue;
                }

                // The offset maps a small run of characters onto cases 0 to 5. Offset 3 has no
                // case and drops to the default branch.
                switch (c - fvedlp.igfdbs(4))
                {
                    case 0:
                        builder.Append(fvdvhf.lgbvvv(fvedlo.igfdbp(110232), fvedlp.igfdbs(333)));
                        break;
                    case 1:
                        builder.Append(fvdvhf.lgbvvv(fvedlo.igfdbp(110177), fvedlp.igfdbs(1810)));
                        break;
                    case 2:
                        builder.Append(fvdvhf.lgbvvv(fvedlo.igfdbp(110186), fvedlp.igfdbs(1125)));
                        break;
                    case 4:
                        builder.Append(fvdvhf.lgbvvv(fvedlo.igfdbp(110195), fvedlp.igfdbs(1811)));
                        break;
                    case 5:
                        builder.Append(fvdvhf.lgbvvv(fvedlo.igfdbp(110196), fvedlp.igfdbs(288)));
                        break;
                    default:
                        // Any other character below Space gets a prefix followed by its numeric
                        // code, formatted with the invariant culture. Everything else is copied as
                        // is.
                        if (c < Space)
                        {
                            builder.Append(fvdvhf.lgbvvv(fvedlo.igfdbp(110205), fvedlp.igfdbs(1812)));
                            int code = c;
                            builder.Append(code.ToString(fvdvhf.lgbvvv(fvedlo.igfdbp(110150), fvedlp.igfdbs(1813)), CultureInfo.InvariantCulture));
                        }
                        else
                        {
                            builder.Append(c);
                        }

                        break;
                }
            }
        }

        private void WriteLineBreak()
        {
            WriteNewLine();
            WriteIndent();
        }

        private void WriteIndent()
        {
            // For example, at depth 2 with IndentSize 4 this appends 8 spaces.
            builder.Append(new string(Space, depth * IndentSize));
        }

        private void WriteNewLine()
        {
            builder.Append(NewLine);
        }

        public static string FormatDateTime(DateTime value)
        {
            // ToUniversalTime leaves Utc values unchanged and treats Unspecified values as local,
            // so the same wall-clock time can give different text depending on Kind.
            DateTime universal = value.ToUniversalTime();
            return universal.ToString(fvdvhf.lgbvvv(fvedlo.igfdbp(110159), fvedlp.igfdbs(1814)));
        }

        internal static string FormatTimeSpan(TimeSpan value)
        {
            // The parameterless TimeSpan.ToString uses the culture-independent constant format, so
            // 1 day, 2 hours, 3 minutes and 4 seconds becomes 1.02:03:04.
            return value.ToString();
        }
    }
}
