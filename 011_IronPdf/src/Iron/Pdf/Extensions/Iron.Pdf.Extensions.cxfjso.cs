/*
 * Picks the NuGet package name expected for the current operating system, testing Linux, then
 * Windows, then macOS, where the lower-cased result of cxfjfu.edenjk chooses between two names;
 * any other platform gets a fallback name.
 */
using IronSoftware.Deployment;
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Iron.Pdf.Extensions
{
	internal class NuGetVersionFactory : BaseVersionFactory
	{
		public override string GetExpectedNuGetName()
		{
			if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
			{
				return StringTable.Get(195697);
			}
			if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
			{
				return StringTable.Get(195742);
			}
			else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
			{
				if (cxfjfu.edenjk().ToLower().Contains(StringTable.Get(195783)))
				{
					return StringTable.Get(195790);
				}
				return StringTable.Get(195821);
			}
			return StringTable.Get(195849);
		}
		/// <summary>
		/// The expected version is one fixed table entry, the same on every platform.
		/// </summary>
		public override string GetExpectedNuGetVersion()
		{
			return StringTable.Get(195887);
		}
	}
}
