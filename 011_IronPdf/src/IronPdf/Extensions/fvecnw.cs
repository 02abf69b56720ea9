/*
 * Handler signature for ICollectionChangeNotifier's CollectionChanged, with an fvecnv argument.
 */
namespace IronPdf.Extensions
{
    internal delegate void CollectionChangedHandler(object sender, fvecnv e);
}
