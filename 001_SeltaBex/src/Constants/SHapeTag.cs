/*
 * Key strings for shape-level data: a name key and a JSON key.
 */
namespace SeltaBex.Constants
{
	public static class ShapeTag
	{
		public const string ShapeName = "NAME";
		public const string Json = "JSON";
	}
}
