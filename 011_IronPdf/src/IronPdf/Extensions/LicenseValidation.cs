/*
 * Starts license validation by running the SeedCheck chain from a fixed seed, and turns any
 * exception raised on the way into a licensing error.
 */
using System;
using System.Reflection;
using IronSoftware.Licenses.Exceptions;

namespace IronPdf.Extensions
{
	internal static class LicenseValidation
	{
		public static bool Validate(string licenseKey, string productName, Assembly assembly)
		{
			try
			{
				return SeedCheckStage1.Check((ulong)(fvedlp.igfdbs(4239)), licenseKey);
			}
			catch (Exception ex)
			{
				var message = ex.Message;
				// A null message is replaced so that the Trim call below cannot throw.
				if (message == null)
				{
					message = "";
				}
				LicensingException.Throw(message.Trim());
				// Reached only if LicensingException.Throw returns, and it lets the catch block
				// end in a throw as the compiler requires.
				throw new Exception(fvedlo.igfdbp(445006));
			}
		}
	}
}
