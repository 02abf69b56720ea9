/*
 * Holds keyed string values through the base type's indexer and renders them as text. Values set
 * through the indexer or SetValue pass through EscapeXml first, while the SetUnescaped overloads
 * store a value's ToString unchanged. ToString walks rtpkwm and writes one entry per item with
 * AppendElement, which reads each value back through the indexer.
 */
using System.Text;

namespace IronPdf.Extensions
{
    internal abstract class XmlValueSection : seytri
    {
        protected string name;

        protected XmlValueSection(string name)
        {
            this.name = name;
        }

        public override string this[string key]
        {
            set
            {
                // Only the setter is overridden, so reads such as the one in AppendElement go
                // through the base getter.
                base[key] = EscapeXml(value);
            }
        }

        protected void AppendElement(StringBuilder builder, object key)
        {
            // Each entry is a fixed character, the key, a second fixed character, the stored
            // value, a fixed string, the key again and the second character again; the key itself
            // is never escaped.
            builder.Append((char)seyvvw.vgnykc(65));
            builder.Append(key);
            builder.Append((char)seyvvw.vgnykc(109));
            builder.Append(this[key.ToString()]);
            builder.Append(seyvvz.vgnykm("", 59026));
            builder.Append(key);
            builder.Append((char)seyvvw.vgnykc(109));
        }

        public void SetValue(string key, string value)
        {
            this[key] = value;
        }

        /// <summary>
        /// Scans the string once, replacing five specific characters with fixed strings and copying
        /// all others unchanged; a null value throws at value.Length.
        /// </summary>
        public static string EscapeXml(string value)
        {
            var stringBuilder = new StringBuilder();
            for (var index = seyvvw.vgnykc(0); index < value.Length; ++index)
            {
                var ch = value[index];
                // A single threshold comparison splits the five candidates into a group of three
                // and a group of two, so each character is checked against at most three of them.
                if (ch > seyvvw.vgnykc(93))
                {
                    if (ch == seyvvw.vgnykc(42))
                    {
                        stringBuilder.Append(seyvvz.vgnykm("", 62145));
                    }
                    else if (ch == seyvvw.vgnykc(65))
                    {
                        stringBuilder.Append(seyvvz.vgnykm("", 61191));
                    }
                    else if (ch == seyvvw.vgnykc(109))
                    {
                        stringBuilder.Append(seyvvz.vgnykm("", 63635));
                    }
                    else
                    {
                        stringBuilder.Append(value[index]);
                    }
                }
                else if (ch == seyvvw.vgnykc(43))
                {
                    stringBuilder.Append(seyvvz.vgnykm("", 60965));
                }
                else if (ch == seyvvw.vgnykc(93))
                {
                    stringBuilder.Append(seyvvz.vgnykm("", 60486));
                }
                else
                {
                    stringBuilder.Append(value[index]);
                }
            }
            return stringBuilder.ToString();
        }

        public void SetUnescaped(string key, seytus value)
        {
            // Stores the text without escaping, so any special characters in it reach the rendered
            // output unchanged.
            base[key] = value.ToString();
        }

        public void SetUnescaped(string key, seytup value)
        {
            base[key] = value.ToString();
        }

        public override string ToString()
        {
            var stringBuilder = new StringBuilder();
            foreach (var item in rtpkwm)
            {
                AppendElement(stringBuilder, item);
            }
            return stringBuilder.ToString();
        }

        public string Name
        {
            get
            {
                // The field is protected, so subclasses may reassign it after construction and
                // this returns the current value.
                return name;
            }
        }
    }
}
