using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    ///<summary>
    /// Records characters in use and the indices they map to.
    ///</summary>
    internal sealed class tmlbbz
    {
        internal tmlbcq fvdpvv;

        public char fvdpvy;

        public Dictionary<char, int> fvdpvw = new Dictionary<char, int>();

        public Dictionary<int, object> fvdpvx = new Dictionary<int, object>();

        public char fvdpvz = (char)tmless.cilcdv(1181);

        public tmlbbz(tmlbcq owner) => fvdpvv = owner;

        /// <summary>
        /// Adds the characters decoded from a fixed run of consecutive byte values.
        /// </summary>
        internal void lvjovp()
        {
            // The buffer is filled with a run of consecutive byte values, decoded and fed through
            // the same path as any string.
            var bytes = new byte[tmless.cilcdv(2253)];

            for (var index = tmless.cilcdv(0); index < tmless.cilcdv(2253); index += tmless.cilcdv(2))
            {
                bytes[index] = (byte)(index + tmless.cilcdv(37));
            }

            // Which characters result depends on the encoding held by that field.
            string text = tmlaxo.plfqod.GetString(bytes, tmless.cilcdv(0), bytes.Length);

            lvjovr(text);
        }

        /// <summary>
        /// Check whether the character is included in the mapping table.
        /// </summary>
        /// <param name="character">
        /// The character.
        /// </param>
        /// <returns>
        /// true if it is included, otherwise false.
        /// </returns>
        internal bool lvjovq(char character)
        {
            return fvdpvw.ContainsKey(character);
        }

        /// <summary>
        /// Set the string for dictionary.
        /// </summary>
        /// <param name="characters">
        /// The string for dictionary.
        /// </param>
        public void lvjovr(string characters)
        {
            if (characters == null)
            {
                return;
            }
            // When set, each character is combined with a masked value before lookup, but the
            // dictionary key stays the unmasked character.
            bool applyMask = fvdpvv.gdgrul.kwxkgs.nwmjes;
            int length = characters.Length;
            int index = tmless.cilcdv(0);

            while (index < length)
            {
                char character = characters[index];

                // Characters already recorded are skipped, so the owner's lookup runs once per
                // distinct character and repeats cost nothing.
                if (!fvdpvw.ContainsKey(character))
                {
                    char lookup = character;

                    if (applyMask)
                    {
                        lookup = (char)(character | fvdpvv.gdgrul.kwxkhb.nwmjid & tmless.cilcdv(2194));
                    }
                    var mapped = fvdpvv.kcniww(lookup);
                    fvdpvw.Add(character, mapped);
                    // Only the key set matters here; the null value is a placeholder, and an index
                    // reached by two characters is stored once.
                    fvdpvx[mapped] = null;

                    // The running minimum starts at a preset value and the maximum at zero, so the
                    // range holds only after at least one character is added.
                    fvdpvz = (char)Math.Min((ushort)fvdpvz, character);
                    fvdpvy = (char)Math.Max((ushort)fvdpvy, character);
                }
                index += tmless.cilcdv(2);
            }
        }

        /// <summary>
        /// Set the integers for dictionary.
        /// </summary>
        /// <param name="codes">
        /// The integers for dictionary.
        /// </param>
        public void lvjovs(string codes)
        {
            if (codes == null)
            {
                return;
            }
            int length = codes.Length;

            for (int i = tmless.cilcdv(0); i < length; i += tmless.cilcdv(2))
            {
                // Each character's code point is taken as an index directly, with no lookup
                // through the owner.
                int code = codes[i];
                fvdpvx[code] = null;
            }
        }

        /// <summary>
        /// Return the collection of the character included in the mapping table.
        /// </summary>
        public char[] cjtahs
        {
            get
            {
                // The result is a sorted copy, so callers may change it without affecting the
                // table.
                char[] characters = new char[fvdpvw.Count];
                fvdpvw.Keys.CopyTo(characters, tmless.cilcdv(0));
                Array.Sort(characters);
                return characters;
            }
        }

        /// <summary>
        /// Returns the sorted indices in use.
        /// </summary>
        public int[] lvjovt()
        {
            // The indices come from both the character mapping and the raw index list, without
            // duplicates, in ascending order.
            int[] indices = new int[fvdpvx.Count];

            fvdpvx.Keys.CopyTo(indices, tmless.cilcdv(0));

            Array.Sort(indices);

            return indices;
        }
    }
}
