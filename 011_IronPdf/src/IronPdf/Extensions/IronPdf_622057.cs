/*
 * Writes member lists, arrays, dictionaries and enumerables into a text buffer as nested,
 * delimited text, with optional line breaks and indentation; it also defines an abstract node base
 * whose Parse passes text to a separate parser. JsonWriter keeps one StringBuilder and a depth
 * counter that every Write method shares. Container writers raise depth before their children and
 * lower it before their closing, so WriteIndent pads each line by depth times IndentSize. Member
 * and item values go through ecotxp, which lets containers nest. ToString returns whatever has
 * been appended so far.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Security.Cryptography.X509Certificates;

using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Drawing.Imaging;

namespace IronPdf.Extensions
{
    internal sealed partial class JsonWriter
    {
        /// <summary>
        /// Current nesting level; raised by one when a container opens and lowered before it
        /// closes, and used only to size indentation.
        /// </summary>
        private int depth;

        /// <summary>
        /// Receives all output; nothing here clears it, so a reused writer keeps appending after
        /// earlier content.
        /// </summary>
        private StringBuilder builder;

        private string newLine;

        /// <summary>
        /// Defaults to false, so output has no line breaks or padding until it is set.
        /// </summary>
        private bool indented;

        private int indentSize;

        public string NewLine
        {
            get
            {
                return newLine;
            }


            set
            {
                newLine = value;
            }
        }

        public bool Indented
        {
            get
            {
                return indented;
            }


            set
            {
                indented = value;
            }
        }

        public int IndentSize
        {
            get
            {
                return indentSize;
            }


            set
            {
                indentSize = value;
            }
        }

        public JsonWriter()
        {
            builder = new StringBuilder();
            // Line breaks follow the host platform unless NewLine is replaced.
            this.NewLine = Environment.NewLine;
            this.IndentSize = dquyjj.rdaihh(13);
        }

        public override string ToString()
        {
            return builder.ToString();
        }

        public void WriteObject(dqupur obj)
        {
            int count = obj.lghfpv.Count;
            // An empty member list is written as one fixed string and returns early, leaving depth
            // unchanged and writing no line break.
            if (count == 0)
            {
                builder.Append(dquqez.aijqhi(dquyji.rdaihe(115375), dquyjj.rdaihh(1682)));
                return;
            }

            builder.Append((char)dquyjj.rdaihh(51));
            depth += dquyjj.rdaihh(1);

            for (int index = dquyjj.rdaihh(0); index < obj.lghfpv.Count; index += dquyjj.rdaihh(1))
            {
                // A separator goes before every member except the first, so none follows the last
                // one.
                if (index != 0)
                {
                    builder.Append((char)dquyjj.rdaihh(77));
                }

                dqupup member = obj.lghfpv[index];
                if (this.Indented)
                {
                    this.WriteLineBreak();
                }

                this.WriteMember(member);
            }

            // Depth drops before the final line break so the closing lines up with the opening's
            // level; e.g. at depth 0 with IndentSize 2, members get 2 padding characters and the
            // closing gets none.
            depth -= dquyjj.rdaihh(1);
            if (this.Indented)
            {
                this.WriteLineBreak();
            }

            builder.Append(dquqez.aijqhi(dquyji.rdaihe(115366), dquyjj.rdaihh(1683)));
        }

        public void WriteArray(dqupuq array)
        {
            WriteEnumerable(array.ptstfh);
        }

        public void WriteMember(dqupup member)
        {
            this.WriteProperty(member.povyud, member.povyue);
        }

        /// <summary>
        /// Throws ArgumentNullException for a null name; the value, of any type, is handed to
        /// ecotxp as it is.
        /// </summary>
        public void WriteProperty(string name, object value)
        {
            if (name == null)
            {
                throw new ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(115418), dquyjj.rdaihh(1684)));
            }

            WriteName(name);
            builder.Append((char)dquyjj.rdaihh(48));
            // When indented, the same character that WriteIndent repeats follows the name
            // separator.
            if (this.Indented)
            {
                builder.Append((char)dquyjj.rdaihh(36));
            }

            ecotxp(value);
        }

        private void WriteDictionary(IDictionary dictionary)
        {
            int count = dictionary.Count;
            // Emptiness is judged by Count, so a dictionary whose keys are all non-strings still
            // gets its opening, a line break when indented, and its closing, with nothing in
            // between.
            if (count == 0)
            {
                builder.Append(dquqez.aijqhi(dquyji.rdaihe(115483), dquyjj.rdaihh(1687)));
                return;
            }

            builder.Append((char)dquyjj.rdaihh(51));
            depth += dquyjj.rdaihh(1);

            int index = dquyjj.rdaihh(0);
            foreach (DictionaryEntry entry in dictionary)
            {
                // Entries whose key is not a string are skipped entirely, and index counts only
                // written entries, so no separator is added for a skipped one.
                if (entry.Key is string)
                {
                    int previous = index;
                    index = previous + dquyjj.rdaihh(1);
                    if (previous != 0)
                    {
                        builder.Append((char)dquyjj.rdaihh(77));
                    }

                    if (this.Indented)
                    {
                        this.WriteLineBreak();
                    }

                    this.WriteProperty((string)entry.Key, entry.Value);
                }
            }

            depth -= dquyjj.rdaihh(1);
            if (this.Indented)
            {
                this.WriteLineBreak();
            }

            builder.Append((char)dquyjj.rdaihh(53));
        }

        private void WriteEnumerable(IEnumerable items)
        {
            int index = dquyjj.rdaihh(0);

            builder.Append((char)dquyjj.rdaihh(139));
            depth += dquyjj.rdaihh(1);

            foreach (object item in items)
            {
                int previous = index;
                index = previous + dquyjj.rdaihh(1);
                if (previous != 0)
                {
                    builder.Append((char)dquyjj.rdaihh(77));
                }

                if (this.Indented)
                {
                    this.WriteLineBreak();
                }

                // Items go through ecotxp, the same routine used for member values, so nested
                // containers recurse back into these writers.
                this.ecotxp(item);
            }

            depth -= dquyjj.rdaihh(1);

            // The line break before the closing is written only when at least one item was
            // written, so an empty enumerable stays on one line even when indented.
            if (this.Indented && index != 0)
            {
                this.WriteLineBreak();
            }

            builder.Append((char)dquyjj.rdaihh(141));
        }

        private void WriteName(string name)
        {
            builder.Append((char)dquyjj.rdaihh(76));
            // The name is escaped the same way as string values.
            WriteEscaped(name);
            builder.Append((char)dquyjj.rdaihh(76));
        }

        private void WriteString(string value)
        {
            builder.Append((char)dquyjj.rdaihh(76));
            WriteEscaped(value);
            builder.Append((char)dquyjj.rdaihh(76));
        }

        private void WriteEscaped(string value)
        {
            for (int index = dquyjj.rdaihh(0); index < value.Length; index += dquyjj.rdaihh(1))
            {
                char c = value[index];

                // Characters matching any of the three listed codes are written as the character
                // from rdaihh(140) followed by themselves.
                if (c == dquyjj.rdaihh(76)
                    || (c > (uint)dquyjj.rdaihh(76) && (c == dquyjj.rdaihh(66) || c == dquyjj.rdaihh(140))))
                {
                    builder.Append((char)dquyjj.rdaihh(140));
                    builder.Append(c);
                    continue;
                }

                if (c < (uint)dquyjj.rdaihh(76))
                {
                    // Characters below the threshold are mapped by their offset from rdaihh(4);
                    // offsets 0, 1, 2, 4 and 5 get a fixed replacement string and skip the rest of
                    // the loop, and any other offset falls through.
                    switch (c - dquyjj.rdaihh(4))
                    {
                        case 0:
                            builder.Append(dquqez.aijqhi(dquyji.rdaihe(115474), dquyjj.rdaihh(299)));
                            continue;
                        case 1:
                            builder.Append(dquqez.aijqhi(dquyji.rdaihe(115477), dquyjj.rdaihh(1688)));
                            continue;
                        case 2:
                            builder.Append(dquqez.aijqhi(dquyji.rdaihe(115468), dquyjj.rdaihh(1689)));
                            continue;
                        case 4:
                            builder.Append(dquqez.aijqhi(dquyji.rdaihe(115463), dquyjj.rdaihh(1690)));
                            continue;
                        case 5:
                            builder.Append(dquqez.aijqhi(dquyji.rdaihe(115518), dquyjj.rdaihh(1691)));
                            continue;
                    }
                }

                // Remaining characters below the padding character's code are written as a fixed
                // prefix plus their numeric code in a fixed format with invariant culture; every
                // other character is copied unchanged.
                if (c < dquyjj.rdaihh(36))
                {
                    builder.Append(dquqez.aijqhi(dquyji.rdaihe(115505), dquyjj.rdaihh(1692)));
                    int code = c;
                    builder.Append(code.ToString(dquqez.aijqhi(dquyji.rdaihe(115496), dquyjj.rdaihh(1693)), CultureInfo.InvariantCulture));
                }
                else
                {
                    builder.Append(c);
                }
            }
        }

        private void WriteLineBreak()
        {
            this.WriteNewLine();
            this.WriteIndent();
        }

        private void WriteIndent()
        {
            // Padding length is depth times IndentSize; e.g. depth 3 with IndentSize 4 gives 12
            // characters.
            builder.Append(new string((char)dquyjj.rdaihh(36), this.depth * this.IndentSize));
        }

        private void WriteNewLine()
        {
            builder.Append(this.NewLine);
        }

        public static string FormatDateTime(DateTime value)
        {
            // Converting to UTC first makes the text independent of the machine's time zone; a
            // value of Kind Unspecified is treated as local by ToUniversalTime.
            return value.ToUniversalTime().ToString(dquqez.aijqhi(dquyji.rdaihe(115491), dquyjj.rdaihh(1694)));
        }

        internal static string FormatTimeSpan(TimeSpan value)
        {
            // Uses TimeSpan's default constant format, e.g. 1 day 2 hours prints as 1.02:00:00.
            return value.ToString();
        }
    }

    internal abstract class JsonNode
    {
        private bool isMarked;

        public abstract void Add(object value);

        /// <summary>
        /// Rejects null with ArgumentNullException, then uses a fresh dquput for each call and
        /// returns whatever its vpbigt produces.
        /// </summary>
        public static JsonNode Parse(string text)
        {
            if (text == null)
            {
                throw new System.ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(115495), dquyjj.rdaihh(1078)));
            }

            dquput d = new dquput();
            return d.vpbigt(text);
        }

        /// <summary>
        /// The default result comes from comparing dquyjj.rdaihh(0) with zero; the property is
        /// virtual, so derived nodes can report their own kind.
        /// </summary>
        public virtual bool IsValue
        {
            get
            {
                return dquyjj.rdaihh(0) != 0;
            }
        }

        public virtual bool IsArray
        {
            get
            {
                return dquyjj.rdaihh(0) != 0;
            }
        }

        public virtual bool IsMember
        {
            get
            {
                return dquyjj.rdaihh(0) != 0;
            }
        }

        /// <summary>
        /// Plain flag with no behaviour of its own in this class.
        /// </summary>
        public bool IsMarked
        {
            get
            {
                return isMarked;
            }


            set
            {
                isMarked = value;
            }
        }

        /// <summary>
        /// Protected, so instances exist only through derived node types.
        /// </summary>
        protected JsonNode()
        {
        }
    }
}
