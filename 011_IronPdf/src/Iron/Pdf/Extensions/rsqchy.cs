/*
 * Checks a key for a product by passing a fixed product code to rsqchz.synjxt. Any exception is
 * rethrown as LicensingException, with the error so far and the exception message.
 */
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
	internal static class rsqchy
	{
		public static bool lfcupb(string key, rsqchq product, out string error)
		{
			error = "";
			try
			{
				ulong productCode = 479uL;
				return rsqchz.synjxt(productCode, key, product, out error);
			}
			catch(System.Exception ex)
			{
				throw new LicensingException(product, (error + rsqcth.oykqsf(133755) 
				                         + ex.Message).Trim());
			}
		}
	}
}
