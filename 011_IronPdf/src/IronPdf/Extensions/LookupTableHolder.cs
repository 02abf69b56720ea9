/*
 * Declares part of a sealed internal class holding one Hashtable.
 */
using System.Collections;
using System.Collections.Concurrent;
using System.Resources;
namespace IronPdf.Extensions;

internal sealed partial class LookupTableHolder
{
	/// <summary>
	/// Readonly fixes the reference only; entries stay mutable and untyped.
	/// </summary>
	private readonly Hashtable table;
}
