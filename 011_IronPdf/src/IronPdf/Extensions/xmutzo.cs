using System.Security.Cryptography;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Registers the default licensing services with the shared service provider.
	/// </summary>
	internal sealed class xmutzo
	{
		public static void dddiol()
		{
			// Registers shared single instances for environment details and resource policies, so
			// every validator that resolves these types receives the same objects.
			var provider = xmutzg.secgmx;

            provider.dbllsh(typeof(xmutym<xmuubq>), new xmuubs());
            provider.dbllsh(typeof(xmutym<xmuucp>), new xmuucr());
            provider.dbllsh(typeof(xmutyk), xmutzl.lrdeal);
			provider.dbllsh(typeof(xmutzc), xmutzp.sbwajx);
			provider.dbllsh(typeof(xmutys), xmutzn.feabgc);
		}
	}
}
