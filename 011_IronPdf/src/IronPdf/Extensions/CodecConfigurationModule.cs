/*
 * Registers three codec objects on the configuration passed in: the first two under the same
 * esywjs.xafvae key through two different registration calls, and the third with no key.
 */
namespace IronPdf.Extensions
{
	internal sealed class CodecConfigurationModule : esyvqa
	{
		public void yqliju(esyvpx clur)
		{
			clur.uowgjd.osrbnf(esywjs.xafvae, new esywjq());
			clur.uowgjd.osrbng(esywjs.xafvae, new esywjn());
			clur.uowgjd.osrbni(new esywju());
		}
	}
}
