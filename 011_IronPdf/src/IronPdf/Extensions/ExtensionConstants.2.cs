/*
 * Holds one compile-time byte constant shared by the extension code.
 */
namespace IronPdf.Extensions
{
	internal abstract class ExtensionConstants
	{
		/// <summary>
		/// Being const, its value is copied into each caller when compiled.
		/// </summary>
		public const byte MarkerByte = 64;
	}
}
