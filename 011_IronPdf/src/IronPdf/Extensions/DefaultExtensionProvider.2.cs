/*
 * Passes a newly created DefaultExtensionImplementation to the base provider when constructed.
 */
namespace IronPdf.Extensions;
internal class DefaultExtensionProvider : ExtensionProviderBase
{
	public DefaultExtensionProvider()
		: base(new DefaultExtensionImplementation())
	{
	}
}
