/*
 * Delegates all work to a wrapper that xmuvus.kddskb picks by algorithm name. The constructor
 * passes on the ArgumentException thrown for an unknown name.
 */
using IronPdf.Extensions;
using Org;

namespace IronPdf.Extensions
{
	internal sealed class xmuvur : xmuvin
	{
		private string algorithmName;

		private xmuvin wrapper;

		public xmuvur(string algorithm, xmuutj key)
		{
			algorithmName = algorithm;
			wrapper = xmuvus.kddskb(algorithm, key.bocrlq());
		}

		public object nmgarn => wrapper.nmgarn;

		public xmuvhy nsjgkc(byte[] keyData)
		{
			return wrapper.nsjgkc(keyData);
		}
	}
}
