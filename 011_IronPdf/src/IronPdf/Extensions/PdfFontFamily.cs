/*
 * PdfFontFamily wraps a ubeozk family object and exposes its name and per-style metrics. Each
 * metric getter fetches a fresh ubeoxc descriptor through ubeowm.upyvxt(Name, style); nothing is
 * cached here. Family listing and style checks always throw InvalidOperationException.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal sealed class PdfFontFamily
	{
		internal ubeozk familyInternal;

		private PdfFontFamily(ubeozk familyInternal)
		{
			this.familyInternal = familyInternal;
		}

		internal PdfFontFamily(string name, bool createPlatformFamily)
		{
			familyInternal = ubeozk.xbqgtw(name, createPlatformFamily);
		}

		public PdfFontFamily(string name)
			: this(name, ubepde.sqfaer(1) != 0)
		{
		}

		/// <summary>
		/// Always builds a new family and never consults the ubeozj lookup used by the overload
		/// below.
		/// </summary>
		internal static PdfFontFamily GetOrCreateFromName(string name, bool createPlatformObjects)
		{
			return new PdfFontFamily(name, createPlatformObjects);
		}

		internal static PdfFontFamily GetOrCreateFromName(string name)
		{
			// On a miss, a new family is built and handed to gqnade, and the returned object is
			// the one wrapped.
			ubeozk family = ubeozj.gqnade(name);
			if (family == null)
			{
				family = ubeozk.xbqgtw(name, ubepde.sqfaer(0) != 0);
				family = ubeozj.gqnade(family);
			}
			return new PdfFontFamily(family);
		}

		public int GetCellAscent(ubeoyu style)
		{
			return ((ubeowx)(ubeoxc)(object)ubeowm.upyvxt(Name, style)).ohmscv;
		}

		public int GetCellDescent(ubeoyu style)
		{
			return ((ubeowx)(ubeoxc)(object)ubeowm.upyvxt(Name, style)).ohmscx;
		}

		public int GetEmHeight(ubeoyu style)
		{
			return ((ubeoxc)(object)ubeowm.upyvxt(Name, style)).ohmsdg;
		}

		[Obsolete("Use platform API directly.")]
		public static PdfFontFamily[] GetFamilies(ubepan graphics)
		{
			throw new InvalidOperationException(ubepdf.movqyv("", 57580));
		}

		public int GetLineSpacing(ubeoyu style)
		{
			return ((ubeoxc)(object)ubeowm.upyvxt(Name, style)).ohmsda;
		}

		public bool IsStyleAvailable(ubeoyu style)
		{
			throw new InvalidOperationException(ubepdf.movqyv("", 58378));
		}

		[Obsolete("Use platform API directly.")]
		public static PdfFontFamily[] Families
		{
			get
			{
				throw new InvalidOperationException(ubepdf.movqyv("", 59259));
			}
		}

		public string Name
		{
			get
			{
				return familyInternal.mkuwok;
			}
		}

		internal static PdfFontFamily FromGdiFont(Font font)
		{
			return new PdfFontFamily(ubeozk.xbqgtw(font.FontFamily));
		}
	}
}
