using System;
using System.Collections.Generic;
using System.Text;

namespace IronPdf.Extensions
{
    internal class CharacterMap
    {
        /// <summary>
        ///     Source that maps characters to values.
        /// </summary>
        internal lvmuip Source;

        /// <summary>
        ///     Maximum Unicode character value contained in this map.
        /// </summary>
        public char MaxChar;

        /// <summary>
        ///     Minimum Unicode character value contained in this map.
        /// </summary>
        public char MinChar = (char) lvmxrj.dykfqh(165);

        /// <summary>
        ///     Unicode characters contained in this map with their mapped values.
        /// </summary>
        public Dictionary<char, int> Characters = new Dictionary<char, int>();

        /// <summary>
        ///     Mapped values collected in this instance.
        /// </summary>
        public Dictionary<int, object> Values = new Dictionary<int, object>();

        public CharacterMap(lvmuip source)
        {
            Source = source;
        }

        public void AddCharacters(string text)
        {
            if (text == null)
            {
                return;
            }

            var isSymbolic = Source.edtfqt.tmrnof.rbhrnm;

            var length = text.Length;

            var index = lvmxrj.dykfqh(0);

            while (index < length)
            {
                var character = text[index];

                // Each character is mapped only once; repeats in the text are ignored.
                if (!Characters.ContainsKey(character))
                {
                    var mapped = character;

                    if (isSymbolic)
                    {
                        // For symbolic fonts, masked bits from the source are ORed into the
                        // character before lookup.
                        mapped = (char) (mapped |
                                         (Source.edtfqt.tmrnoo.rbhrqx & lvmxrj.dykfqh(175)));
                    }

                    var value = Source.xsmqss(mapped);

                    Characters.Add(character, value);

                    // MinChar starts high, so the first added character sets it.
                    MinChar = (char) Math.Min(MinChar, character);

                    // Values works as a set, and several characters may share one mapped value.
                    Values[value] = null;

                    MaxChar = (char) Math.Max(MaxChar, character);
                }

                index += lvmxrj.dykfqh(1);
            }
        }

        public void AddValues(string text)
        {
            if (text == null)
            {
                return;
            }

            var length = text.Length;

            var index = lvmxrj.dykfqh(0);

            while (index < length)
            {
                var value = text[index];

                // Adds raw character codes directly as values, without mapping through the source.
                Values[value] = null;

                index += lvmxrj.dykfqh(1);
            }
        }

        /// <summary>
        ///     Adds a fixed range of single-byte characters.
        /// </summary>
        internal void AddDefaultCharacters()
        {
            // Builds consecutive byte codes, decodes them with the library's encoding, and maps
            // every resulting character.
            var bytes = new byte[lvmxrj.dykfqh(215)];

            for (var index = lvmxrj.dykfqh(0); index < lvmxrj.dykfqh(215); index++)
            {
                bytes[index] = (byte) (index + lvmxrj.dykfqh(36));
            }

            var text = lvmudv.hlcphn.GetString(bytes, lvmxrj.dykfqh(0), bytes.Length);

            AddCharacters(text);
        }

        internal bool Contains(char character)
        {
            return Characters.ContainsKey(character);
        }

        /// <summary>
        ///     Gets array of 16bit values which this instance contains.
        /// </summary>
        public char[] SortedCharacters
        {
            get
            {
                var result = new char[Characters.Count];

                Characters.Keys
                    .CopyTo(result, lvmxrj.dykfqh(0));

                // Keys are copied and sorted on every access; the caller gets a fresh array.
                Array.Sort(result);

                return result;
            }
        }

        /// <summary>
        ///     Gets array of 32bit values which this instance contains.
        /// </summary>
        public int[] GetSortedValues()
        {
            var result = new int[Values.Count];

            Values.Keys
                .CopyTo(result, lvmxrj.dykfqh(0));

            Array.Sort(result);

            return result;
        }
    }
}
