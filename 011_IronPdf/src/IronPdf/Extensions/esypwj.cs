/*
 * Builds JSON text by appending to one StringBuilder, which ToString returns. An object is written
 * by walking its property list: each property goes through ptkwen, which writes the quoted key and
 * a colon, then hands the value to ptkweo. Arrays go through ptkweq and dictionaries through
 * ptkwep. All of these share indentLevel: each container raises it before its children and lowers
 * it before its closing bracket. When fbautn is set, ptkweu starts each element and each closing
 * bracket on a new line with indentLevel times fbauto spaces.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a writer that provides a fast, non-cached, forward-only
    /// way of generating JSON data.
    /// </summary>
    internal sealed partial class esypwj
    {
        /// <summary>
        /// Current nesting depth; ptkwev multiplies it by fbauto to get the indent width.
        /// </summary>
        private int indentLevel;
        private StringBuilder builder;
        private string newLine;
        private bool indented;
        private int indentSize;

        /// <summary>
        /// Gets or sets the text written at each line break.
        /// </summary>
        public string fbautm
        {
            get { return newLine; }
            set
            {
                newLine = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the output is written on separate, indented lines.
        /// </summary>
        public bool fbautn
        {
            get { return indented; }
            set { indented = value; }
        }

        /// <summary>
        /// Gets or sets how many spaces are written per indentation level.
        /// </summary>
        public int fbauto
        {
            get { return indentSize; }
            set
            {
                indentSize = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:IronPdf.Extensions.esypwj"/> class.
        /// </summary>
        public esypwj()
        {
            builder = new StringBuilder();
            newLine = Environment.NewLine;
            // With the default indent size of 1, a value nested two deep gets two spaces when
            // indented output is on.
            indentSize = 1;
        }

        /// <summary>
        /// Returns a <see cref="T:System.String"/> that represents the current <see cref="T:IronPdf.Extensions.esypwj"/>.
        /// </summary>
        /// <returns>A <see cref="T:System.String"/> that represents the current <see cref="T:IronPdf.Extensions.esypwj"/>.</returns>
        public override string ToString()
        {
            return builder.ToString();
        }

        public void ptkwek(esypwn jsonObject)
        {
            // An empty object is written as {} with no line break, even when fbautn is set.
            if (jsonObject.ukimvl.Count == 0)
            {
                builder.Append(@"{}");
                return;
            }

            builder.Append('{');
            indentLevel++;

            for (int i = 0; i < jsonObject.ukimvl.Count; i++)
            {
                esypwl jsonResult = jsonObject.ukimvl[i];

                // A comma goes before every property except the first, so no comma follows the
                // last one.
                if (i > 0)
                {
                    builder.Append(',');
                }

                // In compact mode no line breaks or indent are written, so the whole object stays
                // on one line.
                if (fbautn)
                {
                    ptkweu();
                }
                
                
                ptkwem(jsonResult);
            }

            // The level is lowered before the closing line break, so the brace lines up with its
            // opener; with fbauto 2, top-level properties get 2 spaces and the closing brace gets
            // 0.
            indentLevel--;

            if (fbautn)
            {
                ptkweu();
            }

            builder.Append(@"}");
        }

        /// <summary>
        /// The array's pdqejw sequence goes through the same writer as any other enumerable.
        /// </summary>
        public void ptkwel(esypwm jsonArray)
        {
            ptkweq(jsonArray.pdqejw);
        }

        public void ptkwem(esypwl property)
        {
            ptkwen(property.sbgmuo, property.sbgmup);
        }

        public void ptkwen(string key , object value)
        {
            if (key == null)
            {
                // A null key throws ArgumentNullException with "Null key" as the parameter name,
                // before anything is appended.
                throw new ArgumentNullException(@"Null key");
            }

            // The key is written between quotes as it is, without the escaping that ptkwes applies
            // to string values.
            ptkwer(key);
            builder.Append(':');

            if (fbautn)
            {
                // A space after the colon appears only in indented output.
                builder.Append(' ');
            }

            ptkweo(value);
        }

        private void ptkwep(IDictionary dictionary)
        {
            if (dictionary.Count == 0)
            {
                builder.Append(@"{}");
                return;
            }

            builder.Append('{');
            indentLevel++;

            int i = 0;

            foreach (DictionaryEntry item in dictionary)
            {
                // Entries whose key is not a string are skipped, and the counter only advances for
                // written entries, so commas stay correct. A non-empty dictionary with no string
                // keys still writes an opening and closing brace, with a line break between them
                // when indented.
                if (item.Key is string)
                {
                    if (i++ > 0)
                    {
                        builder.Append(',');
                    }

                    if (fbautn)
                    {
                        ptkweu();
                    }

                    ptkwen((string)item.Key, item.Value);
                }
            }

            indentLevel--;

            if (fbautn)
            {
                ptkweu();
            }

            builder.Append('}');
        }

        /// <summary>
        /// Unlike the object writers, this does not return early on empty input. The check at the
        /// end keeps an empty sequence as [] with no line break inside.
        /// </summary>
        private void ptkweq(IEnumerable values)
        {
            var i = 0;

            builder.Append('[');
            indentLevel++;

            foreach (object item in values)
            {
                if (i++ > 0)
                {
                    builder.Append(',');
                }

                if (fbautn)
                {
                    ptkweu();
                }

                ptkweo(item);
            }

            indentLevel--;

            // i counts the items written, so an empty sequence skips the closing line break and
            // yields [] even when indented.
            if (fbautn && i != 0)
            {
                ptkweu();
            }

            builder.Append(']');
        }

        private void ptkwer(string name)
        {
            builder.Append('"');
            builder.Append(name);
            builder.Append('"');
        }

        private void ptkwes(string text)
        {
            builder.Append('"');
            ptkwet(text);
            builder.Append('"');
        }

        private void ptkwet(string text)
        {
            // Escapes character by character; a null text throws NullReferenceException at
            // text.Length.
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                switch (c)
                {
                    case '"':
                    case '\\':
                    // The slash is written as \/, which JSON parsers read back as a plain slash.
                    case '/':
                        {
                            builder.Append('\\');
                            builder.Append(c);
                            break;
                        }
                    case '\b':
                        {
                            builder.Append(@"\b");
                            break;
                        }
                    case '\t':
                        {
                            builder.Append(@"\t");
                            break;
                        }
                    case '\n':
                        {
                            builder.Append(@"\n");
                            break;
                        }
                    case '\f':
                        {
                            builder.Append(@"\f");
                            break;
                        }
                    case '\r':
                        {
                            builder.Append(@"\r");
                            break;
                        }
                    default:
                        {
                            // Other control characters below a space are written as \u plus four
                            // hex digits; for example a char with code 1 becomes \u0001.
                            if (c < ' ')
                            {
                                builder.Append(@"\u");
                                builder.Append(((int)c).ToString("x4", CultureInfo.InvariantCulture));
                            }
                            else
                            {
                                builder.Append(c);
                            }

                            break;
                        }
                }
            }
        }

        private void ptkweu()
        {
            ptkwew();
            ptkwev();
        }

        private void ptkwev()
        {
            // The indent width is indentLevel times fbauto; depth 3 with size 2 gives 6 spaces. A
            // negative product makes the string constructor throw ArgumentOutOfRangeException.
            builder.Append(new string(' ', indentLevel * fbauto));
        }

        private void ptkwew()
        {
            builder.Append(fbautm);
        }

        /// <summary>
        /// Writes out a date as a JSON string.
        /// </summary>
        public static string ptkwex(DateTime date)
        {
            // Converts to UTC first; a value of Unspecified kind is treated as local time. The "s"
            // pattern gives yyyy-MM-ddTHH:mm:ss with no fractional seconds and no zone suffix. The
            // text is returned without quotes and nothing is appended to the builder.
            return date.ToUniversalTime().ToString("s");
        }

        /// <summary>
        /// Writes out a TimeSpan as a JSON string.
        /// </summary>
        internal static string ptkwey(TimeSpan span)
        {
            // Uses the constant TimeSpan format, [-][d.]hh:mm:ss[.fffffff]; one day and two hours
            // gives 1.02:00:00.
            return span.ToString();
        }
    }
}
