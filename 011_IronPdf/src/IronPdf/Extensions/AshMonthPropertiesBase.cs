/*
 * Stores string properties in the base keyed collection and serializes every entry as a run of
 * <key>value</key> elements. Values set through the indexer or the string overload of setProperty
 * are escaped first: quotes, apostrophes, backslashes and line breaks are replaced. ToString walks
 * Keys and calls WriteProperty for each key, which reads the value back through the indexer. The
 * PropertyItem and PropertyGroup overloads store their ToString text without escaping. The
 * constructor's file name is only kept and returned by FileName.
 */
using System;

namespace IronPdf.Extensions
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Text;

    internal abstract class AshMonthPropertiesBase : AshMonthBase
    {
        protected string propertiesFileName;

        protected AshMonthPropertiesBase(string fileName)
        {
            propertiesFileName = fileName;
        }

        public override string this[string key]
        {
            // Only the setter is overridden, so reads use the base getter and return what was
            // stored, already escaped on this path.
            set { base[key] = EscapeValue(value); }
        }

        /// <summary>
        /// Writes a property to string builder.
        /// </summary>
        /// <param name="buffer">The string builder to append the string input</param>
        /// <param name="o">The property key to append together with its value</param>
        protected void WriteProperty(StringBuilder buffer, Object o)
        {
            // Example: key "Title" holding "A&quot;B" appends <Title>A&quot;B</Title>; the key
            // itself is written as is.
            buffer.Append('<');
            buffer.Append(o);
            buffer.Append('>');
            buffer.Append(this[o.ToString()]);
            buffer.Append("</");
            buffer.Append(o);
            buffer.Append('>');
        }

        public void setProperty(string key, string value)
        {
            this[key] = value;
        }

        public static string EscapeValue(string value)
        {
            // Example: "it's\n" becomes "it&apos;s&NL;". An empty value returns "", and a null
            // value throws at value.Length.
            StringBuilder buf = new StringBuilder();
            // walk through the string looking for characters we replace with an escape character.
            for (int i = 0; i < value.Length; i++)
            {
                char chars = value[i];
                switch (chars)
                {
                    case '"':
                        {
                            buf.Append("&quot;");
                            break;
                        }

                    case '\'':
                        {
                            buf.Append("&apos;");
                            break;
                        }


                    case '\\':
                        {
                            // A single backslash is written as two.
                            buf.Append("\\\\");
                            break;
                        }


                    case '\n':
                        {
                            buf.Append("&NL;");
                            break;
                        }


                    case '\r':
                        {
                            buf.Append("&CR;");
                            break;
                        }


                    default:
                        {
                            buf.Append(chars);
                            break;
                        }
                }
            }
            return buf.ToString();
        }

        public void setProperty(string key, PropertyItem value)
        {
            // Writes to base directly, bypassing the indexer, so this text is not escaped.
            base[key] = value.ToString();
        }

        public void setProperty(string key, PropertyGroup value)
        {
            base[key] = value.ToString();
        }

        /// <summary>
        /// Writes the properties instance onto a string.
        /// </summary>
        /// <returns>Returns a string object</returns>
        public override string ToString()
        {
            StringBuilder buffer = new StringBuilder();
            // Element order follows the order of Keys; with no keys the result is "".
            IEnumerator e = Keys.GetEnumerator();
            try
            {
                while (e.MoveNext())
                {
                    Object property = (Object)e.Current;
                    WriteProperty(buffer, property);
                }
            }
            finally
            {
                // Runs in finally so the enumerator is disposed even if WriteProperty throws.
                IDisposable disposable = e as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            return buffer.ToString();
        }

        public string FileName => propertiesFileName;
    }

}
