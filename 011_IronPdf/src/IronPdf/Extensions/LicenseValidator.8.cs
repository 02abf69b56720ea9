/*
 * Reports whether a license is active, returning false whenever the no-license-key simulation
 * setting is on.
 */
namespace IronPdf.Extensions
{
	internal static class LicenseValidator
	{
		internal static bool IsLicensed(bool hs = true)
		{
			bool flag;
			bool simulateNoLicenseKey = License.SimulateNoLicenseKey;
			if (simulateNoLicenseKey)
			{
				flag = false;
			}
			else
			{
				// The hs argument is passed through unchanged to the document-level check.
				flag = PdfDocument.sxehdm(hs);
			}
			return flag;
		}
	}
}
