using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Tracks the characters in use and the indices the owner maps them to.
    /// </summary>
    internal class wwblma
    {
        /// <summary>
        /// Supplies the index for each newly seen character and the flag deciding whether codes are
        /// kept as they are.
        /// </summary>
        internal wwblmr yaskyx;
        public char yaskza;
        /// <summary>
        /// Each character maps to one index; a character already present is never remapped.
        /// </summary>
        public Dictionary<char, int> yaskyy = new Dictionary<char, int>();
        /// <summary>
        /// Only the keys matter; values are always null, so this acts as a set of used indices.
        /// </summary>
        public Dictionary<int, object> yaskyz = new Dictionary<int, object>();
        /// <summary>
        /// Starts high so the first added character lowers it through Math.Min; until something is
        /// added it stays above the highest seen.
        /// </summary>
        public char yaskzb = (char)wwbpct.dulxbi(164);

        /// <summary>
        /// Initializes a new instance for the given owner.
        /// </summary>
        /// <param name="owner">The owner that maps characters to indices.</param>
        public wwblma(wwblmr owner) => yaskyx = owner;

        /// <summary>
        /// Adds the fixed range of single-byte characters.
        /// </summary>
        internal void cdbboo()
        {
            // The bytes are consecutive values starting at the offset, one per slot, decoded in
            // one pass so the whole range is added together.
            byte[] bytes = new byte[wwbpct.dulxbi(214)];
            int index = wwbpct.dulxbi(0);
            while (index < wwbpct.dulxbi(214))
            {
                bytes[index] = (byte)(index + wwbpct.dulxbi(36));
                index = index + wwbpct.dulxbi(1);
            }
            string text = wwblhp.rvwudp.GetString(bytes, wwbpct.dulxbi(0), bytes.Length);
            cdbboo(text);
        }

        /// <summary>
        /// Determines whether the character is already mapped.
        /// </summary>
        /// <param name="character">The character.</param>
        /// <returns><c>true</c> if the character is mapped.</returns>
        internal bool cdbboo(char character) => yaskyy.ContainsKey(character);

        /// <summary>
        /// Maps every character of the text that is not mapped yet.
        /// </summary>
        /// <param name="text">The text.</param>
        public void cdbboo(string text)
        {
            // Null text adds nothing and leaves the bounds unchanged.
            if (text == null)
            {
                return;
            }
            bool keepCode = yaskyx.iwqchd.saeqqz.vbgqvx;
            int length = text.Length;
            for (int index = wwbpct.dulxbi(0); index < length; index += wwbpct.dulxbi(1))
            {
                char character = text[index];
                // Skipping known characters keeps the first index and avoids Add throwing on a
                // duplicate key.
                if (yaskyy.ContainsKey(character))
                {
                    continue;
                }
                char code = character;
                if (!keepCode)
                {
                    // Unless codes are kept, bits from the owner's setting are OR-ed in before
                    // lookup, while the dictionary is still keyed by the unchanged character.
                    code = (char)(character | yaskyx.iwqchd.saeqri.vbgqzi & wwbpct.dulxbi(174));
                }
                int mapped = yaskyx.relqaz(code);
                yaskyy.Add(character, mapped);
                // The mapped index, not the character, is marked as used; the indexer tolerates
                // repeats.
                yaskyz[mapped] = null;
                // Compared as unsigned 16-bit values so the bounds follow code order.
                yaskzb = (char)Math.Min((ushort)yaskzb, (ushort)character);
                yaskza = (char)Math.Max((ushort)yaskza, (ushort)character);
            }
        }

        /// <summary>
        /// Marks the code of every character of the text as used.
        /// </summary>
        /// <param name="text">The text.</param>
        public void cdbbop(string text)
        {
            if (text == null)
            {
                return;
            }
            int length = text.Length;
            for (int index = wwbpct.dulxbi(0); index < length; index += wwbpct.dulxbi(1))
            {
                // Here the raw character code is marked directly, with no mapping through the
                // owner.
                int code = text[index];
                yaskyz[code] = null;
            }
        }

        /// <summary>
        /// Gets the mapped characters in sorted order.
        /// </summary>
        public char[] owwlbh
        {
            get
            {
                // Returns a fresh sorted copy each call, so callers may change it without
                // affecting the map.
                char[] characters = new char[yaskyy.Count];
                yaskyy.Keys.CopyTo(characters, wwbpct.dulxbi(0));
                Array.Sort<char>(characters);
                return characters;
            }
        }
    }
}
