/*
 * Validates and splits names by scanning strings against a shared character-class table,
 * charTable, whose bmsjwz entry for each character code is tested against bit masks. The character
 * tmless.cilcdv(61) serves as a prefix separator. ParseLocalName applies a stricter mask to the
 * first character than to the rest, and ParseQualifiedName joins two local names around one
 * separator. SplitQualifiedName turns that result into a prefix and local name or throws through
 * ThrowInvalidName, while SplitPrefixedName splits on the separator without checking character
 * classes.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class NameParser
    {
        /// <summary>
        /// Bit flags combined into masks. Bit1 implicitly takes the value 2 after Bit0, so AllBits
        /// is the union of the three single bits.
        /// </summary>
        internal enum CharKind
        {
            Bit0 = 1,
            Bit1,
            Bit2 = 4,
            AllBits = 7,
            Bits1And2 = 6,
            Bits0And1 = 3
        }

        /// <summary>
        /// Read by every scanner here and by ThrowInvalidName, so all of them agree on which
        /// characters are valid.
        /// </summary>
        private static tmlerj charTable = tmlerj.grluva;

        /// <summary>
        /// Counts consecutive characters from offset that pass the tmless.cilcdv(7) mask, giving 0
        /// when offset is at or past the end.
        /// </summary>
        internal static int ScanNameChars(string text, int offset)
        {
            int num = offset;
            while (num < text.Length)
            {
                if ((NameParser.charTable.bmsjwz[(int)text[num]] & tmless.cilcdv(7)) == 0)
                {
                    break;
                }
                num += tmless.cilcdv(2);
            }
            return num - offset;
        }

        internal static int ScanNameCharsOrSeparators(string text, int offset)
        {
            int num = offset;
            while (num < text.Length)
            {
                // Same scan as ScanNameChars, except that the separator character also continues
                // the run when its table entry fails the mask.
                if ((NameParser.charTable.bmsjwz[(int)text[num]] & tmless.cilcdv(7)) == 0 && text[num] != tmless.cilcdv(61))
                {
                    break;
                }
                num += tmless.cilcdv(2);
            }
            return num - offset;
        }

        /// <summary>
        /// True only when the scan from the start is non-empty and covers the whole string; any
        /// failing character gives a shorter count and so false.
        /// </summary>
        internal static bool IsNameCharsOrSeparators(string text)
        {
            int num = NameParser.ScanNameCharsOrSeparators(text, tmless.cilcdv(0));
            if (num > tmless.cilcdv(0))
            {
                return num == text.Length;
            }
            return tmless.cilcdv(0) != 0;
        }

        internal static int ParseNameWithSeparators(string text, int offset)
        {
            int num = offset;
            if (num < text.Length)
            {
                // The first character is checked against the stricter tmless.cilcdv(1) mask,
                // though the separator may still start the name. A rejected start returns
                // tmless.cilcdv(0) instead of a length.
                if ((NameParser.charTable.bmsjwz[(int)text[num]] & tmless.cilcdv(1)) == 0 && text[num] != tmless.cilcdv(61))
                {
                    return tmless.cilcdv(0);
                }
                num += tmless.cilcdv(2);
                while (num < text.Length)
                {
                    if ((NameParser.charTable.bmsjwz[(int)text[num]] & tmless.cilcdv(7)) == 0 && text[num] != tmless.cilcdv(61))
                    {
                        break;
                    }
                    num += tmless.cilcdv(2);
                }
            }
            return num - offset;
        }

        internal static bool IsNameWithSeparators(string text)
        {
            int num = NameParser.ParseNameWithSeparators(text, tmless.cilcdv(0));
            if (num > tmless.cilcdv(0))
            {
                return num == text.Length;
            }
            return tmless.cilcdv(0) != 0;
        }

        internal static int ParseLocalName(string text, int offset)
        {
            int num = offset;
            if (num < text.Length)
            {
                // No separator is accepted here, so ParseQualifiedName can end each local name
                // exactly at the separator.
                if ((NameParser.charTable.bmsjwz[(int)text[num]] & tmless.cilcdv(1)) == 0)
                {
                    return tmless.cilcdv(0);
                }
                num += tmless.cilcdv(2);
                while (num < text.Length)
                {
                    if ((NameParser.charTable.bmsjwz[(int)text[num]] & tmless.cilcdv(7)) == 0)
                    {
                        break;
                    }
                    num += tmless.cilcdv(2);
                }
            }
            return num - offset;
        }

        internal static int ParseLocalName(string text)
        {
            return NameParser.ParseLocalName(text, tmless.cilcdv(0));
        }

        internal static int ParseQualifiedName(string text, int offset, out int separatorOffset)
        {
            separatorOffset = tmless.cilcdv(0);
            int length = NameParser.ParseLocalName(text, offset);
            if (length != 0)
            {
                offset += length;
                // A separator extends the result only when a non-empty local name follows it.
                // Otherwise the length stops before the separator and separatorOffset keeps its
                // initial value.
                if (offset < text.Length && text[offset] == tmless.cilcdv(61))
                {
                    int localLength = NameParser.ParseLocalName(text, offset + tmless.cilcdv(2));
                    if (localLength != 0)
                    {
                        separatorOffset = offset;
                        length += localLength + tmless.cilcdv(2);
                    }
                }
            }
            return length;
        }

        internal static void SplitQualifiedName(string name, out string prefix, out string localName)
        {
            int separatorOffset;
            int length = NameParser.ParseQualifiedName(name, tmless.cilcdv(0), out separatorOffset);
            // A zero length, or one shorter than the name, means a character was rejected; length
            // then points at that character, which ThrowInvalidName reports.
            if (length == 0 || length != name.Length)
            {
                NameParser.ThrowInvalidName(name, tmless.cilcdv(0), length);
            }
            // separatorOffset changes only after a full prefix and local name were parsed;
            // otherwise the whole name becomes localName with an empty prefix.
            if (separatorOffset != 0)
            {
                prefix = name.Substring(tmless.cilcdv(0), separatorOffset);
                localName = name.Substring(separatorOffset + tmless.cilcdv(2));
                return;
            }
            prefix = "";
            localName = name;
        }

        /// <summary>
        /// Every path throws tmleix. The message depends on whether offset is past the end and on
        /// the cayfqg and cayfqh tests of the rejected character.
        /// </summary>
        internal static void ThrowInvalidName(string name, int offset, int invalidIndex)
        {
            if (offset >= name.Length)
            {
                throw new tmleix(tmlerb.wthtli);
            }
            if (NameParser.charTable.cayfqg(name[invalidIndex]))
            {
                tmlerj table = tmlerj.grluva;
                if (!table.cayfqh(name[invalidIndex]))
                {
                    throw new tmleix(tmlerb.uocaws(tmlerb.wthtlj, CharErrorArgs.FromString(name, invalidIndex)));
                }
            }
            throw new tmleix(tmlerb.uocaws(tmlerb.wthtlk, CharErrorArgs.FromString(name, invalidIndex)));
        }

        internal static void SplitPrefixedName(string name, out string prefix, out string localName)
        {
            // IndexOf finds the first separator, so any later separators stay inside localName.
            int separatorOffset = name.IndexOf((char)tmless.cilcdv(61));
            if (separatorOffset == -1)
            {
                prefix = string.Empty;
                localName = name;
                return;
            }
            // A separator at index 0 would give an empty prefix. This case, and the other checked
            // position, throw ArgumentException rather than tmleix.
            if (separatorOffset == 0 || name.Length - tmless.cilcdv(2) == separatorOffset)
            {
                throw new ArgumentException(tmlerb.uocaws(tmlerb.wthtlk, CharErrorArgs.FromPair((char)tmless.cilcdv(61), (char)tmless.cilcdv(0))), tmlesr.cilcds(722455));
            }
            prefix = name.Substring(tmless.cilcdv(0), separatorOffset);
            separatorOffset += tmless.cilcdv(2);
            localName = name.Substring(separatorOffset, name.Length - separatorOffset);
        }
    }
}
