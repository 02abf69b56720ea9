/*
 * Scans strings for XML-style name tokens, names and qualified names, and builds message arguments
 * for errors about bad characters. Every scan indexes one shared character-class table by char
 * value and masks the entry with a flag. Parse methods return how many characters matched from an
 * offset, and the Is methods compare that count with the whole string. ParseQName joins two NCName
 * scans around the separator character, and ParseQNameThrow passes a failed or partial match to
 * ThrowInvalidName, which takes its message arguments from XmlErrorArgs.
 */
using System;
using System.Globalization;

namespace IronPdf.Extensions
{
    internal static class XmlNameValidator
    {
        /// <summary>
        /// Three single-bit options; All and the AllExcept members are unions of those bits, so
        /// callers can test each option with a bitwise AND.
        /// </summary>
        internal enum Flags : int
        {
            NCNames = 1 << 0,
            CheckLocalName = 1 << 1,
            CheckPrefixMapping = 1 << 2,
            All = NCNames | CheckLocalName | CheckPrefixMapping,
            AllExceptNCNames = CheckLocalName | CheckPrefixMapping,
            AllExceptPrefixMapping = NCNames | CheckLocalName,
        }

        /// <summary>
        /// Shared lookup table for every scan below; each one reads tmidtk[c] and checks it against
        /// a mask from esyylg.vnctql.
        /// </summary>
        private static esyyjx charType = esyyjx.opfsef;

        /// <summary>
        /// Counts characters from offset whose table entry shares a bit with the vnctql(7) mask,
        /// stopping at the first that does not. An offset at or past the end returns zero.
        /// </summary>
        internal static int ParseNmtoken(string s, int offset)
        {
            int i;
            for (i = offset; i < s.Length; i += esyylg.vnctql(2))
                if ((charType.tmidtk[s[i]] & esyylg.vnctql(7)) == 0) break;
            return i - offset;
        }

        /// <summary>
        /// Works like ParseNmtoken, except the separator character keeps the scan going even when
        /// its table entry lacks the mask.
        /// </summary>
        internal static int ParseNmtokenNoNamespaces(string s, int offset)
        {
            int i;
            for (i = offset; i < s.Length; i += esyylg.vnctql(2))
            {
                if ((charType.tmidtk[s[i]] & esyylg.vnctql(7)) == 0)
                {
                    if (s[i] != esyylg.vnctql(61))
                    {
                        break;
                    }
                }
            }
            return i - offset;
        }

        /// <summary>
        /// A positive length is valid only if it covers the whole string, so a trailing bad
        /// character makes the result false. Otherwise the result does not depend on s.
        /// </summary>
        internal static bool IsNmtokenNoNamespaces(string s)
        {
            int len = ParseNmtokenNoNamespaces(s, esyylg.vnctql(0));
            if (len > esyylg.vnctql(0)) return len == s.Length;
            return esyylg.vnctql(0) != 0;
        }

        /// <summary>
        /// The first character must carry the vnctql(1) start bit or be the separator. When it
        /// fails, a fixed value is returned rather than a computed length.
        /// </summary>
        internal static int ParseNameNoNamespaces(string s, int offset)
        {
            int i = offset;
            if (i < s.Length)
            {
                if ((charType.tmidtk[s[i]] & esyylg.vnctql(1)) == 0 && s[i] != esyylg.vnctql(61))
                {
                    return esyylg.vnctql(0);
                }

                i += esyylg.vnctql(2);
                while (i < s.Length)
                {
                    if ((charType.tmidtk[s[i]] & esyylg.vnctql(7)) != 0 || s[i] == esyylg.vnctql(61))
                    {
                        i += esyylg.vnctql(2);
                    }
                    else
                    {
                        break;
                    }
                }
            }

            return i - offset;
        }

        internal static bool IsNameNoNamespaces(string s)
        {
            int len = ParseNameNoNamespaces(s, esyylg.vnctql(0));
            if (len > esyylg.vnctql(0)) return len == s.Length;
            return esyylg.vnctql(0) != 0;
        }

        /// <summary>
        /// Uses the same start rule as ParseNameNoNamespaces, but without the separator exception.
        /// The separator therefore ends the scan unless its table entry carries the mask.
        /// </summary>
        internal static int ParseNCName(string s, int offset)
        {
            int i = offset;
            if (i < s.Length)
            {
                if ((charType.tmidtk[s[i]] & esyylg.vnctql(1)) == 0)
                {
                    return esyylg.vnctql(0);
                }

                for (i += esyylg.vnctql(2); i < s.Length; i += esyylg.vnctql(2))
                {
                    if ((charType.tmidtk[s[i]] & esyylg.vnctql(7)) == 0) break;
                }
            }

            return i - offset;
        }

        internal static int ParseNCName(string s)
        {
            return ParseNCName(s, esyylg.vnctql(0));
        }

        /// <summary>
        /// colonOffset is reset first, so a plain name reports no separator.
        /// </summary>
        internal static int ParseQName(string s, int offset, out int colonOffset)
        {
            colonOffset = esyylg.vnctql(0);
            int len = ParseNCName(s, offset);
            if (len != 0)
            {
                offset += len;
                // The length grows to cover the separator only when a non-empty NCName follows it.
                // Otherwise the match stays at the prefix alone, and callers see a length shorter
                // than the string.
                if (offset < s.Length && s[offset] == esyylg.vnctql(61))
                {
                    int localLen = ParseNCName(s, offset + esyylg.vnctql(2));
                    if (localLen != 0)
                    {
                        // This is an absolute index into s, not one relative to offset.
                        colonOffset = offset;
                        len += localLen + esyylg.vnctql(2);
                    }
                }
            }

            return len;
        }

        internal static void ParseQNameThrow(string s, out string prefix, out string localName)
        {
            int colonOffset;
            int len = ParseQName(s, esyylg.vnctql(0), out colonOffset);
            // A zero or partial match is rejected. len is passed as the bad-character index, which
            // is the first character the scan did not accept.
            if (len == 0 || len != s.Length)
            {
                ThrowInvalidName(s, esyylg.vnctql(0), len);
            }

            // Any value other than zero means ParseQName found a local part after the separator,
            // so the string is split at that separator.
            if (colonOffset != 0)
            {
                prefix = s.Substring(esyylg.vnctql(0), colonOffset);
                localName = s.Substring(colonOffset + esyylg.vnctql(2));
                return;
            }

            prefix = "";
            localName = s;
        }

        /// <summary>
        /// Chooses among three errors: a start offset at or past the end throws the message with no
        /// arguments. A character that passes aatttm but fails aatttn gets the second message, and
        /// every other case gets the third.
        /// </summary>
        internal static void ThrowInvalidName(string s, int offsetStartChar, int offsetBadChar)
        {
            if (offsetStartChar >= s.Length)
            {
                throw new esyybl(esyyjp.xtqenp);
            }

            if (charType.aatttm(s[offsetBadChar]) && !esyyjx.opfsef.aatttn(s[offsetBadChar]))
            {
                throw new esyybl(esyyjp.wtjfhx(esyyjp.xtqenq, XmlErrorArgs.BuildCharExceptionArgs(s, offsetBadChar)));
            }

            throw new esyybl(esyyjp.wtjfhx(esyyjp.xtqenr, XmlErrorArgs.BuildCharExceptionArgs(s, offsetBadChar)));
        }

        /// <summary>
        /// Splits at the first separator found by IndexOf and checks no character classes, unlike
        /// ParseQNameThrow.
        /// </summary>
        internal static void SplitQName(string name, out string prefix, out string localName)
        {
            int colonPos = name.IndexOf((char)esyylg.vnctql(61));
            if (colonPos == -1)
            {
                prefix = string.Empty;
                localName = name;
                return;
            }

            // A separator at index zero, or at name.Length minus esyylg.vnctql(2), is rejected
            // with an ArgumentException instead of yielding an empty part.
            if (colonPos == 0 || name.Length - esyylg.vnctql(2) == colonPos)
            {
                throw new ArgumentException(esyyjp.wtjfhx(esyyjp.xtqenr, XmlErrorArgs.BuildCharExceptionArgs((char)esyylg.vnctql(61), (char)esyylg.vnctql(0))), esyylf.vnctqi(722778));
            }

            prefix = name.Substring(esyylg.vnctql(0), colonPos);
            // Steps past the separator so that it appears in neither part.
            colonPos += esyylg.vnctql(2);
            localName = name.Substring(colonPos, name.Length - colonPos);
        }
    }

    /// <summary>
    /// Turns an offending character, together with the character after it, into an argument array
    /// for error messages.
    /// </summary>
    internal sealed class XmlErrorArgs
    {
        internal static string[] BuildCharExceptionArgs(string data, int invCharIndex)
        {
            // The next character is read only while the index is in bounds; past the end it is the
            // vnctql(0) value cast to char.
            return BuildCharExceptionArgs(data[invCharIndex],
              (char)(invCharIndex + esyylg.vnctql(2) < data.Length
                ? data[invCharIndex + esyylg.vnctql(2)]
                : esyylg.vnctql(0)));
        }

        internal static string[] BuildCharExceptionArgs(char[] data, int invCharIndex)
        {
            return BuildCharExceptionArgs(data, data.Length, invCharIndex);
        }

        /// <summary>
        /// The explicit length lets only the first part of a buffer count as data when the next
        /// character is looked up.
        /// </summary>
        internal static string[] BuildCharExceptionArgs(char[] data, int length, int invCharIndex)
        {
            return BuildCharExceptionArgs(data[invCharIndex],
              (char)(invCharIndex + esyylg.vnctql(2) < length
                ? data[invCharIndex + esyylg.vnctql(2)]
                : esyylg.vnctql(0)));
        }

        /// <summary>
        /// When invChar passes aattua and a nonzero next character exists, the two are reported as
        /// one unit: the first slot holds both characters and the second holds the code from
        /// aattud. Formatting uses the invariant culture so the text does not vary with the current
        /// culture.
        /// </summary>
        internal static string[] BuildCharExceptionArgs(char invChar, char nextChar)
        {
            string[] args = new string[esyylg.vnctql(4)];
            if (esyyjx.aattua(invChar) && nextChar != 0)
            {
                int combinedChar = esyyjx.aattud(nextChar, invChar);
                char[] pair = new char[esyylg.vnctql(4)];
                pair[esyylg.vnctql(0)] = invChar;
                pair[esyylg.vnctql(2)] = nextChar;
                args[esyylg.vnctql(0)] = new string(pair);
                args[esyylg.vnctql(2)] = string.Format((IFormatProvider)CultureInfo.InvariantCulture,
                  esyylf.vnctqi(722759), (object)combinedChar);
                return args;
            }

            // A zero character is shown with a fixed string rather than converted directly.
            if (invChar == 0)
            {
                args[esyylg.vnctql(0)] = esyylf.vnctqi(722760);
            }
            else
            {
                args[esyylg.vnctql(0)] = System.Convert.ToString(invChar, (IFormatProvider)CultureInfo.InvariantCulture);
            }

            // In this path the code printed is that of invChar alone, not a combined value.
            args[esyylg.vnctql(2)] = string.Format((IFormatProvider)CultureInfo.InvariantCulture,
              esyylf.vnctqi(722759), (object)(int)invChar);
            return args;
        }
    }
}
