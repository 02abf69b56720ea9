/*
 * Holds one readonly Hashtable field for this partial class.
 */
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed partial class KeyedTable
	{
		/// <summary>
		/// Keys and values are untyped objects; readonly fixes only the reference.
		/// </summary>
		private readonly Hashtable entries;
	}
}
