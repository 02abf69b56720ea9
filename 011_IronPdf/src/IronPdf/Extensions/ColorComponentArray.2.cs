/*
 * Builds a three-element component array from integers, each masked and divided by looked-up
 * values, then wrapped in order.
 */
namespace IronPdf.Extensions;

internal sealed class ColorComponentArray : esytnx
{
	internal ColorComponentArray(esytfj color)
		: this(color.oqkxmj, color.oqkxmi, color.oqkxmh)
	{
	}

	internal ColorComponentArray(int first, int second, int third)
		: base(new esytpq((first & esyylg.vnctql(27)) / esyylg.vnctqo(16)))
	{
		// The first value goes through the base constructor, so these calls append the second and
		// third after it, keeping argument order.
		kwocpr(new esytpq((second & esyylg.vnctql(27)) / esyylg.vnctqo(16)));
		kwocpr(new esytpq((third & esyylg.vnctql(27)) / esyylg.vnctqo(16)));
	}
}
