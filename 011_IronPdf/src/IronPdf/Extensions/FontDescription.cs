/*
 * Holds a font's descriptive metrics (ascent, descent, bounding box, widths, stems, names and
 * style flags) behind properties that only subclasses or the class itself may set. Static helpers
 * build the lowercase key that identifies a font by name and style. Subclasses pass that key to
 * the protected constructor and fill in the metrics through the protected setters. The key stays
 * fixed for the object's life, and CanEmbed and IsSymbolic are virtual so a subclass can replace
 * the base answer.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
	internal class FontDescription
	{
		/// <summary>
		/// Only subclasses can construct this. The key is stored as given, with no lowercasing, so
		/// it matches BuildKey output only if the caller built it that way.
		/// </summary>
		protected FontDescription(string key)
		{
			this.key = key;
		}

		/// <summary>
		/// Reads the key already stored on the font's nngqxk object instead of rebuilding it from
		/// name and style.
		/// </summary>
		internal static string GetKey(esyuya font)
		{
			return font.nngqxk.ifcsbc;
		}

		internal static string NormalizeName(string name)
		{
			// Invariant-culture lowercasing keeps the result independent of the current culture
			// and matches the casing BuildKey applies. A null name throws NullReferenceException.
			return name.ToLowerInvariant();
		}

		internal static string BuildKey(string name, esyuwp style)
		{
			// Tests two separate bits of style and forwards them as the bold and italic flags.
			// Each bit counts only when it is fully set in the mask.
			return FontDescription.BuildKey(name, ((int)style & esyylg.vnctql(2)) == esyylg.vnctql(2), ((int)style & esyylg.vnctql(4)) == esyylg.vnctql(4));
		}

		internal static string BuildKey(string name, bool bold, bool italic)
		{
			// Concatenates the lowercased name, a fixed separator, an optional bold suffix and
			// then an optional italic suffix, in that order. Names differing only in case with the
			// same flags therefore share one key.
			return name.ToLowerInvariant() + esyylf.vnctqi(617648) + ((!bold) ? string.Empty : esyylf.vnctqi(617650)) + ((!italic) ? string.Empty : esyylf.vnctqi(617660));
		}

		public int Ascent
		{
			get
			{
				return this.ascent;
			}
			protected set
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
			protected set
			{
				this.descent = value;
			}
		}

		public int CapHeight
		{
			get
			{
				return this.capHeight;
			}
			protected set
			{
				this.capHeight = value;
			}
		}

		public string FamilyName
		{
			get
			{
				return this.familyName;
			}
			private set
			{
				this.familyName = value;
			}
		}

		public int Weight
		{
			get
			{
				return this.weight;
			}
			private set
			{
				this.weight = value;
			}
		}

		public string StyleName
		{
			get
			{
				return this.styleName;
			}
			protected set
			{
				this.styleName = value;
			}
		}

		public virtual bool CanEmbed
		{
			get
			{
				return esyylg.vnctql(0) != 0;
			}
		}

		public bool IsFixedPitch
		{
			get
			{
				return this.isFixedPitch;
			}
			private set
			{
				this.isFixedPitch = value;
			}
		}

		public virtual bool IsSymbolic
		{
			get
			{
				return esyylg.vnctql(0) != 0;
			}
		}

		public float ItalicAngle
		{
			get
			{
				return this.italicAngle;
			}
			protected set
			{
				this.italicAngle = value;
			}
		}

		/// <summary>
		/// Set only in the constructor and has no setter, so it never changes after construction.
		/// </summary>
		public string Key
		{
			get
			{
				return this.key;
			}
		}

		public int LineGap
		{
			get
			{
				return this.lineGap;
			}
			protected set
			{
				this.lineGap = value;
			}
		}

		public int StemV
		{
			get
			{
				return this.stemV;
			}
			protected set
			{
				this.stemV = value;
			}
		}

		public int StemH
		{
			get
			{
				return this.stemH;
			}
			protected set
			{
				this.stemH = value;
			}
		}

		public int XHeight
		{
			get
			{
				return this.xHeight;
			}
			protected set
			{
				this.xHeight = value;
			}
		}

		public int BoxLeft
		{
			get
			{
				return this.boxLeft;
			}
			protected set
			{
				this.boxLeft = value;
			}
		}

		public int BoxBottom
		{
			get
			{
				return this.boxBottom;
			}
			protected set
			{
				this.boxBottom = value;
			}
		}

		public int BoxRight
		{
			get
			{
				return this.boxRight;
			}
			protected set
			{
				this.boxRight = value;
			}
		}

		public int BoxTop
		{
			get
			{
				return this.boxTop;
			}
			protected set
			{
				this.boxTop = value;
			}
		}

		public string PostScriptName
		{
			get
			{
				return this.postScriptName;
			}
			private set
			{
				this.postScriptName = value;
			}
		}

		public string FullName
		{
			get
			{
				return this.fullName;
			}
			private set
			{
				this.fullName = value;
			}
		}

		public int AverageWidth
		{
			get
			{
				return this.averageWidth;
			}
			protected set
			{
				this.averageWidth = value;
			}
		}

		public int MaxWidth
		{
			get
			{
				return this.maxWidth;
			}
			protected set
			{
				this.maxWidth = value;
			}
		}

		public int MissingWidth
		{
			get
			{
				return this.missingWidth;
			}
			protected set
			{
				this.missingWidth = value;
			}
		}

		public int UnitsPerEm
		{
			get
			{
				return this.unitsPerEm;
			}
			protected set
			{
				this.unitsPerEm = value;
			}
		}

		public int Leading
		{
			get
			{
				return this.leading;
			}
			protected set
			{
				this.leading = value;
			}
		}

		private int ascent;

		private int descent;

		private int capHeight;

		private string familyName;

		private int weight;

		private string styleName;

		private bool isFixedPitch;

		private float italicAngle;

		private readonly string key;

		private int lineGap;

		private int stemV;

		private int stemH;

		private int xHeight;

		private int boxLeft;

		private int boxBottom;

		private int boxRight;

		private int boxTop;

		private string postScriptName;

		private string fullName;

		private int averageWidth;

		private int maxWidth;

		private int missingWidth;

		private int unitsPerEm;

		private int leading;
	}
}
