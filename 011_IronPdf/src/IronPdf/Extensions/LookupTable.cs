/*
 * Reads one element, by index, from a static integer array.
 */
namespace IronPdf.Extensions{
internal static class LookupTable{
private static int [] values;
internal static int Get(int index)
{return values [index];}
}
}
