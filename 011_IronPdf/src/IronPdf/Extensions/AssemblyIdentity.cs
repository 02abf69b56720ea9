/*
 * Reports whether the executing assembly's full name contains "IronPdf", as an ordinal substring
 * test.
 */
using System.Reflection;

namespace IronPdf.Extensions
{
	internal sealed class AssemblyIdentity
	{
		internal static bool IsRunningFromIronPdfAssembly()
		{
			return (Assembly.GetExecutingAssembly().GetName().FullName).ToString().Contains("IronPdf");
		}
	}
}
