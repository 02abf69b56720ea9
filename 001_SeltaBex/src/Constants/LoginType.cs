/*
 * Login purposes: one for translation, one for download and import.
 */
namespace SeltaBex.Constants
{
	public enum LoginType
	{
		Translation,
		DownloadAndImport
	}
}
