/*
 * Stores the table's data in a single untyped Hashtable.
 */
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed partial class ExtensionTable
	{
		/// <summary>
		/// Readonly fixes only the reference, so entries can still change.
		/// </summary>
		private readonly Hashtable entries;
	}
}
