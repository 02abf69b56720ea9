using System;

namespace IronPdf.Extensions
{
    ///<summary>
    /// Character matcher that reads characters through optional per-position translation tables.
    ///</summary>
    internal sealed class TranslatedCharacterMatcher : esytgk
    {
        ///<summary>
        /// Returns the character at the given index, passed through the matching translator when translators are supplied.
        ///</summary>
        protected char GetTranslatedChar(int index, char[] chars, esytoc[] translators)
        {
            // Without translators the raw character is returned unchanged.
            if (translators == null)
            {
                return chars[index];
            }
            // Math.Min caps the table position, so indexes past the end of the translator array
            // reuse one table instead of throwing; chars still needs the full index.
            return (char)translators[Math.Min(index, translators.Length - esyylg.vnctql(2))].bcaaxw(chars[index]);
        }

        public static readonly esytgk Instance = new TranslatedCharacterMatcher();
    }
}
