/*
 * Declares the Hashtable field that backs the partial KeyedTable class.
 */
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed partial class KeyedTable
	{
		/// <summary>
		/// Readonly fixes the reference only; the entries can still change.
		/// </summary>
		private readonly Hashtable table;
	}
}
