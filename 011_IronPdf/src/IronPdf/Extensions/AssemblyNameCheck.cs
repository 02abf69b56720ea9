/*
 * Reports whether the executing assembly's full name contains the string returned by
 * seyvvz.vgnykm.
 */
using System;
using System.Reflection;

namespace IronPdf.Extensions
{
	internal sealed class AssemblyNameCheck
	{
		internal static bool ContainsMarker()
		{
			return Assembly.GetExecutingAssembly().GetName().FullName.ToString().Contains(seyvvz.vgnykm("", 59814));
		}
	}
}
