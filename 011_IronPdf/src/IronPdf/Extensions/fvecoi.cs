/*
 * Handler for PropertyChanged, as used by IPropertyChangedNotifier, with an fvecoh argument.
 */
namespace IronPdf.Extensions
{
    internal delegate void PropertyChangedHandler(object sender, fvecoh e);
}
