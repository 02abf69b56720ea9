/*
 * Base for parsed font tables. Each table is tied to its font and to the directory entry for its
 * tag. The font's existing entry is used if there is one; a new entry is made when the font is
 * null or lacks the tag.
 */
using System;

namespace IronPdf.Extensions
{
	internal class FontTable : ICloneable
	{
		internal FontData font;

		public TableDirectoryEntry DirectoryEntry;

		public FontData Font => font;

		public FontTable(FontData fontData, string tag)
		{
			font = fontData;
			if (fontData != null && fontData.TableDirectory.ContainsKey(tag))
			{
				DirectoryEntry = fontData.TableDirectory[tag];
			}
			else
			{
				DirectoryEntry = new TableDirectoryEntry(tag);
			}
			DirectoryEntry.Table = this;
		}

		protected virtual FontTable CloneTable()
		{
			FontTable clone = (FontTable)MemberwiseClone();
			clone.DirectoryEntry.Offset = 0;
			clone.DirectoryEntry.Table = clone;
			return clone;
		}

		public object Clone()
		{
			return CloneTable();
		}

		/// <summary>
		/// The base hooks do nothing, so tables that never override them prepare and write no data.
		/// </summary>
		public virtual void Prepare()
		{
		}

		public virtual void Write(FontWriter writer)
		{
		}
	}
}
