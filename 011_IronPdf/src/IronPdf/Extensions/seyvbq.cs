/*
 * Keeps a set of characters for an owner `seyvch`, giving each added character the int code that
 * the owner's `bqryit` returns. It records used codes as keys of a second dictionary whose values
 * stay null. Adding characters also moves the running lowest and highest character seen. `pxhfsm`
 * turns a generated byte run into a string and adds it through `pxhfso`. `pxhfsp` marks codes as
 * used without adding characters, and `afkbyz` returns the added characters sorted.
 */
namespace IronPdf.Extensions
{
    internal sealed class seyvbq
    {
        /// <summary>
        /// Owner whose settings and code lookup `bqryit` are used by `pxhfso`.
        /// </summary>
        internal seyvch ysbubg;
        /// <summary>
        /// Highest added character; it starts at '\0', so the first added character above zero
        /// raises it.
        /// </summary>
        public char ysbubj;
        /// <summary>
        /// Added characters mapped to their owner codes; a character already present is skipped, so
        /// its first code stays.
        /// </summary>
        public System.Collections.Generic.Dictionary<char, int> ysbubh = new System.Collections.Generic.Dictionary<char, int>();
        /// <summary>
        /// Used codes; only the keys matter and every value is null, so repeated codes just
        /// overwrite.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, object> ysbubi = new System.Collections.Generic.Dictionary<int, object>();
        /// <summary>
        /// Lowest added character; it is only lowered when a smaller character is added.
        /// </summary>
        public char ysbubk = (char)seyvvw.vgnykc(286);

        public seyvbq(seyvch owner)
        {
            ysbubg = owner;
        }

        internal void pxhfsm()
        {
            // Fills the array with consecutive values, index plus a fixed offset; the byte cast
            // wraps any sum above 255.
            byte[] g = new byte[seyvvw.vgnykc(1874)];
            for (int i = seyvvw.vgnykc(0); i < seyvvw.vgnykc(1874); i++)
            {
                g[i] = (byte)(i + seyvvw.vgnykc(38));
            }

            // The whole array is decoded at once, and each resulting character is then added as
            // usual.
            string n = seyuxq.httfvm.GetString(g, seyvvw.vgnykc(0), g.Length);
            pxhfso(n);
        }

        /// <summary>
        /// True only for characters added through `pxhfso`, not for codes marked through `pxhfsp`.
        /// </summary>
        internal bool pxhfsn(char c)
        {
            return ysbubh.ContainsKey(c);
        }

        /// <summary>Adds the given characters to this set.</summary>
        /// <param name="strorg">The new set of chars.</param>
        public void pxhfso(string strorg)
        {

            // Null input leaves the set unchanged, and an empty string adds nothing.
            if (strorg != null)
            {
                int count = strorg.Length;
                bool isCaseInsensitive = ysbubg.iqhxcj.ejqyyd.ypyjfn;
                for (int i = seyvvw.vgnykc(0); i < count; i += seyvvw.vgnykc(1))
                {
                    char originalChar = strorg[i];
                    if (!ysbubh.ContainsKey(originalChar))
                    {
                        char loweredChar = originalChar;
                        // When the owner's flag is set, the lookup uses the character ORed with a
                        // masked owner value, but the key stays the original character, so two
                        // characters that become equal under the OR get separate keys with the
                        // same code.
                        if (isCaseInsensitive)
                        {
                            // Using type casting to convert an integer to char
                            loweredChar = (char)(originalChar | ysbubg.iqhxcj.ejqyym.ypyjiy & seyvvw.vgnykc(1806));
                        }

                        int startapple = ysbubg.bqryit(loweredChar);

                        ysbubh.Add(originalChar, startapple);
                        // The indexer is used rather than Add, so a code shared by two characters
                        // does not throw.
                        ysbubi[startapple] = null;
                        // For example, adding 'A' while `ysbubk` holds a larger character lowers
                        // `ysbubk` to 'A'.
                        if (originalChar < ysbubk)
                        {
                            ysbubk = (char)System.Math.Min((ushort)ysbubk, (ushort)originalChar);
                        }

                        if (originalChar > ysbubj)
                        {
                            ysbubj = (char)System.Math.Max((ushort)ysbubj, (ushort)originalChar);
                        }
                    }
                }
            }
        }

        /// <summary>Marks the codes of the given characters as used.</summary>
        /// <param name="strorg">The new set of chars.</param>
        public void pxhfsp(string strorg)
        {

            if (strorg != null)
            {
                int count = strorg.Length;
                for (int j = seyvvw.vgnykc(0); j < count; j += seyvvw.vgnykc(1))
                {
                    // The character's numeric value is used as the code directly, skipping
                    // `bqryit`; for example 'A' marks 65.
                    int hash = strorg[j];
                    ysbubi[hash] = null;
                }
            }
        }

        /// <summary>
        /// Returns array of chars this KeySet contains, sorted in alphabetical order.
        /// </summary>
        public char[] afkbyz
        {
            get
            {
                // Returns a new copy on each call, sorted by numeric character value, so 'Z' (90)
                // comes before 'a' (97).
                char[] chars = new char[ysbubh.Count];
                ysbubh.Keys.CopyTo(chars, seyvvw.vgnykc(0));
                System.Array.Sort(chars);

                return chars;
            }
        }
    }
}
