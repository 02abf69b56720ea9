/*
 * Checks whether the running assembly's full name, which includes version, culture and public key
 * token, contains the string returned by ywnjqk.llstbl.
 */
using System;
using System.Reflection;

namespace IronPdf.Extensions
{
	internal sealed class AssemblyNameCheck
	{
		internal static bool NameContainsMarker()
		{
			return Assembly.GetExecutingAssembly().GetName().FullName.ToString().Contains(ywnjqk.llstbl("", 62067));
		}
	}
}
