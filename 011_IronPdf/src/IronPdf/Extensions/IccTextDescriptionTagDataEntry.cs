/*
 * Holds an ICC text description made of ASCII, Unicode and ScriptCode strings plus their language
 * and script codes. An explicit cast converts it to a multi-localized Unicode entry by picking one
 * of the strings. For Unicode text, the cast also tries to build a culture from the packed
 * language code through GetCulture. Equality compares all five stored values after the base check.
 */
using System;
using System.Globalization;

namespace IronPdf.Extensions
{
    internal sealed class IccTextDescriptionTagDataEntry : IccTagDataEntry, IEquatable<IccTextDescriptionTagDataEntry>
    {
        private readonly string ascii;
        private readonly string unicode;
        private readonly string scriptCode;
        private readonly uint unicodeLanguageCode;
        private readonly ushort scriptCodeCode;

        public string Ascii => ascii;

        public string Unicode => unicode;

        public string ScriptCode => scriptCode;

        public uint UnicodeLanguageCode => unicodeLanguageCode;

        public ushort ScriptCodeCode => scriptCodeCode;

        public IccTextDescriptionTagDataEntry(string ascii, string unicode, string scriptCode, uint unicodeLanguageCode, ushort scriptCodeCode)
            : this(ascii, unicode, scriptCode, unicodeLanguageCode, scriptCodeCode, IccProfileTag.Unknown)
        {
        }

        public IccTextDescriptionTagDataEntry(string ascii, string unicode, string scriptCode, uint unicodeLanguageCode, ushort scriptCodeCode, IccProfileTag tagSignature)
            : base(IccTypeSignature.TextDescription, tagSignature)
        {
            // There are no null checks here, so any of the three strings may be null; the cast
            // uses IsNullOrEmpty, so it treats null the same as empty text.
            this.ascii = ascii;
            this.unicode = unicode;
            this.scriptCode = scriptCode;
            this.unicodeLanguageCode = unicodeLanguageCode;
            this.scriptCodeCode = scriptCodeCode;
        }

        public static explicit operator IccMultiLocalizedUnicodeTagDataEntry(IccTextDescriptionTagDataEntry textEntry)
        {
            if (textEntry == null)
            {
                return null;
            }
            IccLocalizedString localizedString;
            // Text is chosen by priority: non-empty Unicode first, then ASCII, then ScriptCode,
            // otherwise an empty string. Only the Unicode branch can carry a culture, and
            // ScriptCodeCode is not used in the conversion.
            if (!string.IsNullOrEmpty(textEntry.Unicode))
            {
                CultureInfo cultureInfo = GetCulture(textEntry.UnicodeLanguageCode);
                // When the language code does not yield a culture, the Unicode text is still kept,
                // just without a culture.
                localizedString = ((cultureInfo != null) ? new IccLocalizedString(cultureInfo, textEntry.Unicode) : new IccLocalizedString(textEntry.Unicode));
            }
            else if (!string.IsNullOrEmpty(textEntry.Ascii))
            {
                localizedString = new IccLocalizedString(textEntry.Ascii);
            }
            else if (!string.IsNullOrEmpty(textEntry.ScriptCode))
            {
                localizedString = new IccLocalizedString(textEntry.ScriptCode);
            }
            else
            {
                localizedString = new IccLocalizedString(string.Empty);
            }
            // The result always holds exactly one localized string and keeps the original tag
            // signature.
            return new IccMultiLocalizedUnicodeTagDataEntry(new IccLocalizedString[1] { localizedString }, textEntry.TagSignature);
        }

        public override bool Equals(IccTagDataEntry other)
        {
            return Equals(other as IccTextDescriptionTagDataEntry);
        }

        public bool Equals(IccTextDescriptionTagDataEntry other)
        {
            if (other == null)
            {
                return false;
            }
            if (this == other)
            {
                return true;
            }
            if (base.Equals(other) && string.Equals(Ascii, other.Ascii) && string.Equals(Unicode, other.Unicode) && string.Equals(ScriptCode, other.ScriptCode) && UnicodeLanguageCode == other.UnicodeLanguageCode)
            {
                return ScriptCodeCode == other.ScriptCodeCode;
            }
            return false;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as IccTextDescriptionTagDataEntry);
        }

        public override int GetHashCode()
        {
            return HashHelpers.Combine(Signature, Ascii, Unicode, ScriptCode, UnicodeLanguageCode, ScriptCodeCode);
        }

        /// <summary>
        /// Reads the code as four bytes from high to low: two lowercase language letters, then two
        /// uppercase region letters. For example, bytes 'e','n','U','S' give the name "en-US".
        /// Zero, or any byte outside those letter ranges, returns null.
        /// </summary>
        internal static CultureInfo GetCulture(uint languageCode)
        {
            if (languageCode == 0)
            {
                return null;
            }
            // Casting to byte keeps only the lowest eight bits after each shift, isolating one
            // character per byte.
            byte language1 = (byte)(languageCode >> 24);
            byte language2 = (byte)(languageCode >> 16);
            byte region1 = (byte)(languageCode >> 8);
            byte region2 = (byte)languageCode;
            if (language1 < 'a' || language1 > 'z' || language2 < 'a' || language2 > 'z')
            {
                return null;
            }
            if (region1 < 'A' || region1 > 'Z' || region2 < 'A' || region2 > 'Z')
            {
                return null;
            }
            string value = new string(new char[5]
            {
                (char)language1,
                (char)language2,
                '-',
                (char)region1,
                (char)region2
            });
            return new CultureInfo(value);
        }
    }
}
