/*
 * Handler for PropertyChanging, as used by IPropertyChangingNotifier, with an fvecnx argument.
 */
namespace IronPdf.Extensions
{
	internal delegate void PropertyChangingHandler(object sender, fvecnx e);
}
