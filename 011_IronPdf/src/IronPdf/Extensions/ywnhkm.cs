/*
 * Starts the chain of seed checks at ywnhkn.vriwek with a fixed seed. Any exception becomes a
 * LicensingException that carries the trimmed message.
 */
using IronSoftware.Licenses.Exceptions;
using System;
using System.Reflection;
namespace IronPdf.Extensions  {
   internal static class ywnhkm  {
	public static bool hsnlum(string key, string email, Assembly validatingAssembly)
	{
		try
		{
			return ywnhkn.vriwek((ulong)ywnjqh.llstbb(3709), key);
		}
		catch (Exception ex)
		{
			string text = ex.Message;
			// A null message is replaced with an empty one, so Trim cannot throw.
			if (text == null)
			{
				text = "";
			}
			LicensingException.Throw(text.Trim());
			throw new Exception(ywnjqk.llstbl("椑樒晣泦欏佶昐氍洨桗樏欃", 62166));
		}
	}
}
}
