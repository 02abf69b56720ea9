/*
 * Describes one font face as a family name, bold and italic flags and a face index, all fixed at
 * construction. Every public constructor passes through the internal one, which checks the name
 * and index. Style values are read and written as bit flags, where 1 means bold and 2 means
 * italic. Key is a lowercase lookup string built on first read and cached, and Description is a
 * readable label.
 */
using System;
using System.Diagnostics;
using System.Globalization;

namespace IronPdf.Extensions
{
	[DebuggerDisplay("{DebuggerDisplay}")]
	internal class FontFace
	{
		/// <summary>
		/// All other constructors chain here, so these checks always run. A null or empty name
		/// throws ArgumentNullException, and any index other than 0 throws NotImplementedException.
		/// </summary>
		internal FontFace(string name, bool bold, bool italic, int index)
		{
			if (string.IsNullOrEmpty(name))
			{
				throw new ArgumentNullException(vswqqi.ymnhmw("", 61087));
			}
			if (index != 0)
			{
				throw new NotImplementedException(vswqqi.ymnhmw("", 58640));
			}
			this.name = name;
			this.bold = bold;
			this.index = index;
			this.italic = italic;
		}

		public FontFace(string name) : this(name, false, false, 0)
		{
		}

		/// <summary>
		/// Splits the style bits into flags. For example, style 3 gives bold and italic, and style
		/// 2 gives italic only.
		/// </summary>
		public FontFace(string name, vswpyv style) : this(name, ((int)style & 1) == 1, ((int)style & 2) == 2)
		{
		}

		public FontFace(string name, bool bold, bool italic) : this(name, bold, italic, 0)
		{
		}

		internal int Index
		{
			get
			{
				return this.index;
			}
		}

		internal string Description
		{
			get
			{
				IFormatProvider invariantCulture = CultureInfo.InvariantCulture;
				string format = vswqqi.ymnhmw("", 62959);
				object[] array = new object[3];
				array[0] = this.Name;
				array[1] = (this.IsBold ? vswqqi.ymnhmw("", 60250) : string.Empty);
				array[2] = (this.IsItalic ? vswqqi.ymnhmw("", 60891) : string.Empty);
				// Uses the invariant culture, and the bold and italic parts become empty strings
				// when their flag is off.
				return string.Format(invariantCulture, format, array);
			}
		}

		internal string Key
		{
			get
			{
				if (this.key == null)
				{
					// The name is lowercased with the invariant culture, so "Arial" and "ARIAL"
					// with the same flags give the same key. The key is built once and then reused
					// because every field it depends on is readonly.
					this.key = vswqqi.ymnhmw("", 59159) + this.name.ToLowerInvariant() + vswqqi.ymnhmw("", 60575) + (this.bold ? vswqqi.ymnhmw("", 60129) : vswqqi.ymnhmw("", 62473)) + (this.italic ? vswqqi.ymnhmw("", 60091) : vswqqi.ymnhmw("", 58774));
				}
				return this.key;
			}
		}

		public string Name
		{
			get
			{
				return this.name;
			}
		}

		public bool IsBold
		{
			get
			{
				return this.bold;
			}
		}

		public bool IsItalic
		{
			get
			{
				return this.italic;
			}
		}

		public vswpyv Style
		{
			get
			{
				// Rebuilds the bit value that the style constructor splits apart, so bold without
				// italic gives 1 and both give 3.
				return (vswpyv)((this.bold ? 1 : 0) | (this.italic ? 2 : 0));
			}
		}

		private const string KeyPrefix = "frik:";

		private readonly int index;

		private readonly string name;

		private string key;

		private readonly bool bold;

		private readonly bool italic;
	}
}
