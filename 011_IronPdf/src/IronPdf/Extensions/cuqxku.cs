/*
 * Exposes the executing assembly's version as a string. The string is computed on the first read
 * and cached in a static field, and the empty string is kept instead if the cached value comes out
 * null.
 */
using System;
using System.Reflection;

namespace IronPdf.Extensions
{
	internal sealed class cuqxku
	{
		public static string Version
		{
			get
			{
				if (cuqxku.cachedVersion == null)
				{
					string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
					cuqxku.cachedVersion = version;
					if (cuqxku.cachedVersion == null)
					{
						cuqxku.cachedVersion = string.Empty;
					}
				}
				return cuqxku.cachedVersion;
			}
		}

		static cuqxku()
		{
		}

		private static string cachedVersion;
	}
}
