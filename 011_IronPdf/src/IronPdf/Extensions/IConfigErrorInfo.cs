/*
 * Gives a file name and line number that locate a configuration error.
 */
namespace IronPdf.Extensions
{
	internal interface IConfigErrorInfo
	{
		string Filename { get; }

		int LineNumber { get; }
	}
}
