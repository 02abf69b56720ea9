/*
 * Value type pairing a culture with a format string; equality requires an equal culture and an
 * ordinally equal format.
 */
using System.Diagnostics;
using System.Globalization;

namespace IronPdf.Extensions
{
	[DebuggerDisplay("{ToString(),nq}")]
	internal struct PdfLocale : System.IEquatable<PdfLocale>
	{
		private readonly string _fillName;

		private readonly CultureInfo _cultureInfo;

		/// <summary>
		/// Reads the thread's current culture once, at construction, so a later culture change does
		/// not alter an existing instance.
		/// </summary>
		public PdfLocale(string fillName)
			: this(CultureInfo.CurrentCulture, fillName)
		{
		}

		public PdfLocale(CultureInfo cultureInfo, string fillName)
		{
			if (cultureInfo == null)
			{
				throw new System.ArgumentNullException("cultureInfo");
			}
			_cultureInfo = cultureInfo;
			if (fillName == null)
			{
				throw new System.ArgumentNullException("fillName");
			}
			_fillName = fillName;
		}

		public string Format
		{
			[System.Diagnostics.DebuggerStepThrough]
			get =>_fillName;
		}

		public CultureInfo Culture
		{
			[System.Diagnostics.DebuggerStepThrough]get => _cultureInfo;
		}

		public bool Equals(PdfLocale other)
		{
			if (Culture.Equals(other.Culture))
			{
				return Format == other.Format;
			}
			return false;
		}

		public override string ToString()
		{
			// Joins the culture name and the format with a single separator character between
			// them.
			return Culture.Name + "\u0096" + Format;
		}
	}
}
