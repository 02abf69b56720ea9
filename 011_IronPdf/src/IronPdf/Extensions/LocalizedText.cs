/*
 * Pairs a text string with the culture it belongs to. Both are required, and two values are equal
 * only when the culture and the exact text both match.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace IronPdf.Extensions
{
    [ExcludeFromCodeCoverage]
    internal struct LocalizedText : IEquatable<LocalizedText>
    {
        private readonly string text;
        private readonly CultureInfo culture;

        /// <summary>
        /// Takes the calling thread's current culture at construction time, so the same text
        /// created under different cultures compares unequal.
        /// </summary>
        public LocalizedText(string text) : this(CultureInfo.CurrentCulture, text)
        {
        }

        public LocalizedText(CultureInfo culture, string text)
        {
            if (culture == null)
            {
                throw new ArgumentNullException("cultureInfo");
            }
            this.culture = culture;
            if (text == null)
            {
                throw new ArgumentNullException("name");
            }
            this.text = text;
        }

        public string Text
        {
            get
            {
                return text;
            }
        }

        public CultureInfo Culture
        {
            get
            {
                return culture;
            }
        }

        public bool Equals(LocalizedText other)
        {
            // Cultures are compared first with CultureInfo.Equals, and the text is compared
            // ordinally only when they match.
            if (Culture.Equals(other.Culture))
            {
                return Text == other.Text;
            }
            return false;
        }

        public override string ToString()
        {
            // Joins the culture name and the text with a hyphen, so culture "en-US" with text
            // "Printer" gives "en-US-Printer".
            return Culture.Name + "-" + Text;
        }
    }
}
