/*
 * Reads the executing assembly's version string the first time Version is accessed and caches it
 * in a static field, storing an empty string if the result is null.
 */
using System.Reflection;

namespace IronPdf.Extensions
{
	internal class wwbhmj
	{
		private static string version;

		public static string Version
		{
			get
			{
				if (version == null)
				{
					version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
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
