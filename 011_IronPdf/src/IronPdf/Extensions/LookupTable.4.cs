/*
 * Adds one private Hashtable field to an internal sealed class.
 */
using System.Runtime.CompilerServices;
using System.Collections;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal sealed partial class LookupTable
	{
		/// <summary>
		/// Readonly fixes only the reference; the table's contents stay mutable.
		/// </summary>
		private readonly Hashtable entries;
	}
}
