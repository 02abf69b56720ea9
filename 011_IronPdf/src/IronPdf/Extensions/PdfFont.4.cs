/*
 * PdfFont describes one font at a given em size and style, resolved either from a family name
 * through ubepak.zkb or from a System.Drawing font through ubepak.ufnwev. Each constructor stores
 * name, size, style and options, then runs one setup path: Initialize for names, InitializeGdiFont
 * for GDI inputs. Both paths end in InitializeMetrics, which fetches a ubeoxc descriptor for the
 * instance. Its values are copied into a PdfFontMetrics object and into the cell and units-per-em
 * fields. GetHeight and Height scale the cell space from font units to the em size.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	[DebuggerDisplay("{DebuggerDisplay}")]
	internal sealed class PdfFont
	{
		private int cellAscent;

		private int cellDescent;

		private int cellSpace;

		private ubeoxc descriptor;

		/// <summary>
		/// Readonly, so every constructor must assign it itself; GetHeight scales the cell metrics
		/// to this size.
		/// </summary>
		private readonly double emSize;

		private string familyName;

		private PdfFontMetrics metrics;

		private ubepak glyphTypeface;

		private bool isVertical;

		private ubeozr pdfOptions;

		private string tag;

		private readonly ubeoyu style;

		internal int unitsPerEm;

		internal bool useSimulations;

		internal ubeozh simulations;

		/// <summary>
		/// Assigned only by the FontFamily constructors; when it is null, InitializeGdiFont keeps
		/// the gdiFont that is already set.
		/// </summary>
		private readonly FontFamily gdiFontFamily;
        private System.Drawing.Font gdiFont;

		internal PdfFont(string familyName, double emSize, ubeoyu style, ubeozr pdfOptions, ubeozh simulations)
		{
			this.familyName = familyName;
			this.emSize = emSize;
			this.style = style;
			this.pdfOptions = pdfOptions;
			// Only this constructor assigns useSimulations and simulations; the others leave both
			// at their defaults, so Initialize builds the typeface options from style alone.
			useSimulations = ubepde.sqfaer(1) != 0;
			this.simulations = simulations;
			Initialize();
		}

		public PdfFont(string familyName, double emSize)
			: this(familyName, emSize, (ubeoyu)ubepde.sqfaer(0), new ubeozr(ubeowr.qrdmdo))
		{
		}

		public PdfFont(string familyName, double emSize, ubeoyu style)
			: this(familyName, emSize, style, new ubeozr(ubeowr.qrdmdo))
		{
		}

		public PdfFont(string familyName, double emSize, ubeoyu style, ubeozr pdfOptions)
		{
			this.familyName = familyName;
			this.emSize = emSize;
			this.style = style;
			this.pdfOptions = pdfOptions;
			Initialize();
		}

		private void InitializeMetrics()
		{
			descriptor = (ubeoxc)(object)ubeowm.upyvxt(this);
			// The cell fields below copy the same descriptor fields passed here as unitsPerEm,
			// ascent, descent and lineSpacing, so Metrics and the Cell properties agree; stemH,
			// averageWidth and maxWidth all get the same sqfaer(0) value.
			metrics = new PdfFontMetrics(((ubeowx)descriptor).ohmscw, descriptor.ohmsdg, ((ubeowx)descriptor).ohmscv, ((ubeowx)descriptor).ohmscx, ((ubeowx)descriptor).ohmscz, descriptor.ohmsda, ((ubeowx)descriptor).ohmscw, descriptor.ohmsdh, descriptor.ohmsdb, ubepde.sqfaer(0), ubepde.sqfaer(0), ubepde.sqfaer(0), descriptor.ohmsde, descriptor.ohmsdf, descriptor.ohmsdc, descriptor.ohmsdd);
			UnitsPerEm = descriptor.ohmsdg;
			CellAscent = ((ubeowx)descriptor).ohmscv;
			CellDescent = ((ubeowx)descriptor).ohmscx;
			CellSpace = descriptor.ohmsda;
		}

		private void Initialize()
		{
			ubeowp typefaceOptions = useSimulations ? new ubeowp(style, simulations) : new ubeowp(style);
			// A family name equal to one fixed name, ignoring case, is replaced with another fixed
			// name before the typeface lookup.
			if (StringComparer.OrdinalIgnoreCase.Compare(familyName, ubepdf.movqyv("", 58611)) == 0)
			{
				familyName = ubepdf.movqyv("", 59667);
			}
			glyphTypeface = ubepak.zkb(familyName, typefaceOptions);
			// Runs after the name substitution and the typeface lookup, so upyvxt receives an
			// instance whose familyName and glyphTypeface are already final.
			InitializeMetrics();
		}

		private string DebuggerDisplay
		{
			get
			{
				// Invariant culture keeps the debugger text the same under any thread culture.
				CultureInfo invariantCulture = CultureInfo.InvariantCulture;
				string format = ubepdf.movqyv("", 62511);
				object[] args = new object[ubepde.sqfaer(2)];
				args[ubepde.sqfaer(0)] = Name;
				args[ubepde.sqfaer(1)] = Size;
				return string.Format(invariantCulture, format, args);
			}
		}

		internal ubeoxc Descriptor
		{
			get
			{
				return descriptor;
			}
			private set
			{
				descriptor = value;
			}
		}

		internal string TypefaceKey
		{
			get
			{
				return glyphTypeface.xgmpel;
			}
		}

		internal string FamilyName
		{
			get
			{
				return familyName;
			}
		}

		internal ubepak GlyphTypeface
		{
			get
			{
				return glyphTypeface;
			}
		}

		internal bool IsVertical
		{
			get
			{
				return isVertical;
			}
			set
			{
				isVertical = value;
			}
		}

		internal string Tag
		{
			get
			{
				return tag;
			}
			set
			{
				tag = value;
			}
		}

		internal bool UnicodeEncoding
		{
			get
			{
				// A null pdfOptions gives the fixed fallback below; reading PdfOptions first
				// replaces null with a new ubeozr, which changes what this returns.
				if (pdfOptions != null)
				{
					return (int)pdfOptions.roywly == ubepde.sqfaer(1);
				}
				return ubepde.sqfaer(0) != 0;
			}
		}

		internal int UnitsPerEm
		{
			get
			{
				return unitsPerEm;
			}
			private set
			{
				unitsPerEm = value;
			}
		}

		public double GetHeight()
		{
			// Example: CellSpace 2355, emSize 12, UnitsPerEm 2048 gives 28260 / 2048 =
			// 13.798828125, which Height rounds up to 14; a zero UnitsPerEm yields infinity or NaN
			// rather than an exception.
			return CellSpace * emSize / UnitsPerEm;
		}

		[Obsolete("Use GetHeight() without parameter.")]
		public double GetHeight(ubepan graphics)
		{
			// Always throws; callers must use the parameterless overload.
			throw new InvalidOperationException(ubepdf.movqyv("", 61236));
		}

		public bool Bold
		{
			get
			{
				// Every bit of the mask must be set; Italic, Strikeout and Underline follow the
				// same pattern with their own masks.
				return ((int)style & ubepde.sqfaer(1)) == ubepde.sqfaer(1);
			}
		}

		public int CellAscent
		{
			get
			{
				return cellAscent;
			}
			internal set
			{
				cellAscent = value;
			}
		}

		public int CellDescent
		{
			get
			{
				return cellDescent;
			}
			internal set
			{
				cellDescent = value;
			}
		}

		public int CellSpace
		{
			get
			{
				return cellSpace;
			}
			internal set
			{
				cellSpace = value;
			}
		}

		[Browsable(false)]
		public PdfFontFamily Family
		{
			get
			{
				return glyphTypeface.xgmpek;
			}
		}

		[Browsable(false)]
		public int Height
		{
			get
			{
				return (int)Math.Ceiling(GetHeight());
			}
		}

		public bool Italic
		{
			get
			{
				return ((int)style & ubepde.sqfaer(2)) == ubepde.sqfaer(2);
			}
		}

		public PdfFontMetrics Metrics
		{
			get
			{
				return metrics;
			}
		}

		public string Name
		{
			get
			{
				// Comes from the resolved typeface, so it can differ from FamilyName, which holds
				// the requested or substituted name.
				return glyphTypeface.xgmpek.Name;
			}
		}

		public ubeozr PdfOptions
		{
			get
			{
				return pdfOptions ?? (pdfOptions = new ubeozr());
			}
		}

		public double Size
		{
			get
			{
				return emSize;
			}
		}

		public bool Strikeout
		{
			get
			{
				return ((int)style & ubepde.sqfaer(7)) == ubepde.sqfaer(7);
			}
		}

		[Browsable(false)]
		public ubeoyu Style
		{
			get
			{
				return style;
			}
		}

		public bool Underline
		{
			get
			{
				return ((int)style & ubepde.sqfaer(3)) == ubepde.sqfaer(3);
			}
		}

		public PdfFont(FontFamily fontFamily, double emSize, ubeoyu style)
			: this(fontFamily, emSize, style, new ubeozr(ubeowr.qrdmdo))
		{
		}

		public PdfFont(FontFamily fontFamily, double emSize, ubeoyu style, ubeozr pdfOptions)
		{
			familyName = fontFamily.Name;
			gdiFontFamily = fontFamily;
			this.emSize = emSize;
			this.style = style;
			this.pdfOptions = pdfOptions;
			InitializeGdiFont();
		}

		public PdfFont(Font font)
			: this(font, new ubeozr(ubeowr.qrdmdo))
		{
		}

		public PdfFont(Font font, ubeozr pdfOptions)
		{
			// Checked before any field is assigned; every other unit throws ArgumentException,
			// including through the implicit conversion.
			if (font.Unit != GraphicsUnit.World)
			{
				throw new ArgumentException(ubepdf.movqyv("", 62803));
			}
			gdiFont = font;
			familyName = font.Name;
			emSize = font.Size;
			style = StyleFromGdiFont(font);
			this.pdfOptions = pdfOptions;
			InitializeGdiFont();
		}

		private void InitializeGdiFont()
		{
			try
			{
				// The finally block guarantees ubepda.kkhcnz runs after this call, even when font
				// creation or the metric lookup throws.
				ubepda.kkhcnx();
				if (gdiFontFamily != null)
				{
					// The cast reuses style's bits as FontStyle flags, so both must share one bit
					// layout.
					gdiFont = new Font(gdiFontFamily, (float)emSize, (FontStyle)style, (GraphicsUnit)ubepde.sqfaer(0));
				}
				if (gdiFont != null)
				{
					familyName = gdiFont.FontFamily.Name;
				}
				// No GDI constructor sets glyphTypeface beforehand, so this lookup always runs on
				// those paths.
				if (glyphTypeface == null)
				{
					glyphTypeface = ubepak.ufnwev(gdiFont);
				}
				InitializeMetrics();
			}
			finally
			{
				ubepda.kkhcnz();
			}
		}

		public FontFamily GdiFontFamily
		{
			get
			{
				return gdiFontFamily;
			}
		}

        internal System.Drawing.Font GdiFont
		{
			get
			{
				return gdiFont;
			}
		}

		internal static ubeoyu StyleFromGdiFont(Font font)
		{
			// Uses the same masks that Bold, Italic, Strikeout and Underline test, so a style
			// built here reads back the GDI font's flags.
			return (ubeoyu)((font.Bold ? ubepde.sqfaer(1) : ubepde.sqfaer(0)) | (font.Italic ? ubepde.sqfaer(2) : ubepde.sqfaer(0)) | (font.Strikeout ? ubepde.sqfaer(7) : ubepde.sqfaer(0)) | (font.Underline ? ubepde.sqfaer(3) : ubepde.sqfaer(0)));
		}

		public static implicit operator PdfFont(Font font)
		{
			return new PdfFont(font);
		}
	}
}
