/*
 * Returns the executing assembly's version as a string, computing it once on first access and
 * keeping it in a static field.
 */
using System.Reflection;

namespace IronPdf.Extensions
{
	internal sealed class wxewdp
	{
		private static string cachedVersion;

		public static string Version
		{
			get
			{
				if (cachedVersion == null)
				{
					cachedVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
					// Falling back to an empty string means the property does not return null.
					if (cachedVersion == null)
					{
						cachedVersion = string.Empty;
					}
				}
				return cachedVersion;
			}
		}
	}
}
