/*
 * Pairs a string with the culture it belongs to, and both must be non-null at construction.
 * Instances compare by culture and text together, and ToString joins the culture name and the text
 * with a looked-up separator.
 */
using System;
using System.Globalization;

namespace IronPdf.Extensions
{
	[ggahgx]
	internal struct CultureText : IEquatable<CultureText>
	{
		/// <summary>
		/// CurrentCulture is read once here, so a later change of the thread culture does not
		/// affect this value.
		/// </summary>
		public CultureText(string text) : this(CultureInfo.CurrentCulture, text)
		{
		}

		public CultureText(CultureInfo culture, string text)
		{
			if (culture == null)
			{
				throw new ArgumentNullException(ggakdc.aibjvo(407597));
			}
			this.culture = culture;
			if (text == null)
			{
				throw new ArgumentNullException(ggakdc.aibjvo(407589));
			}
			this.text = text;
		}

		public string Text
		{
			[ggahgx]
			get
			{
				return this.text;
			}
		}

		public CultureInfo Culture
		{
			[ggahgx]
			get
			{
				return this.culture;
			}
		}

		public bool Equals(CultureText other)
		{
			if (this.Culture.Equals(other.Culture))
			{
				return this.Text == other.Text;
			}
			return false;
		}

		public override string ToString()
		{
			return this.Culture.Name + ggakdc.aibjvo(407584) + this.Text;
		}

		private readonly string text;

		private readonly CultureInfo culture;
	}
}
