/*
 * Works out the running assembly's version string on first access, then returns the cached value.
 */
using System.Reflection;
namespace IronPdf.Extensions
{
	internal sealed class tmkwtp
	{
		private static string version;

		public static string AssemblyVersion
		{
			get
			{
				if (version == null)
				{
					string result = Assembly.GetExecutingAssembly().GetName().Version.ToString();
					version = result;
					// If no string comes back, it falls back to empty so the lookup is not
					// repeated.
					if (version == null)
					{
						version = string.Empty;
					}
				}
				return version;
			}
		}
	}
}
