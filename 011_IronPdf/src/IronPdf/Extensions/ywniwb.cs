/*
 * Records which characters of one font (ywniws) are in use and the glyph ids they map to, keeping
 * the glyph ids as a set and the lowest and highest character seen. iydanq is the main entry: each
 * new character is looked up once through the font's aoukos and stored in both dictionaries.
 * iydano feeds iydanq a fixed run of consecutive byte values, while iydanr adds glyph ids with no
 * character. nwnbrd returns the recorded characters in sorted order.
 */
#pragma warning restore CS1591
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class ywniwb
    {
        internal ywniws jujuqm;
        public char jujuqp;
        public Dictionary<char, int> jujuqn = new Dictionary<char, int>();
        /// <summary>
        /// Serves as a set of glyph ids: values are always null, and assigning through the indexer
        /// makes a repeated id harmless.
        /// </summary>
        public Dictionary<int, object> jujuqo = new Dictionary<int, object>();
        public char jujuqq = (char)ywnjqh.llstbb(0x115);
        public ywniwb(ywniws font)
        {
            jujuqm = font;
        }
        internal void iydano()
        {
            byte[] bytes = new byte[ywnjqh.llstbb(0x74b)];
            for (int index = ywnjqh.llstbb(0); index < ywnjqh.llstbb(0x74b); index++)
            {
                // Each byte is its index plus a fixed offset, so the decoded text is one
                // contiguous run of codes.
                bytes[index] = (byte)(index + ywnjqh.llstbb(38));
            }
            string text = ywnisb.hnkgvz.GetString(bytes, ywnjqh.llstbb(0), bytes.Length);
            iydanq(text);
        }
        internal bool iydanp(char character)
        {
            return jujuqn.ContainsKey(character);
        }
        public void iydanq(string text)
        {
            int length = default, index = default;
            if (text != null)
            {
                bool symbolic = jujuqm.nepfpq.btasho.tqsxmh;
                length = text.Length;
                for (index = ywnjqh.llstbb(0); index < length; index++)
                {
                    char character = text[index];
                    // Characters already mapped are skipped, so the Add below never meets a
                    // duplicate key and the range bounds move only for new characters.
                    if (jujuqn.ContainsKey(character))
                    {
                        continue;
                    }
                    char mapped = character;
                    if (symbolic)
                    {
                        // & binds before |, so only the masked bits of tqsxps are ORed into the
                        // code used for lookup; the unmodified character stays the dictionary key.
                        mapped = (char)(character | jujuqm.nepfpq.btashx.tqsxps & ywnjqh.llstbb(0x707));
                    }
                    int glyph = jujuqm.aoukos(mapped);
                    jujuqo[glyph] = null;
                    jujuqn.Add(character, glyph);
                    // jujuqq starts at a preset value rather than the largest char, so it ends as
                    // the smaller of that value and the lowest added character; jujuqp starts at
                    // '\0'.
                    jujuqq = (char)Math.Min((ushort)jujuqq, (ushort)character);
                    jujuqp = (char)Math.Max((ushort)jujuqp, (ushort)character);
                }

            }
        }
        public void iydanr(string glyphs)
        {
            int length = default, index = default;
            if (glyphs != null)
            {
                length = glyphs.Length;
                for (index = ywnjqh.llstbb(0); index < length; index++)
                {
                    char glyph = glyphs[index];
                    // Each char's numeric code is taken directly as a glyph id, and jujuqn and the
                    // range bounds are left untouched.
                    jujuqo[glyph] = null;
                }
            }
        }
        public char[] nwnbrd
        {
            get
            {
                // A sorted copy of the keys, so callers can't change the map through it; it is
                // empty when nothing has been added.
                char[] characters = new char[jujuqn.Count];
                jujuqn.Keys.CopyTo(characters, ywnjqh.llstbb(0));
                Array.Sort(characters);
                return characters;
            }
        }
    }
} 
