/*
 * Pairs a string with a culture, both required to be non-null. The single-argument constructor
 * uses the current culture. Equality needs an equal culture and an ordinally equal string, and
 * ToString joins the culture name, a separator and the text.
 */
namespace IronPdf.Extensions
{
	using System;
	using System.Globalization;
	internal readonly struct LocalizedText : IEquatable<LocalizedText>
	{
		private readonly string text;
		public string Text => text;
		private readonly CultureInfo culture;
		public CultureInfo Culture => culture;
		/// <summary>
		/// CurrentCulture is read once here, so a later culture change does not alter an existing
		/// value.
		/// </summary>
		public LocalizedText(
			string text
		) : this(CultureInfo.CurrentCulture, text)
		{
		}
		public LocalizedText(
			CultureInfo culture,
			string text
		)
		{
			if (culture is null)
				throw new ArgumentNullException(lmbyha.ykscjw(440133));
			this.culture = culture;
			if (text is null)
				throw new ArgumentNullException(lmbyha.ykscjw(440157));
			this.text = text;
		}
		public bool Equals(
			LocalizedText other
		)
		{
			if (!Culture.Equals(other.Culture))
				return lmbyhb.ykscjw(0) != 0;
			return Text == other.Text;
		}
		public override string ToString() =>
			Culture.Name + lmbyha.ykscjw(440152) + Text;
	}
}
