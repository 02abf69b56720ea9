/*
 * TextEntry holds one text record (a name, localized text, fallback text, a language tag and an
 * identifier) on top of lvmvnj, which also receives an offset and a fixed value from
 * lvmxrj.dykfqh. The explicit conversion to lvmvoe picks one of the three strings. When it picks
 * the localized text, it tries to attach a CultureInfo that ToCulture builds from the language
 * tag. Equality and hashing both cover the base state and every stored field.
 */
using System.Globalization;

// ReSharper disable once CheckNamespace
namespace IronPdf.Extensions {
    internal sealed class TextEntry : lvmvnj, System.IEquatable<TextEntry> {
        /// <summary>
        /// Without an offset, this chains to the full constructor with the offset taken from
        /// lvmxrj.dykfqh(0).
        /// </summary>
        public TextEntry(string name, string localizedText, string fallbackText, uint languageTag, ushort identifier) : this(name, localizedText, fallbackText, languageTag, identifier, (uint)lvmxrj.dykfqh(0)) {
            // Do Nothing
        }

        /// <summary>
        /// None of the strings are checked for null; the conversion operator treats null and empty
        /// alike through string.IsNullOrEmpty.
        /// </summary>
        public TextEntry(string name, string localizedText, string fallbackText, uint languageTag, ushort identifier, uint offset) : base((uint)lvmxrj.dykfqh(2194), offset) {
            Name = name;
            LocalizedText = localizedText;
            FallbackText = fallbackText;
            LanguageTag = languageTag;
            Identifier = identifier;
        }


        public string Name {
            get;
        }
        public string LocalizedText {
            get;
        }
        public string FallbackText {
            get;
        }
        public uint LanguageTag {
            get;
        }
        public ushort Identifier {
            get;
        }


        /// <summary>
        /// A null entry converts to null instead of throwing.
        /// </summary>
        public static explicit operator lvmvoe(TextEntry textEntry) {
            if (textEntry == null) {
                return null;
            }

            lvmvpa value;
            // The order of preference is LocalizedText, then Name, then FallbackText, then an
            // empty string; for example, an entry with an empty LocalizedText and a Name of
            // "Title" yields lvmvpa("Title"), and its LanguageTag is never read.
            if (!string.IsNullOrEmpty(textEntry.LocalizedText)) {
                var culture = ToCulture(textEntry.LanguageTag);
                // When ToCulture returns null, the text is kept without a culture instead of
                // failing.
                value = culture == null ? new lvmvpa(textEntry.LocalizedText) : new lvmvpa(culture, textEntry.LocalizedText);
            } else if (!string.IsNullOrEmpty(textEntry.Name)) {
                value = new lvmvpa(textEntry.Name);
            } else if (!string.IsNullOrEmpty(textEntry.FallbackText)) {
                value = new lvmvpa(textEntry.FallbackText);
            } else {
                value = new lvmvpa(string.Empty);
            }

            // The result wraps exactly one lvmvpa, together with this entry's frsioz.
            return new lvmvoe(new[] { value }, textEntry.frsioz);
        }


        public override bool Equals(lvmvnj other) {
            var typed = other as TextEntry;
            return typed != null && Equals(typed);
        }

        /// <summary>
        /// After the null and same-reference shortcuts, this requires base.Equals, ordinal equality
        /// of all three strings, and equal LanguageTag and Identifier; a mismatch in any one of
        /// them makes the entries unequal.
        /// </summary>
        public bool Equals(TextEntry other) {
            if (other == null) {
                return lvmxrj.dykfqh(0) != 0;
            }

            // ReSharper disable once PossibleUnintendedReferenceComparison
            if (this == other) {
                return lvmxrj.dykfqh(1) != 0;
            }

            // Return true if the fields match:

            return base.Equals(other) && string.Equals(Name, other.Name) && string.Equals(LocalizedText, other.LocalizedText) && string.Equals(FallbackText, other.FallbackText) && LanguageTag == other.LanguageTag
                   && Identifier == other.Identifier;
        }

        public override bool Equals(object obj) {
            var typed = obj as TextEntry;
            return typed != null && Equals(typed);
        }

        /// <summary>
        /// Combines frsioy with all five fields through lvmvaq.fehwjm.
        /// </summary>
        public override int GetHashCode() => lvmvaq.fehwjm(frsioy, Name, LocalizedText, FallbackText, LanguageTag, Identifier);

        /// <summary>
        /// A zero tag returns null, so the caller falls back to text without a culture.
        /// </summary>
        internal static CultureInfo ToCulture(uint languageTag) {
            if (languageTag == 0u) {
                return null;
            }

            // Four bytes are taken from the tag using shift amounts from lvmxrj.dykfqh; lhsC is
            // simply the low byte.
            var lhsA = (byte)(languageTag >> lvmxrj.dykfqh(86));
            var lhsB = (byte)(languageTag >> lvmxrj.dykfqh(2));
            var lhsC = (byte)languageTag;
            var lhsD = (byte)(languageTag >> lvmxrj.dykfqh(35));

            // Each byte must lie inside bounds taken from lvmxrj.dykfqh, and any byte outside its
            // range yields null instead of an exception.
            if (lhsA < lvmxrj.dykfqh(145) || lhsA > lvmxrj.dykfqh(170) || lhsD < lvmxrj.dykfqh(145) || lhsD > lvmxrj.dykfqh(170) || lhsB < lvmxrj.dykfqh(115) || lhsB > lvmxrj.dykfqh(40) || lhsC < lvmxrj.dykfqh(115) ||
                lhsC > lvmxrj.dykfqh(40)) {
                return null;
            }

            // The bytes are placed as characters at fixed positions in a new array, and the
            // resulting string is given to CultureInfo as a culture name; CultureInfo throws
            // CultureNotFoundException for a name it does not recognise.
            var lhsTmp = new char[lvmxrj.dykfqh(32)];
            lhsTmp[lvmxrj.dykfqh(0)] = (char)lhsA;
            lhsTmp[lvmxrj.dykfqh(1)] = (char)lhsD;
            lhsTmp[lvmxrj.dykfqh(7)] = (char)lvmxrj.dykfqh(64);
            lhsTmp[lvmxrj.dykfqh(18)] = (char)lhsB;
            lhsTmp[lvmxrj.dykfqh(8)] = (char)lhsC;

            return new CultureInfo(new string(lhsTmp));
        }
    }
}
