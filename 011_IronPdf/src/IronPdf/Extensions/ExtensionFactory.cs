/*
 * Holds a factory whose only method returns a new seyqhx instance.
 */
namespace IronPdf.Extensions;

internal sealed class ExtensionFactory : seyqgd<seyqhw>, seyqgc
{
	public seyqge qdntuu()
	{
		return new seyqhx();
	}
}
