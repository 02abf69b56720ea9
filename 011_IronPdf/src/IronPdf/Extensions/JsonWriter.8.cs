/*
 * Serializes objects, property lists, dictionaries and sequences into JSON-style text, collecting
 * all output in a single StringBuilder that ToString returns. WriteObject, WriteDictionary and
 * WriteEnumerable write an opening mark, then each member with a separator before all but the
 * first, then a closing mark. While inside a member they raise indentLevel by one and lower it
 * again before the closing mark, so nested calls indent one step deeper. Values are handed to
 * ebpept, and names and strings go through WriteEscaped. Indented output comes from
 * WriteLineBreak, which writes NewLine followed by indentLevel times IndentSize indent characters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed partial class JsonWriter
    {
        /// <summary>
        /// Current nesting depth. It must return to its previous value after each Write call so
        /// that later indentation stays correct.
        /// </summary>
        private int indentLevel;

        /// <summary>
        /// Only output buffer. Every Write method appends here and nothing is ever removed.
        /// </summary>
        private StringBuilder builder;

        private string newLine;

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

        /// <summary>
        /// NewLine defaults to the platform line ending, and IndentSize takes a looked-up value.
        /// Both can be changed before writing.
        /// </summary>
        public JsonWriter()
        {
            builder = new StringBuilder();
            NewLine = Environment.NewLine;
            IndentSize = tomokh.bfpxhg(2);
        }

        public override string ToString()
        {
            return builder.ToString();
        }

        public void WriteObject(tomiwk obj)
        {
            // An empty property list is written as one fixed string, with no indent change and no
            // line break.
            if (obj.tiikvt.Count == 0)
            {
                builder.Append(tomjhj.qbxjsf(tomokk.bfpxhq("艅艆艆艌艁艈鈦辟苜艖艁艓艆艆艈艌艁艒艙艖艁艓艚艓芒艂艉艑艜艎艐艓艂艛艔", 60741), tomokh.bfpxhg(913)));
                return;
            }
            builder.Append((char)tomokh.bfpxhg(66));
            indentLevel += tomokh.bfpxhg(1);
            for (int i = tomokh.bfpxhg(0); i < obj.tiikvt.Count; i += tomokh.bfpxhg(1))
            {
                // The separator goes before every property except the first, so the output has no
                // trailing separator.
                if (i != 0)
                {
                    builder.Append((char)tomokh.bfpxhg(46));
                }
                if (Indented)
                {
                    WriteLineBreak();
                }
                WriteProperty(obj.tiikvt[i]);
            }
            // Depth is lowered before the final line break, so the closing mark lines up with the
            // parent level rather than the members.
            indentLevel -= tomokh.bfpxhg(1);
            if (Indented)
            {
                WriteLineBreak();
            }
            builder.Append(tomjhj.qbxjsf(tomokk.bfpxhq("艪艭艰虏艩艋舶艅艆艆艌艁艈鉾疇艙艖艁艓艚艓芒艓艒艉艔艜艙艗", 59169), tomokh.bfpxhg(914)));
        }

        public void WriteArray(tomiwj array)
        {
            WriteEnumerable(array.hcijnd);
        }

        public void WriteProperty(tomiwi property)
        {
            WriteProperty(property.kftyyy, property.kftyyz);
        }

        public void WriteProperty(string name, object value)
        {
            // A null name throws before anything is appended, so the buffer is left unchanged.
            if (name == null)
            {
                throw new System.ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("荒霍泞忙露憋方冯鹿脖芒螛螆螅艀艒艉艗艜艗艓艓荧艉艚艖艀艓艜艉鲁卢贰赂碌碌", 63079), tomokh.bfpxhg(915)));
            }
            WriteName(name);
            builder.Append((char)tomokh.bfpxhg(63));
            // In indented mode, one extra character follows the name-value mark.
            if (Indented)
            {
                builder.Append((char)tomokh.bfpxhg(38));
            }
            ebpept(value);
        }

        private void WriteDictionary(IDictionary dictionary)
        {
            // An empty dictionary is written as one fixed string, just as an empty object is.
            if (dictionary.Count == 0)
            {
                builder.Append(tomjhj.qbxjsf(tomokk.bfpxhq("芒艑艉艜艁艒艗艏艛艈艂芒艂艙艗艛艓艔艌艜碌卢丑鹿卢鲁陆虏颅鹿卢疟鹿苫艉艛艗艜艁艒艗艏艛艈艂", 62502), tomokh.bfpxhg(919)));
                return;
            }
            builder.Append((char)tomokh.bfpxhg(66));
            indentLevel += tomokh.bfpxhg(1);
            int count = tomokh.bfpxhg(0);
            foreach (DictionaryEntry item in dictionary)
            {
                // Entries whose key is not a string are skipped and produce no output.
                if (!(item.Key is string))
                {
                    continue;
                }
                // count counts written entries only, so skipped keys don't shift the separators.
                // For keys 1, "a", "b", key 1 is skipped, "a" gets no separator and "b" gets one.
                if (count++ > tomokh.bfpxhg(0))
                {
                    builder.Append((char)tomokh.bfpxhg(46));
                }
                if (Indented)
                {
                    WriteLineBreak();
                }
                WriteProperty((string)item.Key, item.Value);
            }
            indentLevel -= tomokh.bfpxhg(1);
            if (Indented)
            {
                WriteLineBreak();
            }
            builder.Append((char)tomokh.bfpxhg(68));
        }

        /// <summary>
        /// Unlike objects and dictionaries, a sequence has no special case for being empty and
        /// always writes its opening and closing marks.
        /// </summary>
        private void WriteEnumerable(IEnumerable items)
        {
            builder.Append((char)tomokh.bfpxhg(135));
            indentLevel += tomokh.bfpxhg(1);
            int count = tomokh.bfpxhg(0);
            foreach (object item in items)
            {
                // For three items, the separator is written before the second and the third.
                if (count++ > tomokh.bfpxhg(0))
                {
                    builder.Append((char)tomokh.bfpxhg(46));
                }
                if (Indented)
                {
                    WriteLineBreak();
                }
                ebpept(item);
            }
            indentLevel -= tomokh.bfpxhg(1);
            // The closing line break is skipped when nothing was written, so an empty sequence
            // puts its two marks next to each other.
            if (Indented && count != 0)
            {
                WriteLineBreak();
            }
            builder.Append((char)tomokh.bfpxhg(137));
        }

        private void WriteName(string name)
        {
            builder.Append((char)tomokh.bfpxhg(43));
            WriteEscaped(name);
            builder.Append((char)tomokh.bfpxhg(43));
        }

        private void WriteString(string text)
        {
            builder.Append((char)tomokh.bfpxhg(43));
            WriteEscaped(text);
            builder.Append((char)tomokh.bfpxhg(43));
        }

        /// <summary>
        /// Checks each character in turn. It either adds an escape prefix, replaces the character
        /// with a fixed string, copies it as is, or writes it as a prefix string followed by its
        /// numeric code.
        /// </summary>
        private void WriteEscaped(string text)
        {
            for (int i = tomokh.bfpxhg(0); i < text.Length; i += tomokh.bfpxhg(1))
            {
                char c = text[i];
                // Characters above this value are escaped only if they match one of the two values
                // tested next. All others fall through to the copy check.
                if (c > tomokh.bfpxhg(43))
                {
                    if (c == tomokh.bfpxhg(45) || c == tomokh.bfpxhg(136))
                    {
                        builder.Append((char)tomokh.bfpxhg(136));
                        builder.Append(c);
                        continue;
                    }
                }
                else if (c == tomokh.bfpxhg(43))
                {
                    builder.Append((char)tomokh.bfpxhg(136));
                    builder.Append(c);
                    continue;
                }
                else
                {
                    // For characters below the boundary, the offset is subtracted and cases 0, 1,
                    // 2, 4 and 5 get fixed replacement strings. Other values fall through.
                    switch (c - tomokh.bfpxhg(8))
                    {
                        case 0:
                            builder.Append(tomjhj.qbxjsf(tomokk.bfpxhq("艅艒艗艜苋艈艁艛艕花艜艁艒艗舰艜搂艜艅艏艚艜陇", 61646), tomokh.bfpxhg(920)));
                            continue;
                        case 1:
                            builder.Append(tomjhj.qbxjsf(tomokk.bfpxhq("艅艒艗艜苋艈艁艛艕花艜艁艒艗芒艁艒艜搂艜艅艏艚艜陇", 60514), tomokh.bfpxhg(921)));
                            continue;
                        case 2:
                            builder.Append(tomjhj.qbxjsf(tomokk.bfpxhq("艅艒艗艜苋艈艁艛艕花艜艁艒艗卤艒艜搂艜艅艏艚艜陇", 59610), tomokh.bfpxhg(922)));
                            continue;
                        case 4:
                            builder.Append(tomjhj.qbxjsf(tomokk.bfpxhq("艅艒艗艜苋艈艁艛艕花艜艁艒艗艦艜搂艜艅艏艚艜陇", 61486), tomokh.bfpxhg(923)));
                            continue;
                        case 5:
                            builder.Append(tomjhj.qbxjsf(tomokk.bfpxhq("艅艒艗艜苋艈艁艛艕花艜艁艒艗艣艜搂艜艅艏艚艜陇", 63513), tomokh.bfpxhg(924)));
                            continue;
                    }
                }
                // Characters at or above this value are copied unchanged. Anything lower is
                // written as a prefix plus its code.
                if (c >= tomokh.bfpxhg(38))
                {
                    builder.Append(c);
                    continue;
                }
                builder.Append(tomjhj.qbxjsf(tomokk.bfpxhq("艅艒艗艜艇艓艕艏艗舰鸥鲁鲁鲁鲁鲁鲁鲁鲁鲁鲁鲁鲁鲁鲁鲁鲁鲁鲁鲁鲁鲁鲁鲁鲁鲁鲁鲁鲁鲁艌艉艘艛碌", 61265), tomokh.bfpxhg(925)));
                // The code is formatted with the invariant culture, so the digits don't depend on
                // the current locale.
                builder.Append(((int)c).ToString(tomjhj.qbxjsf(tomokk.bfpxhq("陆鲁鲁鲁鲁鲁鲁鲁鲁鲁鲁鲁鲁鲁鲁鲁艙卤", 62192), tomokh.bfpxhg(926)), CultureInfo.InvariantCulture));
            }
        }

        private void WriteLineBreak()
        {
            WriteNewLine();
            WriteIndent();
        }

        private void WriteIndent()
        {
            // With IndentSize 4 and indentLevel 2, this writes 8 indent characters. At level 0 it
            // writes none.
            builder.Append(new string((char)tomokh.bfpxhg(38), indentLevel * IndentSize));
        }

        private void WriteNewLine()
        {
            builder.Append(NewLine);
        }

        public static string FormatDate(DateTime value)
        {
            // The value is converted to UTC first. A DateTime of Unspecified kind is treated as
            // local time. The format string is applied with the current culture, because no
            // provider is passed.
            return value.ToUniversalTime().ToString(tomjhj.qbxjsf(tomokk.bfpxhq("涓冣宏涓涓勴涓涓侉宅吼掳苋艉艒艓艉崩脖碌碌碌碌碌碌碌碌碌碌碌碌碌碌碌碌碌碌卯潞", 63480), tomokh.bfpxhg(927)));
        }

        internal static string FormatTimeSpan(TimeSpan value)
        {
            // TimeSpan.ToString() with no arguments uses the constant format, which doesn't change
            // with culture.
            return value.ToString();
        }
    }
}
