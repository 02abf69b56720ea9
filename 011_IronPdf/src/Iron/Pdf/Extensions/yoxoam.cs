/*
 * Adds the current millisecond to the seed and sets a static flag from a string comparison. Once
 * the flag is set, yoxofx.yursjf is skipped.
 */
using System;
namespace Iron.Pdf.Extensions
{
	internal static class yoxoam
	{
		/// <summary>
		/// The flag is static and is never cleared in this code, so once set it stays set for the
		/// process.
		/// </summary>
		internal static bool ocxmnf;
		internal static void gnbdkt(ulong seed, string licenseKey, yoxnwt product)
		{
			// DateTime.Now.Millisecond is between 0 and 999. For example, a seed of 10 at
			// millisecond 250 becomes 260.
			seed += (ulong)DateTime.Now.Millisecond;
			string stringValue = seed.ToString() + yoxoko.ivmygw(163273) + licenseKey + yoxoko.ivmygw(163292);
			if (!ocxmnf)
			{
				ocxmnf = stringValue == seed.ToString(yoxoko.ivmygw(163239));
			}
			if (ocxmnf)
			{
				return;
			}
			yoxofx.yursjf(licenseKey, product);
		}
	}
}
