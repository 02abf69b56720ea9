/*
 * Sealed class deriving from esypsy<esypxo> and implementing esypsx; wpxnwj returns a new esypxp
 * on each call.
 */
namespace IronPdf.Extensions
{
	internal sealed class esypxq : esypsy<esypxo>, esypsx
	{
		public esypsz wpxnwj()
		{
			return new esypxp();
		}
	}
}
