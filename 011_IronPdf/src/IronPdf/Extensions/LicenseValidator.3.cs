/*
 * Starts the check chain at LicenseCheckStep1 with a fixed seed. Any exception from the chain
 * becomes a licensing error whose text joins the partial message with the exception message.
 */
using System;
using System.Reflection;
using IronSoftware.Licenses.Exceptions;

namespace IronPdf.Extensions
{
	internal static class LicenseValidator
	{
		public static bool Validate(string key, string data, Assembly assembly, out string message)
		{
			message = "";
			try
			{
				return LicenseCheckStep1.Run((ulong)curcik.emplcv(3065), key, data, assembly, out message);
			}
			catch (Exception ex)
			{
				LicensingException.Throw((message + curcin.empldf("", 62950) + ex.Message).Trim());
				// This throw ensures the catch block never falls through, even if
				// LicensingException.Throw returns.
				throw new Exception(curcin.empldf("", 61344));
			}
		}
	}
}
