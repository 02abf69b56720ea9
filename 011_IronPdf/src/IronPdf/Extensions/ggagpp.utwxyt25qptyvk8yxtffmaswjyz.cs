/*
 * A ggagpq built from a width and a height, which Create returns typed as its base class.
 */
namespace IronPdf.Extensions;

internal sealed class SizedDocument : ggagpq
{
	internal SizedDocument(int width, int height)
	{
	}

	public static ggagpq Create(int width, int height)
	{
		return new SizedDocument(width, height);
	}
}
