/*
 * The concrete Settings subclass that CreateDefault returns, which adds no members.
 */
namespace IronPdf.Extensions;

internal sealed class DefaultSettings : Settings
{
	internal DefaultSettings()
	{
	}
}
