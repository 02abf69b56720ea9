/*
 * Defines event argument types for font events. A shared abstract base holds the FontSource, one
 * subclass describes a glyph by its GlyphInfo, face and index, and the other describes a table by
 * its info, entry and face. Glyph and all three table properties can be set only within the
 * assembly, while Source and the glyph's Face and Index are publicly settable.
 */
#pragma warning disable 1591
namespace IronPdf.Extensions {
	using System;
	
	internal abstract class FontEventArgs : EventArgs {
		private FontSource source;
		public FontSource Source {
			get { return source; }
			set { source = value; }
		}

		/// <summary>
		/// Being protected on an abstract class, this constructor runs only as part of building a
		/// derived instance.
		/// </summary>
		protected FontEventArgs() {
		}
	}
	
	internal sealed class GlyphEventArgs : FontEventArgs {
		private GlyphInfo glyph;
		private FontFace face;
		private int index;
		public GlyphInfo Glyph {
			get { return glyph; }
			
			internal set {
				glyph = value;
				
			}
			
		}
		
		public FontFace Face {
			get { return face; }
			set { face = value; }
		}

		public int Index {
			get { return index; }
			set { index = value; }
		}

		/// <summary>
		/// All properties start at their defaults, with null references and Index 0, until they are
		/// assigned.
		/// </summary>
		public GlyphEventArgs() {
		}
	}
	
	internal sealed class TableEventArgs : FontEventArgs {
		private TableInfo info;
		private TableEntry entry;
		private FontFace face;
		public TableInfo Info {
			get { return info; }
			
			internal set {
				info = value;
				
			}
			
		}
		
		public TableEntry Entry {
			get { return entry; }
			
			internal set {
				entry = value;
				
			}
			
		}
		
		public FontFace Face {
			get { return face; }
			
			internal set {
				face = value;
				
			}
			
		}

		public TableEventArgs() {
		}
	}
}
