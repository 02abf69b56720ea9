/*
 * Holds the cmap header values, a symbol flag and the parsed format 4 subtable; construction runs
 * Read at once.
 */
using System;

namespace IronPdf.Extensions
{
	internal partial class CMapTable : FontTable
	{
		public const string Tag = "cmap";

		public ushort Version;

		public ushort NumTables;

		public bool IsSymbol;

		public CMapFormat4Table Format4Table;

		public CMapTable(FontData fontData)
			: base(fontData, ubepdf.movqyv("", 59567))
		{
			Read();
		}
	}
}
