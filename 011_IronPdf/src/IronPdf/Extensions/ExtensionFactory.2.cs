/*
 * Provides extension handlers; every CreateHandler call constructs and returns a fresh
 * ExtensionHandler.
 */
namespace IronPdf.Extensions
{
	internal sealed class ExtensionFactory : ExtensionProviderBase<ExtensionOptions>, IExtensionProvider
	{
		public ExtensionFactory()
		{
		}

		public IExtensionHandler CreateHandler()
		{
			return new ExtensionHandler();
		}
	}
}
