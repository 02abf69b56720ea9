namespace IronPdf.Extensions
{
	/// <summary>
	/// This class is for internal use only.
	/// </summary>
	internal static class LicenseGuard
	{
		/// <summary>
		/// This method is for internal use only.
		/// </summary>
		internal static bool IsLicensed(bool option = true)
		{
			if (License.SimulateNoLicenseKey)
			{
				return false;
			}
			return IronPdf.PdfDocument.btokvu(option);
		}
	}
}
