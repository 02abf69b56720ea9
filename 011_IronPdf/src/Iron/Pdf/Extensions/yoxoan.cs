/*
 * Starts the boolean chain at yoxoao.eyuvje with a seed taken from yoxokp.
 */
using System;
using IronSoftware.Exceptions;
namespace Iron.Pdf.Extensions
{
	internal static class yoxoan
	{
		public static bool qyenjn(string licenseKey, yoxnwt product)
		{
			try
			{
				ulong num = (ulong)yoxokp.ivmygz(870);
				return yoxoao.eyuvje(num, licenseKey, product);
			}
			catch (Exception ex)
			{
				// Any exception is rethrown as a LicensingException for product, with the trimmed
				// message, or an empty string when the message is null.
				throw new LicensingException(product, (ex.Message ?? "").Trim());
			}
		}
	}
}
