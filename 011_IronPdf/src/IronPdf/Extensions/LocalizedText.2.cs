/*
 * Pairs a string with the culture it belongs to, defaulting to the current culture. Two values are
 * equal when their cultures are equal and their texts match by ordinal comparison.
 */
using System;

namespace IronPdf.Extensions
{
    [wwbmgn]
    internal struct LocalizedText : IEquatable<LocalizedText>
    {
        private readonly string text;
        private readonly System.Globalization.CultureInfo culture;

        /// <summary>
        /// CultureInfo.CurrentCulture is captured at construction, so later changes to the thread
        /// culture do not alter this value.
        /// </summary>
        public LocalizedText(string value)
          : this(System.Globalization.CultureInfo.CurrentCulture, value)
        {
        }

        public LocalizedText(System.Globalization.CultureInfo culture, string value)
        {
            ref LocalizedText cultureTarget = ref this;
            System.Globalization.CultureInfo cultureInfo = culture;
            // Culture is checked before value, so a call with both null reports culture.
            if (culture == null)
            {
                throw new ArgumentNullException("culture");
            }
            this.culture = cultureInfo;
            ref LocalizedText textTarget = ref this;
            string str = value;
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }
            this.text = str;
        }

        public string Text
        {
            [wwbmgn]
            get => this.text;
        }

        public System.Globalization.CultureInfo Culture
        {
            [wwbmgn]
            get => this.culture;
        }

        public bool Equals(LocalizedText other) => ((object) this.Culture).Equals((object) other.Culture) && this.Text == other.Text;

        /// <summary>
        /// For the en-US culture and the text Hello, this returns "en-US: Hello".
        /// </summary>
        public override string ToString() => this.Culture.Name + ": " + this.Text;
    }
}
