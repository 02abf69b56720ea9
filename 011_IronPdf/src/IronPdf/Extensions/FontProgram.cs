/*
 * An empty abstract base for the program that FontBase.Program creates lazily.
 */
namespace IronPdf.Extensions
{
	internal abstract class FontProgram
	{
		protected FontProgram()
		{
		}
	}
}
