/*
 * Represents a requested font by family name, em size and lmbusk style flags, and resolves it to a
 * typeface when it is constructed. Each constructor stores its arguments and then calls
 * Initialize. Initialize builds an lmbuqm from the style (plus fontSource when hasFontSource is
 * set), resolves the typeface through lmbuub.awmc and then calls vhujqy. Name and Family come from
 * the resolved typeface, while FamilyName keeps the name that was requested. The height members
 * scale LineSpacing by Size over UnitsPerEm.
 */
using System;
using System.Diagnostics;
using System.Globalization;

namespace IronPdf.Extensions
{
	[DebuggerDisplay("{DebuggerDisplay}")]
	internal sealed partial class PdfFont
    {
		internal PdfFont(string familyName, double emSize, lmbusk style, lmbuti pdfOptions, lmbusx fontSource)
		{
			this.familyName = familyName;
			// Only this constructor assigns hasFontSource. The public constructors leave it at its
			// default of false, so for them Initialize never uses fontSource.
			this.hasFontSource = lmbyhb.ykscjw(1) != 0;
			this.style = style;
			this.size = emSize;
			this.fontSource = fontSource;
			this.pdfOptions = pdfOptions;
			this.Initialize();
		}

		public PdfFont(string familyName, double emSize)
		{
			this.familyName = familyName;
			this.style = (lmbusk)lmbyhb.ykscjw(0);
			this.size = emSize;
			this.pdfOptions = new lmbuti(lmbuqo.atwqie);
			this.Initialize();
		}

		public PdfFont(string familyName, double emSize, lmbusk style)
		{
			this.familyName = familyName;
			this.style = style;
			this.size = emSize;
			this.pdfOptions = new lmbuti(lmbuqo.atwqie);
			this.Initialize();
		}

		public PdfFont(string familyName, double emSize, lmbusk style, lmbuti pdfOptions)
		{
			this.familyName = familyName;
			this.style = style;
			this.size = emSize;
			this.pdfOptions = pdfOptions;
			this.Initialize();
		}

		/// <summary>
		/// Must run last in every constructor, because it reads familyName, style, hasFontSource
		/// and fontSource, which are assigned before it.
		/// </summary>
		private void Initialize()
		{
			lmbuqm styleSource;
			if (this.hasFontSource)
			{
				styleSource = new lmbuqm(this.style, this.fontSource);
			}
			else
			{
				styleSource = new lmbuqm(this.style);
			}
			this.typeface = lmbuub.awmc(this.familyName, styleSource);
			this.vhujqy();
		}

		private string DebuggerDisplay
		{
			get
			{
				return string.Format(CultureInfo.InvariantCulture, lmbyha.ykscjw(407216), new object[]
				{
					this.Name,
					this.Size
				});
			}
		}

		internal lmbuqz Descriptor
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

		internal string TypefaceName
		{
			get
			{
				return this.typeface.etjmaj;
			}
		}

		internal string FamilyName
		{
			get
			{
				return this.familyName;
			}
		}

		internal lmbuub Typeface
		{
			get
			{
				return this.typeface;
			}
		}

		internal bool IsMarked
		{
			get
			{
				return this.isMarked;
			}
			set
			{
				this.isMarked = value;
			}
		}

		internal string Key
		{
			get
			{
				return this.key;
			}
			set
			{
				this.key = value;
			}
		}

		internal bool UsesAlternateEncoding
		{
			get
			{
				// A null pdfOptions is handled here without creating one, unlike the PdfOptions
				// getter.
				return this.pdfOptions != null ? (int)this.pdfOptions.ncbutf == lmbyhb.ykscjw(1) : lmbyhb.ykscjw(0) != 0;
			}
		}

		internal int UnitsPerEm
		{
			get
			{
				return this.unitsPerEm;
			}
			private set
			{
				this.unitsPerEm = value;
			}
		}

		/// <summary>
		/// Example: LineSpacing 2355, Size 12 and UnitsPerEm 2048 give 2355 × 12 / 2048 ≈ 13.80,
		/// which Height rounds up to 14. If UnitsPerEm is still 0, the double division gives
		/// Infinity or NaN instead of throwing.
		/// </summary>
		public double GetHeight()
		{
			return (double)this.LineSpacing * this.size / (double)this.UnitsPerEm;
		}

		public bool Bold
		{
			get
			{
				// Each style flag ANDs the style with a mask from lmbyhb.ykscjw and is true only
				// when every bit of that mask is set.
				return ((int)this.style & lmbyhb.ykscjw(1)) == lmbyhb.ykscjw(1);
			}
		}

		public int Ascent
		{
			get
			{
				return this.ascent;
			}
			internal set
			{
				this.ascent = value;
			}
		}

		public int Descent
		{
			get
			{
				return this.descent;
			}
			internal set
			{
				this.descent = value;
			}
		}

		public int LineSpacing
		{
			get
			{
				return this.lineSpacing;
			}
			internal set
			{
				this.lineSpacing = value;
			}
		}

		[lmbugz(false)]
		public PdfFontFamily Family
		{
			get
			{
				return this.typeface.etjmai;
			}
		}

		[lmbugz(false)]
		public int Height
		{
			get
			{
				return (int)Math.Ceiling(this.GetHeight());
			}
		}

		public bool Underline
		{
			get
			{
				return ((int)this.style & lmbyhb.ykscjw(7)) == lmbyhb.ykscjw(7);
			}
		}

		public lmbutx StyleInfo
		{
			get
			{
				return this.styleInfo;
			}
		}

		public string Name
		{
			get
			{
				return this.typeface.etjmai.Name;
			}
		}

		public lmbuti PdfOptions
		{
			get
			{
				lmbuti options;
				// Creates a default lmbuti lazily when the four-argument constructor received
				// null, so all later reads share that one instance.
				if ((options = this.pdfOptions) == null)
				{
					options = (this.pdfOptions = new lmbuti());
				}
				return options;
			}
		}

		public double Size
		{
			get
			{
				return this.size;
			}
		}

		public bool Italic
		{
			get
			{
				return ((int)this.style & lmbyhb.ykscjw(2)) == lmbyhb.ykscjw(2);
			}
		}

		[lmbugz(false)]
		public lmbusk Style
		{
			get
			{
				return this.style;
			}
		}

		public bool Strikeout
		{
			get
			{
				return ((int)this.style & lmbyhb.ykscjw(8)) == lmbyhb.ykscjw(8);
			}
		}

		private int ascent;

		private int descent;

		private int lineSpacing;

		private lmbuqz descriptor;

		private readonly double size;

		private string familyName;

		private lmbutx styleInfo;

		private lmbuub typeface;

		private bool isMarked;

		private lmbuti pdfOptions;

		private string key;

		private readonly lmbusk style;

		internal int unitsPerEm;

		internal bool hasFontSource;

		internal lmbusx fontSource;
	}
}
